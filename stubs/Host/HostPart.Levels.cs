// The host's stand-in: the levels of the part that Dorriria holds, with their names and
// visibility. An entity's level is the level field of its record.
using System.Collections.Generic;
using System.Text;

public static unsafe partial class HostPart
{
    /// <summary>The names of the part's named levels, by level number.</summary>
    internal static readonly SortedDictionary<int, string> LevelNames = new SortedDictionary<int, string>();

    /// <summary>The levels that are hidden.</summary>
    internal static readonly HashSet<int> HiddenLevels = new HashSet<int>();

    /// <summary>Names a level, as a person does in the host's level manager.</summary>
    public static void NameLevel(int number, string name)
    {
        LevelNames[number] = name;
    }

    /// <summary>The levels in use, in ascending order: the main level, the named levels and the levels that entities are on.</summary>
    internal static SortedSet<int> ActiveLevels()
    {
        SortedSet<int> levels = new SortedSet<int>(LevelNames.Keys);
        levels.Add(Settings->main_level);
        foreach (int id in Entities.Ids)
        {
            levels.Add(Entities.Find(id)->level);
        }
        return levels;
    }

    /// <summary>True when the entity is shown: it is not blanked and its level is visible.</summary>
    internal static bool IsShown(ent* e)
    {
        return e->blanked == 0 && !HiddenLevels.Contains(e->level);
    }

    private static void NewLevels()
    {
        LevelNames.Clear();
        HiddenLevels.Clear();
    }

    private static string DescribeLevels()
    {
        StringBuilder text = new StringBuilder();
        foreach (int number in ActiveLevels())
        {
            string name;
            LevelNames.TryGetValue(number, out name);
            text.AppendLine("  level " + number + (name == null ? "" : " " + name) + (HiddenLevels.Contains(number) ? ": hidden" : ": visible"));
        }
        return text.ToString();
    }
}
