// The host's stand-in: the solids, surfaces and meshes of the part that the host program holds.
// The host's surface commands are not part of the stand-in: AddSurface puts a surface or mesh in
// the part as they would leave it, for a NetHook to read.
using System;
using System.Globalization;

public static unsafe partial class HostPart
{
    /// <summary>
    /// Adds a surface (kind DRAFT_SURFACE, FILLET_SURFACE, OFFSET_SURFACE, REVOLVED_SURFACE,
    /// LOFTED_SURFACE, NURBS_SURFACE, TRIMMED_SURFACE, POLYNOMIAL_SURFACE) or a mesh (MESH) with
    /// the main colour and level, made from the stored entities with the ids in from, over the box
    /// of their curves' end points and their surfaces' boxes, ready, with U and V from 0 to 1.
    /// Direction and value are a draft surface's cylinder line and line angle times sine, or an
    /// offset surface's normal and distance; a revolved surface turns a full circle about its axis
    /// line, from[0]. Returns its id.
    /// </summary>
    public static int AddSurface(string kind, Point3D2 direction, double value, params int[] from)
    {
        ent e = new ent();
        e.kind = (ent_kind)Enum.Parse(typeof(ent_kind), kind);
        e.color = Settings->colors[(int)Dorriria.Support.Colors.ColorId.Wireframe];
        e.level = Settings->main_level;
        e.line_width = 1.0;
        e.direction = direction;
        e.value = value;
        e.surface_flags = 64;
        e.max_u = 1.0;
        e.max_v = 1.0;
        e.geometry1 = from.Length > 0 ? from[0] : 0;
        e.geometry2 = from.Length > 1 ? from[1] : 0;
        e.geometry3 = from.Length > 2 ? from[2] : 0;
        bool first = true;
        foreach (int id in from)
        {
            ent* made = Entities.Find(id);
            if (made == null)
            {
                continue;
            }
            bool surface = made->kind >= ent_kind.DRAFT_SURFACE;
            foreach (Point3D2 p in new[] { surface ? made->box_min : CurveEnd(made, false), surface ? made->box_max : CurveEnd(made, true) })
            {
                e.box_min = first ? p : P(Math.Min(e.box_min.x, p.x), Math.Min(e.box_min.y, p.y), Math.Min(e.box_min.z, p.z));
                e.box_max = first ? p : P(Math.Max(e.box_max.x, p.x), Math.Max(e.box_max.y, p.y), Math.Max(e.box_max.z, p.z));
                first = false;
            }
        }
        e.center = P((e.box_min.x + e.box_max.x) / 2, (e.box_min.y + e.box_max.y) / 2, (e.box_min.z + e.box_max.z) / 2);
        ent* axis = from.Length > 0 ? Entities.Find(from[0]) : null;
        if (e.kind == ent_kind.REVOLVED_SURFACE && axis != null)
        {
            e.origin = axis->p1;
            e.direction = P(axis->p2.x - axis->p1.x, axis->p2.y - axis->p1.y, axis->p2.z - axis->p1.z);
            e.end_angle = 360.0;
        }
        return Module1.add_ent(&e);
    }

    private static string N(double value)
    {
        return value.ToString("0.####", CultureInfo.InvariantCulture);
    }

    private static string DescribeSolid(ent* e)
    {
        string text = " \"" + GetText(e->name, 41) + "\" base " + Format(e->p1) + " axes " + Format(e->x_axis) + " " + Format(e->y_axis) + " " + Format(e->z_axis);
        string angles = " angles " + N(e->start_angle) + " " + N(e->end_angle);
        switch (e->kind)
        {
            case ent_kind.BLOCK:
                return text + " widths " + N(e->x_width) + " " + N(e->y_width) + " " + N(e->z_width);
            case ent_kind.CONE:
                return text + " radius " + N(e->radius) + " top radius " + N(e->top_radius) + " height " + N(e->height) + angles;
            case ent_kind.CYLINDER:
                return text + " radius " + N(e->radius) + " height " + N(e->height) + angles;
            case ent_kind.SPHERE:
                return text + " radius " + N(e->radius) + angles;
            default:
                return text + " radius " + N(e->radius) + " minor radius " + N(e->minor_radius) + angles;
        }
    }

    private static string DescribeSurface(ent* e)
    {
        string text = " from " + e->geometry1 + " " + e->geometry2 + " " + e->geometry3 + " box " + Format(e->box_min) + " " + Format(e->box_max) + " center " + Format(e->center);
        switch (e->kind)
        {
            case ent_kind.DRAFT_SURFACE:
                return text + " cylinder line " + Format(e->direction) + " line angle sine " + N(e->value);
            case ent_kind.OFFSET_SURFACE:
                return text + " normal " + Format(e->direction) + " distance " + N(e->value);
            case ent_kind.REVOLVED_SURFACE:
                return text + " axis " + Format(e->origin) + " " + Format(e->direction) + " angles " + N(e->start_angle) + " " + N(e->end_angle);
            default:
                return text;
        }
    }
}
