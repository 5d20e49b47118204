// The host's stand-in: the drill points of the part's operations, which the point natives read
// and change, which the part file holds (oppoint operation, and the point record in hex) and
// which the host program prints after each operation.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

public static unsafe partial class HostPart
{
    /// <summary>The drill points of each operation that has any, by operation id, in the operation's order.</summary>
    internal static readonly Dictionary<int, List<drill_point>> OperationPoints = new Dictionary<int, List<drill_point>>();

    /// <summary>The drill points of the operation, a list made empty when it has none.</summary>
    internal static List<drill_point> PointsOf(int id)
    {
        List<drill_point> points;
        if (!OperationPoints.TryGetValue(id, out points))
        {
            points = OperationPoints[id] = new List<drill_point>();
        }
        return points;
    }

    /// <summary>The drill points of an operation, as the host prints them with it.</summary>
    private static void DescribePoints(int id, StringBuilder text)
    {
        List<drill_point> points;
        if (OperationPoints.TryGetValue(id, out points))
        {
            foreach (drill_point p in points)
            {
                text.Append(string.Format(CultureInfo.InvariantCulture, ", point {0:0.####} {1:0.####} {2:0.####} depth {3:G6}",
                    p.point.x, p.point.y, p.point.z, p.depth));
            }
        }
    }

    private static void WritePoints(TextWriter file)
    {
        foreach (KeyValuePair<int, List<drill_point>> held in OperationPoints)
        {
            foreach (drill_point point in held.Value)
            {
                drill_point p = point;
                file.WriteLine("oppoint " + held.Key + " " + ToHex(&p));
            }
        }
    }

    /// <summary>
    /// Adds the drill point of a line (oppoint operation hex) to its operation; when merging, only
    /// to an operation that the part did not hold, with its entity renumbered as merged.
    /// </summary>
    private static void ReadPoint(string[] fields, bool merge, HashSet<int> operations, Dictionary<int, int> merged)
    {
        int op = int.Parse(fields[1], CultureInfo.InvariantCulture);
        drill_point point = FromHex<drill_point>(fields[2]);
        int renumbered;
        if (!merge || !operations.Contains(op))
        {
            point.ent_idn = merged.TryGetValue(point.ent_idn, out renumbered) ? renumbered : point.ent_idn;
            PointsOf(op).Add(point);
        }
    }
}
