// The host's stand-in: the part file, in a plain text format of the stand-in's own, and the recent
// files list. The file's first line names the format; each record of a table follows on a line of
// its own, in database order: the table's name, the record's id and the record's bytes in hex.
// The node lists follow in handle order (nodes x y z x y z ...), then the named or hidden levels
// (level number hidden name), then the chains of the operations (opchain operation view, and the
// entities of the chain in order, each marked r when reversed), then the drill points of the
// operations (oppoint operation hex).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

public static unsafe partial class HostPart
{
    private const string FileFormat = "Dorriria stand-in part file";

    /// <summary>The path of the part's file, or null while the part has none.</summary>
    internal static string FileName;

    /// <summary>The paths opened and saved, the last one first.</summary>
    internal static readonly List<string> RecentFiles = new List<string>();

    private static void NewFile()
    {
        FileName = null;
    }

    /// <summary>Writes the part to the file, with only the selected entities when selectedOnly.</summary>
    internal static void WritePart(string path, bool selectedOnly)
    {
        using (StreamWriter file = new StreamWriter(path))
        {
            file.WriteLine(FileFormat);
            WriteTable(file, "entity", Entities, id => !selectedOnly || Entities.Find(id)->selected != 0);
            WriteTable(file, "view", Views, null);
            WriteTable(file, "tool", Tools, null);
            WriteTable(file, "operation", Operations, null);
            WriteTable(file, "group", Groups, null);
            file.WriteLine("planes 0 " + ToHex(Planes));
            foreach (Point3D2[] nodes in NodeLists)
            {
                StringBuilder line = new StringBuilder("nodes");
                foreach (Point3D2 p in nodes)
                {
                    line.Append(string.Format(CultureInfo.InvariantCulture, " {0:R} {1:R} {2:R}", p.x, p.y, p.z));
                }
                file.WriteLine(line);
            }
            SortedSet<int> levels = new SortedSet<int>(LevelNames.Keys);
            levels.UnionWith(HiddenLevels);
            foreach (int number in levels)
            {
                string name;
                LevelNames.TryGetValue(number, out name);
                file.WriteLine("level " + number + " " + (HiddenLevels.Contains(number) ? 1 : 0) + " " + name);
            }
            foreach (KeyValuePair<int, List<IntPtr>> held in OperationChains)
            {
                foreach (IntPtr chain in held.Value)
                {
                    StringBuilder line = new StringBuilder("opchain " + held.Key + " " + ((CHAIN*)chain)->view);
                    foreach (Link link in Links((CHAIN*)chain))
                    {
                        line.Append(" " + link.id + (link.reversed ? "r" : ""));
                    }
                    file.WriteLine(line);
                }
            }
            WritePoints(file);
        }
    }

