// The host's stand-in: the one part that Dorriria holds in memory, which the native functions of
// the stand-in read and change, and which the host program prints.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Dorriria.Database;

/// <summary>
/// The host's settings, in memory that the native pointers (Module1.__imp_*) point into.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct HostSettings
{
    public int main_level;
    public byte metric;
    public double tolerance;
    public byte import_polylines_as_nurbs;
    public byte plane_color;
    public byte use_gradient;
    public short gradient_direction;
    public byte constr_view_is_3d;
    public fixed byte colors[11];
    public int prod_enable_bits;
    public ProductLevel router_level;
    public ProductLevel mill_level;
    public ProductLevel lathe_level;
    public ProductLevel mt_level;
    public ProductLevel wire_level;
}

public static unsafe partial class HostPart
{
    /// <summary>True when the user's last pick was made with the right mouse button.</summary>
    public static bool RightClick;

    /// <summary>The host's settings; their place in memory stays while the host runs.</summary>
    internal static readonly HostSettings* Settings = NewSettings();

    /// <summary>The part's entities by id.</summary>
    internal static readonly HostTable<ent> Entities = new HostTable<ent>();

    /// <summary>The node point lists of splines and NURBS curves; an entity's nodes handle is its place here plus one.</summary>
    internal static readonly List<Point3D2[]> NodeLists = new List<Point3D2[]>();

    /// <summary>The part's views by view number.</summary>
    internal static readonly HostTable<view_ent> Views = new HostTable<view_ent>();

    /// <summary>The planes manager of the part.</summary>
    internal static readonly DorririaPlanes* Planes = (DorririaPlanes*)Marshal.AllocHGlobal(sizeof(DorririaPlanes));

    private static readonly string[] SystemViewNames = { "Top", "Front", "Back", "Bottom", "Right", "Left", "Isometric" };

    static HostPart()
    {
        New();
    }

    private static HostSettings* NewSettings()
    {
        HostSettings* settings = (HostSettings*)Marshal.AllocHGlobal(sizeof(HostSettings));
        *settings = new HostSettings();
        settings->main_level = 1;
        settings->metric = 0;
        settings->tolerance = 0.00005;
        settings->plane_color = 12;
        settings->gradient_direction = (short)Dorriria.IO.Types.GradientOption.TopToBottom;
        byte[] colors = { 10, 11, 14, 124, 0, 15, 9, 13, 12, 9, 0 };
        for (int slot = 0; slot < colors.Length; slot++)
        {
            settings->colors[slot] = colors[slot];
        }
        settings->prod_enable_bits = 8;
        settings->mill_level = ProductLevel.PRODUCT_LEVEL_3;
        return settings;
    }

    /// <summary>Starts an empty part: no entities, and the seven system views with Top as every plane.</summary>
    public static void New()
    {
        Entities.Clear();
        NodeLists.Clear();
        Views.Clear();
        Tools.Clear();
        FreeChains(OperationChains);
        OperationPoints.Clear();
        NewOperations();
        NewGroups();
        EndUndo(false);
        NewLevels();
        NewFile();
        double c = System.Math.Sqrt(0.5), s = System.Math.Sqrt(1.0 / 3.0);
        Point3D2[][] rows =
        {
            new[] { P(1, 0, 0), P(0, 1, 0), P(0, 0, 1) },
            new[] { P(1, 0, 0), P(0, 0, 1), P(0, -1, 0) },
            new[] { P(-1, 0, 0), P(0, 0, 1), P(0, 1, 0) },
            new[] { P(1, 0, 0), P(0, -1, 0), P(0, 0, -1) },
            new[] { P(0, 1, 0), P(0, 0, 1), P(1, 0, 0) },
            new[] { P(0, -1, 0), P(0, 0, 1), P(-1, 0, 0) },
            new[] { P(c, c, 0), P(-c * s, c * s, 2 * c * s), P(s, -s, s) },
        };
        for (short number = 1; number <= SystemViewNames.Length; number++)
        {
            view_ent view = new view_ent();
            view.view_number = number;
            view.row1 = rows[number - 1][0];
            view.row2 = rows[number - 1][1];
            view.row3 = rows[number - 1][2];
            view.system = 1;
            Tool.CopyText(view.name, 41, SystemViewNames[number - 1]);
            Views.Put(number, view);
        }
        *Planes = new DorririaPlanes();
        for (int type = 0; type < 4; type++)
        {
            Planes->view_of[type] = 1;
        }
        SupportExtNative.New();
    }

    private static Point3D2 P(double x, double y, double z)
    {
        return new Point3D2 { x = x, y = y, z = z };
    }

