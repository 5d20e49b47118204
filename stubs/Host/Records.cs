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
    NURBS
}

/// <summary>
/// The host's entity record. Points are in world coordinates, but an arc's center, which is in
/// the coordinates of its view. A spline's or NURBS curve's node points are a list that the
/// host keeps under the handle nodes.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ent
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