    /// <summary>
    /// Reads a part file in place of the part, or merges it: its entities are added under new ids
    /// with their node lists after the part's own, and its views, tools and level names where the
    /// part has none by that id. False when there is no such file or it is not a part file.
    /// </summary>
    internal static bool ReadPart(string path, bool merge)
    {
        if (!File.Exists(path))
        {
            return false;
        }
        string[] lines = File.ReadAllLines(path);
        if (lines.Length == 0 || lines[0] != FileFormat)
        {
            return false;
        }
        if (!merge)
        {
            New();
        }
        int nodeLists = NodeLists.Count;
        HashSet<int> operations = new HashSet<int>(Operations.Ids);
        Dictionary<int, int> merged = new Dictionary<int, int>();
        for (int i = 1; i < lines.Length; i++)
        {
            string[] fields = lines[i].Split(' ');
            switch (fields[0])
            {
                case "entity":
                    if (merge)
                    {
                        ent e = FromHex<ent>(fields[2]);
                        e.ent_idn = merged[e.ent_idn] = Entities.NewId();
                        e.nodes += e.nodes > 0 ? nodeLists : 0;
                        Entities.Put(e.ent_idn, e);
                    }
                    else
                    {
                        ReadRecord(Entities, fields, false);
                    }
                    break;
                case "view": ReadRecord(Views, fields, merge); break;
                case "tool": ReadRecord(Tools, fields, merge); break;
                case "operation": ReadRecord(Operations, fields, merge); break;
                case "group": ReadRecord(Groups, fields, merge); break;
                case "planes":
                    if (!merge)
                    {
                        *Planes = FromHex<DorririaPlanes>(fields[2]);
                    }
                    break;
                case "opchain":
                    int op = int.Parse(fields[1], CultureInfo.InvariantCulture);
                    if (!merge || !operations.Contains(op))
                    {
                        List<Link> links = new List<Link>();
                        for (int f = 3; f < fields.Length; f++)
                        {
                            int id = int.Parse(fields[f].TrimEnd('r'), CultureInfo.InvariantCulture);
                            links.Add(new Link { id = merge && merged.ContainsKey(id) ? merged[id] : id, reversed = fields[f].EndsWith("r") });
                        }
                        if (!OperationChains.ContainsKey(op))
                        {
                            OperationChains[op] = new List<IntPtr>();
                        }
                        OperationChains[op].Add((IntPtr)NewChain(links, short.Parse(fields[2], CultureInfo.InvariantCulture)));
                    }
                    break;
                case "oppoint": ReadPoint(fields, merge, operations, merged); break;
                case "nodes":
                    Point3D2[] nodes = new Point3D2[(fields.Length - 1) / 3];
                    for (int n = 0; n < nodes.Length; n++)
                    {
                        nodes[n] = P(Number(fields[3 * n + 1]), Number(fields[3 * n + 2]), Number(fields[3 * n + 3]));
                    }
                    NodeLists.Add(nodes);
                    break;
                case "level":
                    int number = int.Parse(fields[1], CultureInfo.InvariantCulture);
                    string name = string.Join(" ", fields, 3, fields.Length - 3);
                    if (name.Length > 0 && !(merge && LevelNames.ContainsKey(number)))
                    {
                        LevelNames[number] = name;
                    }
                    if (fields[2] == "1" && !merge)
                    {
                        HiddenLevels.Add(number);
                    }
                    break;
            }
        }
        // What a merged surface is made from is renumbered with the entities it names.
        foreach (int id in merged.Values)
        {
            ent* e = Entities.Find(id);
            int renumbered;
            e->geometry1 = merged.TryGetValue(e->geometry1, out renumbered) ? renumbered : e->geometry1;
            e->geometry2 = merged.TryGetValue(e->geometry2, out renumbered) ? renumbered : e->geometry2;
            e->geometry3 = merged.TryGetValue(e->geometry3, out renumbered) ? renumbered : e->geometry3;
        }
        return true;
    }

    /// <summary>Puts the path first in the recent files list, once.</summary>
    internal static void AddRecentFile(string path)
    {
        RecentFiles.RemoveAll(file => string.Equals(file, path, StringComparison.OrdinalIgnoreCase));
        RecentFiles.Insert(0, path);
    }

    private static void WriteTable<T>(TextWriter file, string name, HostTable<T> table, Func<int, bool> keep) where T : unmanaged
    {
        foreach (int id in table.Ids)
        {
            if (keep == null || keep(id))
            {
                file.WriteLine(name + " " + id + " " + ToHex(table.Find(id)));
            }
        }
    }

    /// <summary>Stores the record of a line (name id hex) under its id; when merging, only where the table has none.</summary>
    private static void ReadRecord<T>(HostTable<T> table, string[] fields, bool merge) where T : unmanaged
    {
        int id = int.Parse(fields[1], CultureInfo.InvariantCulture);
        if (!merge || table.Find(id) == null)
        {
            table.Put(id, FromHex<T>(fields[2]));
        }
    }

    private static string ToHex<T>(T* record) where T : unmanaged
    {
        byte* bytes = (byte*)record;
        StringBuilder hex = new StringBuilder(2 * sizeof(T));
        for (int i = 0; i < sizeof(T); i++)
        {
            hex.Append(bytes[i].ToString("x2"));
        }
        return hex.ToString();
    }

    private static T FromHex<T>(string hex) where T : unmanaged
    {
        T record = default(T);
        byte* bytes = (byte*)&record;
        for (int i = 0; i < sizeof(T); i++)
        {
            bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
        }
        return record;
    }

    private static double Number(string text)
    {
        return double.Parse(text, CultureInfo.InvariantCulture);
    }
}