    /// <summary>
    /// Sets a value field of a record, named as in its struct, from the text of a dialog answer;
    /// false when the record has no such value field or the text holds no such value.
    /// </summary>
    internal static bool SetValueField<T>(T* record, string field, string value) where T : unmanaged
    {
        FieldInfo info = typeof(T).GetField(field);
        if (info == null || !info.FieldType.IsPrimitive)
        {
            return false;
        }
        try
        {
            object boxed = *record;
            info.SetValue(boxed, Convert.ChangeType(value.Trim(), info.FieldType, CultureInfo.InvariantCulture));
            *record = (T)boxed;
            return true;
        }
        catch (Exception e) when (e is FormatException || e is OverflowException)
        {
            return false;
        }
    }

    /// <summary>The text of a native character buffer, up to its terminating zero.</summary>
    internal static string GetText(char* buffer, int size)
    {
        int length = 0;
        while (length < size && buffer[length] != '\0')
        {
            length++;
        }
        return new string(buffer, 0, length);
    }

    private static string Format(Point3D2 p)
    {
        return string.Format(CultureInfo.InvariantCulture, "({0:0.####}, {1:0.####}, {2:0.####})", p.x, p.y, p.z);
    }

    private static string Describe(ent* e)
    {
        string text = e->kind.ToString();
        switch (e->kind)
        {
            case ent_kind.POINT:
                text += " " + Format(e->p1);
                break;
            case ent_kind.LINE:
                text += " " + Format(e->p1) + " " + Format(e->p2);
                break;
            case ent_kind.ARC:
                text += string.Format(CultureInfo.InvariantCulture, " center {0} radius {1:0.####} angles {2:0.####} {3:0.####} view {4}", Format(e->p1), e->radius, e->start_angle, e->end_angle, e->view);
                break;
            case ent_kind.SPLINE:
            case ent_kind.NURBS:
                text += " nodes";
                foreach (Point3D2 node in NodeLists[e->nodes - 1])
                {
                    text += " " + Format(node);
                }
                break;
            case ent_kind.BLOCK:
            case ent_kind.CONE:
            case ent_kind.CYLINDER:
            case ent_kind.SPHERE:
            case ent_kind.TORUS:
                text += DescribeSolid(e);
                break;
            case ent_kind.DRAFT_SURFACE:
            case ent_kind.FILLET_SURFACE:
            case ent_kind.OFFSET_SURFACE:
            case ent_kind.REVOLVED_SURFACE:
            case ent_kind.LOFTED_SURFACE:
            case ent_kind.NURBS_SURFACE:
            case ent_kind.TRIMMED_SURFACE:
            case ent_kind.POLYNOMIAL_SURFACE:
                text += DescribeSurface(e);
                break;
        }
        return text + " colour " + e->color + " level " + e->level + (e->selected != 0 ? " selected" : "") + (e->blanked != 0 ? " blanked" : "");
    }

    /// <summary>What the host holds, as the host program prints it at the end.</summary>
    public static string Describe()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("Part:");
        text.AppendLine("  settings: main level " + Settings->main_level + ", " + (Settings->metric != 0 ? "metric" : "inch") + ", tolerance " + Settings->tolerance + ", main colour " + Settings->colors[(int)Dorriria.Support.Colors.ColorId.Wireframe]);
        foreach (int id in Entities.Ids)
        {
            text.AppendLine("  entity " + id + ": " + Describe(Entities.Find(id)));
        }
        text.Append(DescribeLevels());
        foreach (int number in Views.Ids)
        {
            view_ent* view = Views.Find(number);
            if (view->system == 0)
            {
                text.AppendLine("  view " + number + ": " + GetText(view->name, 41) + " origin " + Format(view->origin) + " axes " + Format(view->row1) + " " + Format(view->row2) + " " + Format(view->row3));
            }
        }
        text.AppendLine("  graphics window: (" + N(MCAMAPI.Window[0]) + "," + N(MCAMAPI.Window[1]) + ")-(" + N(MCAMAPI.Window[2]) + "," + N(MCAMAPI.Window[3]) + ")");
        text.AppendLine("  planes: graphics " + Planes->view_of[(int)PlaneType.GRAPHICS] + ", construction " + Planes->view_of[(int)PlaneType.CONSTRUCTION] + ", tool " + Planes->view_of[(int)PlaneType.TOP] + ", WCS " + Planes->view_of[(int)PlaneType.WCS]);
        DescribeTools(text);
        DescribeOperations(text);
        DescribeGroups(text);
        return text.ToString();
    }
}
