// The host's stand-in: Dorriria's native records and the host enums that src/ reads, as plain
// blittable structs with the fields that their callers use.
using System.Runtime.InteropServices;

/// <summary>The kinds of entity that the host's part holds.</summary>
internal enum ent_kind : short
{
    POINT,
    LINE,
    ARC,
    SPLINE,
    NURBS,
    BLOCK,
    CONE,
    CYLINDER,
    SPHERE,
    TORUS,
    DRAFT_SURFACE,
    FILLET_SURFACE,
    OFFSET_SURFACE,
    REVOLVED_SURFACE,
    LOFTED_SURFACE,
    NURBS_SURFACE,
    TRIMMED_SURFACE,
    POLYNOMIAL_SURFACE,
    MESH
}

/// <summary>
/// The host's entity record. Points are in world coordinates, but an arc's center, which is in
/// the coordinates of its view. A spline's or NURBS curve's node points are a list that the
/// host keeps under the handle nodes.
/// A solid's base point is p1, in world coordinates, with its axes and name; radius is the
/// radius of a cylinder or sphere, the base radius of a cone and the major radius of a torus.
/// A surface's radius and angles are radius, start_angle and end_angle; it names the entities it
/// is made from by their ids (geometry1 to geometry3: a draft surface's generating curve, a
/// fillet's center and tangency curves, an offset's base surface, a revolved surface's axis line
/// and base curve).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct ent
{
    public int ent_idn;
    public ent_kind kind;
    public int color;
    public int level;
    public double line_width;
    public int line_style;
    public short pen_style;
    public int point_style;
    public byte selected;
    public byte blanked;
    public Point3D2 p1;
    public Point3D2 p2;
    public short view;
    public double radius;
    public double start_angle;
    public double end_angle;
    public int nodes;
    public Point3D2 x_axis;
    public Point3D2 y_axis;
    public Point3D2 z_axis;
    public fixed char name[41];
    public double x_width;
    public double y_width;
    public double z_width;
    public double top_radius;
    public double minor_radius;
    public double height;
    public byte density;
    public byte shaded;
    /// <summary>A surface's flags, a bit each: U closed, V closed, normal reversed, moving along V, low to high in U, in V, ready, bad, bad low U, high U, low V, high V.</summary>
    public int surface_flags;
    public double min_u;
    public double max_u;
    public double min_v;
    public double max_v;
    public Point3D2 box_min;
    public Point3D2 box_max;
    public double curvature_u;
    public double curvature_v;
    public double curvature_high;
    public double curvature_low;
    public short check_surface_info;
    public Point3D2 center;
    /// <summary>A draft surface's cylinder line, an offset surface's normal, a revolved surface's axis vector.</summary>
    public Point3D2 direction;
    /// <summary>A revolved surface's axis origin.</summary>
    public Point3D2 origin;
    /// <summary>A draft surface's line angle times sine, an offset surface's distance.</summary>
    public double value;
    public int geometry1;
    public int geometry2;
    public int geometry3;
}

/// <summary>
/// The host's view record: the view number first, then its matrix (its X, Y and Z axes in world
/// coordinates), its origin in world coordinates, its work offset, name and comment.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct view_ent
{
    public short view_number;
    public Point3D2 row1;
    public Point3D2 row2;
    public Point3D2 row3;
    public Point3D2 origin;
    public short work_offset;
    public byte system;
    public byte origin_on;
    public fixed char name[41];
    public fixed char comment[256];
}

/// <summary>A plane of the planes manager: a stored view.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct PlaneBase
{
    public view_ent view;
}

/// <summary>A plane of the planes manager: a stored view.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Plane
{
    public view_ent view;
}

/// <summary>The planes manager: which view each plane type uses, and the coordinate display.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct DorririaPlanes
{
    public fixed short view_of[4];
    public int coordinate_display;
}

/// <summary>The plane types of the planes manager.</summary>
internal enum PlaneType
{
    GRAPHICS,
    CONSTRUCTION,
    TOP,
    WCS
}

/// <summary>What the coordinate display (cursor) shows.</summary>
internal enum CoordinateDisplayType
{
    World,
    ConstructionPlane,
    WorkCoordinateSystem
}

/// <summary>What the planes manager updates.</summary>
internal enum PlanesUpdated
{
    PVheadUpdate
}
