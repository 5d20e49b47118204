// The host's stand-in: Dorriria's functions for levels, reading and changing the levels of
// HostPart.
using Dorriria.Database;

internal unsafe partial class Module1
{
    /// <summary>Refreshes the host's level manager, which the stand-in does not show.</summary>
    internal static void UpdateLevelsManager()
    {
    }

    internal static bool is_level_visible(int number)
    {
        return !HostPart.HiddenLevels.Contains(number);
    }

    /// <summary>Shows or hides a level; false for a number below 1.</summary>
    internal static bool set_level_visible(int number, bool visible)
    {
        if (number < 1)
        {
            return false;
        }
        if (visible)
        {
            HostPart.HiddenLevels.Remove(number);
        }
        else
        {
            HostPart.HiddenLevels.Add(number);
        }
        return true;
    }

    /// <summary>Copies the level's name, cut to fit the buffer; empty when the level has none.</summary>
    internal static void get_level_name(int number, char* name, int size)
    {
        string text;
        HostPart.LevelNames.TryGetValue(number, out text);
        Tool.CopyText(name, size, text);
    }

    /// <summary>The number of levels in use; their numbers are written into numbers unless it is null.</summary>
    internal static int get_active_levels(int* numbers)
    {
        int count = 0;
        foreach (int number in HostPart.ActiveLevels())
        {
            if (numbers != null)
            {
                numbers[count] = number;
            }
            count++;
        }
        return count;
    }

    /// <summary>Deletes a named level that is not the main level and holds no entity.</summary>
    internal static bool delete_level(int number)
    {
        if (number == HostPart.Settings->main_level)
        {
            return false;
        }
        foreach (int id in HostPart.Entities.Ids)
        {
            if (HostPart.Entities.Find(id)->level == number)
            {
                return false;
            }
        }
        HostPart.HiddenLevels.Remove(number);
        return HostPart.LevelNames.Remove(number);
    }
}
