// The host's stand-in: Dorriria's functions for views and the planes manager, reading and
// changing the views and planes of HostPart.
internal unsafe partial class Module1
{
    /// <summary>Copies the stored view into v; false when no view has the number.</summary>
    internal static bool get_view(short number, view_ent* v)
    {
        view_ent* stored = HostPart.Views.Find(number);
        if (stored == null)
        {
            return false;
        }
        *v = *stored;
        return true;
    }

    /// <summary>Adds v to the part under a new view number, which is written into v and returned.</summary>
    internal static short add_view(view_ent* v)
    {
        v->view_number = (short)HostPart.Views.NewId();
        v->system = 0;
        HostPart.Views.Put(v->view_number, *v);
        return v->view_number;
    }

    /// <summary>Replaces the stored view with the number of v; false when none is stored.</summary>
    internal static bool write_view(view_ent* v)
    {
        view_ent* stored = HostPart.Views.Find(v->view_number);
        if (stored == null)
        {
            return false;
        }
        v->system = stored->system;
        *stored = *v;
        return true;
    }

    /// <summary>Deletes a view that is not a system view.</summary>
    internal static bool delete_view(short number)
    {
        view_ent* stored = HostPart.Views.Find(number);
        return stored != null && stored->system == 0 && HostPart.Views.Remove(number);
    }

    /// <summary>The number of the view with the name, or -1.</summary>
    internal static short find_view_by_name(char* name)
    {
        string text = new string(name);
        foreach (int number in HostPart.Views.Ids)
        {
            if (HostPart.GetText(HostPart.Views.Find(number)->name, 41) == text)
            {
                return (short)number;
            }
        }
        return -1;
    }

    /// <summary>The planes manager.</summary>
    internal static DorririaPlanes* GetPlanesManager()
    {
        return HostPart.Planes;
    }

    /// <summary>The view number that new geometry is made in: the construction plane's.</summary>
    internal static int GetConstructionViewNumber(DorririaPlanes* planes, int reserved)
    {
        return planes->view_of[(int)PlaneType.CONSTRUCTION];
    }

    internal static Plane* DorririaPlanes_PlaneByNumber(DorririaPlanes* planes, short number)
    {
        return (Plane*)HostPart.Views.Find(number);
    }

    internal static int Plane_System(Plane* plane)
    {
        return plane->view.system;
    }

    /// <summary>How many planes of the planes manager and arcs of the part use the view.</summary>
    internal static int DorririaPlanes_ViewOrPlaneInUse(DorririaPlanes* planes, short number)
    {
        int count = 0;
        for (int type = 0; type < 4; type++)
        {
            if (planes->view_of[type] == number)
            {
                count++;
            }
        }
        foreach (int id in HostPart.Entities.Ids)
        {
            ent* e = HostPart.Entities.Find(id);
            if (e->kind == ent_kind.ARC && e->view == number)
            {
                count++;
            }
        }
        return count;
    }
}

/// <summary>The host application.</summary>
internal sealed unsafe class DorririaApp
{
    internal static readonly DorririaApp Instance = new DorririaApp();

    internal DorririaPlanes* GetDorririaPlanes()
    {
        return HostPart.Planes;
    }
}
