// The host's stand-in: Dorriria's functions for the drill points of an operation, reading and
// changing the points that HostPart keeps with each operation.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>Copies the drill point at the index (0 first) of the operation into point; false when there is none.</summary>
    internal static bool get_op_point(int op_id, int index, drill_point* point)
    {
        List<drill_point> points;
        if (!HostPart.OperationPoints.TryGetValue(op_id, out points) || index < 0 || index >= points.Count)
        {
            return false;
        }
        *point = points[index];
        return true;
    }

    /// <summary>Adds the point after the drill points of the operation; false when the part holds no such operation.</summary>
    internal static bool add_op_point(int op_id, drill_point* point)
    {
        if (HostPart.Operations.Find(op_id) == null)
        {
            return false;
        }
        HostPart.PointsOf(op_id).Add(*point);
        return true;
    }

    /// <summary>Removes every drill point of the operation.</summary>
    internal static void delete_op_points(int op_id)
    {
        HostPart.OperationPoints.Remove(op_id);
    }

    /// <summary>Reverses the order of the operation's drill points; false when the part holds no such operation.</summary>
    internal static bool ReverseDrillPointsInOp(int op_id)
    {
        if (HostPart.Operations.Find(op_id) == null)
        {
            return false;
        }
        HostPart.PointsOf(op_id).Reverse();
        return true;
    }
}
