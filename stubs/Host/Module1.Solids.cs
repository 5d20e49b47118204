// The host's stand-in: Dorriria's native hole segment of a solid, and its release.
using System;
using System.Runtime.InteropServices;

/// <summary>The host's hole segment of a solid; src/ reads none of its fields.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct NativeHoleSegment
{
}

internal unsafe partial class Module1
{
    /// <summary>The hole segment's destructor: frees its memory when bit 1 of flags is set; returns the segment.</summary>
    internal static void* DestroyHoleSegment(NativeHoleSegment* segment, uint flags)
    {
        if ((flags & 1u) != 0)
        {
            Marshal.FreeHGlobal((IntPtr)segment);
        }
        return segment;
    }
}
