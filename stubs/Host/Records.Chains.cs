// The host's stand-in: Dorriria's chain records, as plain blittable structs with the fields that
// their callers read.
using System.Runtime.InteropServices;

/// <summary>A curve of a chain: its entity, and whether the chain runs along it from its end to its start.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CHAIN_ENT
{
    public int ent_idn;
    public byte reversed;
    public CHAIN_ENT* next;
}

/// <summary>
/// A chain: its curves linked end to end from start, and what the host computes from them in the
/// chain's view: closed, the area enclosed (0 when open), the length, flat (every point at one
/// depth of the view) and that depth, whether a spline or NURBS curve is in it, the first
/// entity, and the direction (1 counterclockwise, -1 clockwise, 0 none). The chains of a list
/// are linked by next.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CHAIN
{
    public CHAIN_ENT* start;
    public short n_curves;
    public byte closed;
    public double area;
    public double perimeter;
    public byte flat;
    public double depth;
    public short view;
    public byte splines;
    public int first_ent;
    public short direction;
    public CHAIN* next;
}
