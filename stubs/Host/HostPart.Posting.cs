// The host's stand-in: Dorriria's post processor, which writes the NC file of the operations it is
// given from the part, their cycle times, and the setup sheet, written as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

public static unsafe partial class HostPart
{
    /// <summary>
    /// The world points that an operation's tool runs through, as the post writes them and the
    /// cycle time measures them: one path for each of its chains, the points of its curves in the
    /// way the chain runs, then each point of a point-based operation as a path of its own.
    /// </summary>
    internal static List<List<Point3D2>> OperationGeometry(int id)
    {
        List<List<Point3D2>> paths = new List<List<Point3D2>>();
        List<IntPtr> chains;
        if (OperationChains.TryGetValue(id, out chains))
        {
            foreach (IntPtr chain in chains)
            {
                List<Point3D2> path = new List<Point3D2>();
                foreach (Link link in Links((CHAIN*)chain))
                {
                    List<Point3D2> points = CurvePoints(Entities.Find(link.id), link.reversed);
                    path.AddRange(path.Count == 0 ? points : points.GetRange(1, points.Count - 1));
                }
                paths.Add(path);
            }
        }
        List<drill_point> drillPoints;
        if (OperationPoints.TryGetValue(id, out drillPoints))
        {
            foreach (drill_point point in drillPoints)
            {
                paths.Add(new List<Point3D2> { P(point.point.x, point.point.y, point.point.z) });
            }
        }
        return paths;
    }

    /// <summary>Writes the coordinates of an operation's geometry: a rapid move to the start of each path, then a feed move to each of its points.</summary>
    private static void WriteOperationGeometry(StringBuilder nc, int id)
    {
        foreach (List<Point3D2> path in OperationGeometry(id))
        {
            for (int i = 0; i < path.Count; i++)
            {
                nc.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} X{1:0.####} Y{2:0.####} Z{3:0.####}", i == 0 ? "G0" : "G1", path[i].x, path[i].y, path[i].z));
            }
        }
    }

    /// <summary>The time in minutes that an operation takes: the length of its paths over its feed; 0 with no feed.</summary>
    internal static double CycleTime(operation* op)
    {
        double length = 0;
        foreach (List<Point3D2> path in OperationGeometry(op->op_idn))
        {
            for (int i = 1; i < path.Count; i++)
            {
                length += Distance(path[i - 1], path[i]);
            }
        }
        return op->feed > 0 ? length / op->feed : 0;
    }

    /// <summary>
    /// Posts the operations with the ids (every operation when ids is null) that are on for
    /// posting, in the order of the operations list: writes the NC file at the path, or beside the
    /// part's file when path is empty, listing each operation with its tool, feeds and speeds and
    /// the coordinates of its geometry, after what the file holds when append is set; the NCI file
    /// beside it as well when nci is set; then opens the NC file in the host's editor when edit is
    /// set. False when no operation is posted or there is no path.
    /// </summary>
    internal static bool Post(List<int> ids, string path, bool edit, bool nci, bool append)
    {
        if (string.IsNullOrEmpty(path))
        {
            path = FileName == null ? null : Path.ChangeExtension(FileName, ".NC");
        }
        StringBuilder nc = new StringBuilder();
        List<int> posted = new List<int>();
        foreach (int id in Operations.Ids)
        {
            operation* op = Operations.Find(id);
            if ((ids != null && !ids.Contains(id)) || op->posting == 0)
            {
                continue;
            }
            tp_tool* tool = Tools.Find(op->tool);
            nc.AppendLine("(operation " + id + ": " + (OperationType)op->type + " \"" + GetText(op->name, 121) + "\", group " + op->group_number + ")");
            nc.AppendLine(string.Format(CultureInfo.InvariantCulture, "(tool {0}: \"{1}\", diameter {2:0.####})", op->tool, tool == null ? "" : GetText(tool->name, 121), tool == null ? 0 : tool->diameter));
            nc.AppendLine(string.Format(CultureInfo.InvariantCulture, "(feed {0:0.####}, plunge {1:0.####}, retract {2:0.####}, spindle {3})", op->feed, op->plunge, op->retract, op->spindle_speed));
            WriteOperationGeometry(nc, id);
            posted.Add(id);
        }
        if (posted.Count == 0 || path == null)
        {
            return false;
        }
        string text = "%" + Environment.NewLine + nc + "M30" + Environment.NewLine + "%" + Environment.NewLine;
        try
        {
            if (append)
            {
                File.AppendAllText(path, text);
            }
            else
            {
                File.WriteAllText(path, text);
            }
            if (nci)
            {
                File.WriteAllText(Path.ChangeExtension(path, ".NCI"), text);
            }
        }
        catch (IOException e)
        {
            HostOutput.Show("Post processor: " + e.Message);
            return false;
        }
        HostOutput.Show("Post processor: operations " + string.Join(" ", posted) + " to " + path);
        if (edit)
        {
            HostOutput.Show("NC editor: " + path);
        }
        return true;
    }

    /// <summary>
    /// Writes the setup sheet as text beside the part's file: the templates (the script files, or
    /// else the report templates), the items asked, the view and image options, then the
    /// operations (only the selected ones when selectedOnly is set) and the tools they use. Then
    /// opens it in the host's viewer when viewer is set. False when the part has no file.
    /// </summary>
    internal static bool WriteSetupSheet(List<string> items, List<string> templates, List<string> scripts, bool images, bool opImages, bool colors,
        SetupSheetViewMode view, bool viewer, bool pdf, bool selectedOnly)
    {
        if (FileName == null)
        {
            return false;
        }
        string path = Path.ChangeExtension(FileName, ".setup.txt");
        StringBuilder text = new StringBuilder("Setup sheet of " + FileName + Environment.NewLine);
        text.AppendLine("templates: " + string.Join(", ", scripts != null && scripts.Count > 0 ? scripts : templates ?? new List<string>()));
        text.AppendLine("items: " + string.Join(", ", items ?? new List<string>()));
        text.AppendLine("view " + view + ", images " + (images ? "on" : "off") + ", operation images " + (opImages ? "on" : "off") + ", tool colours " + (colors ? "on" : "off"));
        SortedSet<int> tools = new SortedSet<int>();
        foreach (int id in Operations.Ids)
        {
            operation* op = Operations.Find(id);
            if (!selectedOnly || op->selected != 0)
            {
                text.AppendLine("operation " + id + ": " + Describe(op));
                tools.Add(op->tool);
            }
        }
        foreach (int slot in tools)
        {
            if (Tools.Find(slot) != null)
            {
                text.AppendLine("tool " + slot + ": " + Describe(Tools.Find(slot)));
            }
        }
        File.WriteAllText(path, text.ToString());
        HostOutput.Show("Setup sheet: " + path + (pdf ? " (the stand-in writes no PDF)" : ""));
        if (viewer)
        {
            HostOutput.Show("Setup sheet viewer: " + path);
        }
        return true;
    }
}
