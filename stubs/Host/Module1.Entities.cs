// The host's stand-in: Dorriria's database functions for entities, reading and changing the
// entities of HostPart.
internal unsafe partial class Module1
{
    /// <summary>Copies the stored entity into e; false when no entity has the id.</summary>
    internal static bool get_ent(int id, ent* e)
    {
        ent* stored = HostPart.Entities.Find(id);
        if (stored == null)
        {
            return false;
        }
        *e = *stored;
        return true;
    }

    /// <summary>Adds e to the part under a new id, which is written into e and returned.</summary>
    internal static int add_ent(ent* e)
    {
        e->ent_idn = HostPart.Entities.NewId();
        HostPart.Entities.Put(e->ent_idn, *e);
        return e->ent_idn;
    }

    /// <summary>Replaces the stored entity with the id of e; false when none is stored.</summary>
    internal static bool write_ent(ent* e)
    {
        if (HostPart.Entities.Find(e->ent_idn) == null)
        {
            return false;
        }
        HostPart.Entities.Put(e->ent_idn, *e);
        return true;
    }

    internal static bool delete_ent(int id, bool redraw)
    {
        return HostPart.Entities.Remove(id);
    }

    /// <summary>Keeps a copy of node points; returns the handle that an entity's nodes field holds.</summary>
    internal static int store_nodes(Point3D2* nodes, int count)
    {
        Point3D2[] copy = new Point3D2[count];
        for (int i = 0; i < count; i++)
        {
            copy[i] = nodes[i];
        }
        HostPart.NodeLists.Add(copy);
        return HostPart.NodeLists.Count;
    }

    internal static int node_count(int handle)
    {
        return handle > 0 && handle <= HostPart.NodeLists.Count ? HostPart.NodeLists[handle - 1].Length : 0;
    }

    internal static Point3D2 get_node(int handle, int index)
    {
        return HostPart.NodeLists[handle - 1][index];
    }
}
