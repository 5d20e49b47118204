// The host's stand-in: Dorriria's natives reached through MCAMAPI: the selection of the part's
// entities, the user's point pick, and the graphics window with its zoom and display flags.
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

internal static unsafe class MCAMAPI
{
    /// <summary>The host's selection bit (4) and chaining bit (0x200): both are the selected flag of an entity here.</summary>
    private const int SelectionBits = 0x204;

    /// <summary>The window's rectangle (left, bottom, right, top) in world XY.</summary>
    internal static double[] Window = { -5, -5, 5, 5 };

    /// <summary>The rectangles shown before, the last one on top.</summary>
    private static readonly Stack<double[]> PreviousWindows = new Stack<double[]>();

    private static bool ViewAxes, WCSAxes, Hardcopy, PrintPreview;

    internal static readonly bool* __imp_repaint_toolpath = NewFlag(true);

    private static bool* NewFlag(bool value)
    {
        bool* flag = (bool*)Marshal.AllocHGlobal(sizeof(bool));
        *flag = value;
        return flag;
    }

    /// <summary>The host's entity mask bit of an entity kind; solids, surfaces and meshes share one.</summary>
    private static int KindBit(ent_kind kind)
    {
        switch (kind)
        {
            case ent_kind.POINT: return 0x1;
            case ent_kind.LINE: return 0x2;
            case ent_kind.ARC: return 0x4;
            case ent_kind.SPLINE: return 0x8;
            case ent_kind.NURBS: return 0x80;
            default: return 0x10000;
        }
    }

    /// <summary>
    /// Sets and clears the flags of every entity whose kind is in ent_mask (only the shown ones
    /// when visible_only): the selection bits of the first word. The stand-in keeps no group or
    /// result colours and none of the second word's highlights, so those bits change nothing.
    /// </summary>
    internal static void set_clr_sel_bits(int set_sel, int clr_sel, int set_x, int clr_x, int ent_mask, bool visible_only, bool redraw)
    {
        foreach (int id in HostPart.Entities.Ids)
        {
            ent* e = HostPart.Entities.Find(id);
            if ((KindBit(e->kind) & ent_mask) == 0 || (visible_only && !HostPart.IsShown(e)))
            {
                continue;
            }
            if ((clr_sel & SelectionBits) != 0)
            {
                e->selected = 0;
            }
            if ((set_sel & SelectionBits) != 0)
            {
                e->selected = 1;
            }
        }
    }

    /// <summary>set_clr_sel_bits over all the part's entities, as the host's "all" variant; also reached as Module1.set_clr_sel_bits_all.</summary>
    internal static void set_clr_sel_bits_all(int set_sel, int clr_sel, int set_x, int clr_x, int ent_mask, bool visible_only, bool redraw)
    {
        set_clr_sel_bits(set_sel, clr_sel, set_x, clr_x, ent_mask, visible_only, redraw);
    }

    /// <summary>
    /// The user picks a point: the answer is "x,y,z", followed by " right" when the pick is made
    /// with the right mouse button. A pick on a shown point entity gives that entity; no answer
    /// cancels the pick.
    /// </summary>
    internal static bool ask_point(char* prompt, bool allow_create_point, bool allow_solid, Point3D2* point, int* ent_idn, int* point_type)
    {
        Module1.ShowPrompt(new string(prompt));
        string answer = HostInput.Next();
        if (answer == null)
        {
            return false;
        }
        HostPart.RightClick = answer.EndsWith(" right");
        string[] xyz = answer.Replace(" right", "").Split(',');
        point->x = double.Parse(xyz[0], CultureInfo.InvariantCulture);
        point->y = double.Parse(xyz[1], CultureInfo.InvariantCulture);
        point->z = double.Parse(xyz[2], CultureInfo.InvariantCulture);
        *ent_idn = 0;
        *point_type = (int)Dorriria.IO.Types.PointMask.Sketch;
        double tolerance = HostPart.Settings->tolerance;
        foreach (int id in HostPart.Entities.Ids)
        {
            ent* e = HostPart.Entities.Find(id);
            if (e->kind == ent_kind.POINT && HostPart.IsShown(e) && System.Math.Abs(e->p1.x - point->x) <= tolerance
                && System.Math.Abs(e->p1.y - point->y) <= tolerance && System.Math.Abs(e->p1.z - point->z) <= tolerance)
            {
                *ent_idn = id;
                *point_type = (int)Dorriria.IO.Types.PointMask.Point;
                break;
            }
        }
        return true;
    }

    /// <summary>Shows a new rectangle, keeping the one shown for OnScreenUnzoomPrevious.</summary>
    private static void Show(double left, double bottom, double right, double top)
    {
        PreviousWindows.Push(Window);
        Window = new[] { System.Math.Min(left, right), System.Math.Min(bottom, top), System.Math.Max(left, right), System.Math.Max(bottom, top) };
    }

