// The host's stand-in: Dorriria's native point records.
using System.Runtime.InteropServices;

/// <summary>The host's native 2D point.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct Point2D2
{
    public double x;
    public double y;
}

/// <summary>The host's native 3D point.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct Point3D2
{
    public double x;
    public double y;
    public double z;
}
