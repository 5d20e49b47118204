// The host's stand-in: Dorriria's native functions that src/ reaches through UnsafeNativeMethods.
internal static unsafe partial class UnsafeNativeMethods
{
    /// <summary>True when the user's last pick was made with the right mouse button.</summary>
    internal static bool get_FT_right_click_flag()
    {
        return HostPart.RightClick;
    }

    internal static DorririaPlanes* GetPlanes()
    {
        return HostPart.Planes;
    }

    internal static int GetViewId(DorririaPlanes* planes, PlaneType type)
    {
        return planes->view_of[(int)type];
    }

    internal static void SetViewId(DorririaPlanes* planes, PlaneType type, short number)
    {
        planes->view_of[(int)type] = number;
    }

    internal static int GetPlaneViewNumber(DorririaPlanes* planes, PlaneType type)
    {
        return planes->view_of[(int)type];
    }

    internal static CoordinateDisplayType GetCoordinateDisplay(DorririaPlanes* planes)
    {
        return (CoordinateDisplayType)planes->coordinate_display;
    }

    internal static void SetCoordinateDisplay(DorririaPlanes* planes, CoordinateDisplayType type, bool refresh)
    {
        planes->coordinate_display = (int)type;
    }

    internal static bool constr_view_3d()
    {
        return HostPart.Settings->constr_view_is_3d != 0;
    }

    /// <summary>True when the view that the plane type uses shows its origin.</summary>
    internal static bool IsPlaneOriginOn(DorririaPlanes* planes, PlaneType type)
    {
        view_ent* view = HostPart.Views.Find(planes->view_of[(int)type]);
        return view != null && view->origin_on != 0;
    }

    internal static void UpdatePlanes(DorririaPlanes* planes, PlanesUpdated what)
    {
    }

    /// <summary>The user picks a plane from the list by its name; the place of that plane in the list, or -1.</summary>
    internal static int SelectPlaneFromList(int a, int b, int c, int d)
    {
        string answer = HostInput.Next();
        for (int index = 0; answer != null && index < HostPart.Views.Count; index++)
        {
            if (HostPart.GetText(HostPart.Views.Find(HostPart.Views.Ids[index])->name, 41) == answer)
            {
                return index;
            }
        }
        return -1;
    }

    internal static Plane* GetPlaneByIndex(DorririaPlanes* planes, int index)
    {
        return index >= 0 && index < HostPart.Views.Count ? (Plane*)HostPart.Views.Find(HostPart.Views.Ids[index]) : null;
    }

    internal static short GetPlaneViewId(PlaneBase* plane)
    {
        return plane->view.view_number;
    }

    /// <summary>The host's tool manager, which the host shows; what the user does in it changes the tool libraries, not the part.</summary>
    internal static void RunToolLibrariesMgr(bool embedded, bool modal)
    {
        HostOutput.Show("Tool manager");
    }
}
