// The host's stand-in: Dorriria's geometry functions that create and change the entities of
// HostPart (see HostPart.Geometry.cs).
internal unsafe partial class Module1
{
    /// <summary>Joins the curves that meet end to end as one line or arc (see HostPart.JoinCurves); the ids left are written into ids, and their number returned.</summary>
    internal static int join_curves(int* ids, int count)
    {
        return HostPart.JoinCurves(ids, count);
    }

    /// <summary>A fillet arc between two curves, which are trimmed to it when asked (see HostPart.FilletCurves); its id is written into arc.</summary>
    internal static bool fillet_curves(int id1, int id2, double radius, int color, int level, bool trim, int* arc)
    {
        return HostPart.FilletCurves(id1, id2, radius, color, level, trim, null, arc);
    }

    /// <summary>Fillets the corners of a chain that the direction allows (see HostPart.FilletChain); arcs has room for a fillet at each curve.</summary>
    internal static int fillet_chain(CHAIN* chain, double radius, int color, int level, int direction, int* arcs)
    {
        return HostPart.FilletChain(chain, radius, color, level, direction, arcs);
    }

    /// <summary>Breaks a line or arc at its midpoint; the id of the second half, or 0.</summary>
    internal static int break_at_midpoint(int id)
    {
        return HostPart.BreakAtMidpoint(id);
    }

    /// <summary>
    /// The extents along the world axes of the entities with the ids (all the shown entities
    /// when ids is null; see HostPart.ExtremePoints); false when they have none.
    /// </summary>
    internal static bool get_extents(int* ids, int count, Point3D2* low, Point3D2* high)
    {
        bool found = false;
        foreach (int id in HostPart.Chosen(ids, count))
        {
            foreach (Point3D2 p in HostPart.ExtremePoints(HostPart.Entities.Find(id), new Point3D2(), new Point3D2()))
            {
                *low = !found ? p : new Point3D2 { x = System.Math.Min(low->x, p.x), y = System.Math.Min(low->y, p.y), z = System.Math.Min(low->z, p.z) };
                *high = !found ? p : new Point3D2 { x = System.Math.Max(high->x, p.x), y = System.Math.Max(high->y, p.y), z = System.Math.Max(high->z, p.z) };
                found = true;
            }
        }
        return found;
    }

    /// <summary>The greatest distance of the entities with the ids (all the shown ones when ids is null) from the axis through point along direction, a unit vector.</summary>
    internal static double max_distance_from_axis(int* ids, int count, Point3D2* point, Point3D2* direction)
    {
        double most = 0;
        foreach (int id in HostPart.Chosen(ids, count))
        {
            foreach (Point3D2 p in HostPart.ExtremePoints(HostPart.Entities.Find(id), *point, *direction))
            {
                double x = p.x - point->x, y = p.y - point->y, z = p.z - point->z;
                double along = x * direction->x + y * direction->y + z * direction->z;
                most = System.Math.Max(most, System.Math.Sqrt(System.Math.Max(0, x * x + y * y + z * z - along * along)));
            }
        }
        return most;
    }

    /// <summary>Combines the views that are the same (see HostPart.CombineViews); the stand-in draws nothing, so redraw changes nothing.</summary>
    internal static void combine_views(bool redraw)
    {
        HostPart.CombineViews();
    }

    /// <summary>
    /// Deletes the entities that repeat another, comparing their geometry alone whatever the
    /// options (see HostPart.DeleteDuplicates); unless silent, the host shows their number.
    /// Returns their number.
    /// </summary>
    internal static int delete_duplicates_basic_options(int options, bool silent)
    {
        int count = HostPart.DeleteDuplicates();
        if (!silent)
        {
            HostOutput.Show("Delete duplicates: " + count + " entities deleted");
        }
        return count;
    }
}