    /// <summary>Shows the window's rectangle scaled about its centre by factor.</summary>
    private static void Scale(double[] rectangle, double factor)
    {
        double x = (rectangle[0] + rectangle[2]) / 2, y = (rectangle[1] + rectangle[3]) / 2;
        double width = (rectangle[2] - rectangle[0]) / 2 * factor, height = (rectangle[3] - rectangle[1]) / 2 * factor;
        Show(x - width, y - height, x + width, y + height);
    }

    /// <summary>The rectangle around the shown entities in world XY, or null when none is shown.</summary>
    private static double[] Extents()
    {
        List<Point3D2> points = new List<Point3D2>();
        foreach (int id in HostPart.Entities.Ids)
        {
            ent* e = HostPart.Entities.Find(id);
            if (!HostPart.IsShown(e))
            {
                continue;
            }
            switch (e->kind)
            {
                case ent_kind.LINE:
                    points.Add(e->p1);
                    points.Add(e->p2);
                    break;
                case ent_kind.ARC:
                    points.Add(new Point3D2 { x = e->p1.x - e->radius, y = e->p1.y - e->radius });
                    points.Add(new Point3D2 { x = e->p1.x + e->radius, y = e->p1.y + e->radius });
                    break;
                case ent_kind.SPLINE:
                case ent_kind.NURBS:
                    points.AddRange(HostPart.NodeLists[e->nodes - 1]);
                    break;
                default:
                    points.Add(e->p1);
                    break;
            }
        }
        if (points.Count == 0)
        {
            return null;
        }
        double[] extents = { points[0].x, points[0].y, points[0].x, points[0].y };
        foreach (Point3D2 p in points)
        {
            extents[0] = System.Math.Min(extents[0], p.x);
            extents[1] = System.Math.Min(extents[1], p.y);
            extents[2] = System.Math.Max(extents[2], p.x);
            extents[3] = System.Math.Max(extents[3], p.y);
        }
        return extents;
    }

    /// <summary>Fits the shown entities into the window; with none shown the window stays.</summary>
    internal static void fit(bool redraw)
    {
        double[] extents = Extents();
        if (extents != null)
        {
            Show(extents[0], extents[1], extents[2], extents[3]);
        }
    }

    internal static void zoom_window(double x1, double y1, double x2, double y2)
    {
        Show(x1, y1, x2, y2);
    }

    /// <summary>Unzooms: the window shows twice as much.</summary>
    internal static void OnScreenUnzoom(int reserved)
    {
        Scale(Window, 2);
    }

    internal static void OnScreenUnzoomPrevious(int reserved)
    {
        if (PreviousWindows.Count > 0)
        {
            Window = PreviousWindows.Pop();
        }
    }

    /// <summary>Fits the shown entities so that they fill scale of the window.</summary>
    internal static void OnScreenFitUnzoom(double scale)
    {
        Scale(Extents() ?? Window, 1 / scale);
    }

    /// <summary>Unzooms by scale: the window shows 1/scale as much.</summary>
    internal static void ScreenUnzoomByScale(double scale)
    {
        Scale(Window, 1 / scale);
    }

    /// <summary>The stand-in draws nothing: rebuilding and repainting leave the window as it is.</summary>
    internal static void RebuildGraphics(bool immediate)
    {
    }

    internal static void RepaintGraphics(bool immediate)
    {
    }

    internal static void SetFocusToGraphicsPane()
    {
    }

    /// <summary>View axes shown.</summary>
    internal static bool GetViewAxesOn()
    {
        return ViewAxes;
    }

    internal static void SetViewAxesOn(bool on)
    {
        ViewAxes = on;
    }

    /// <summary>WCS axes shown.</summary>
    internal static bool GetWCSAxesOn()
    {
        return WCSAxes;
    }

    internal static void SetWCSAxesOn(bool on)
    {
        WCSAxes = on;
    }

    /// <summary>Making a hard copy.</summary>
    internal static bool GetInHardcopy()
    {
        return Hardcopy;
    }

    internal static void SetInHardcopy(bool on)
    {
        Hardcopy = on;
    }

    /// <summary>In print preview.</summary>
    internal static bool GetInPrintPreview()
    {
        return PrintPreview;
    }

    internal static void SetInPrintPreview(bool on)
    {
        PrintPreview = on;
    }
}

internal partial class Module1
{
    internal static void set_clr_sel_bits_all(int set_sel, int clr_sel, int set_x, int clr_x, int ent_mask, bool visible_only, bool redraw)
    {
        MCAMAPI.set_clr_sel_bits_all(set_sel, clr_sel, set_x, clr_x, ent_mask, visible_only, redraw);
    }
}
