// The host's stand-in: Dorriria's release of memory that it handed out, which the stand-in
// takes from the process heap.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>Releases memory that the host handed out; null releases nothing.</summary>
    internal static void FreeHostMemory(sbyte* memory)
    {
        Marshal.FreeHGlobal((IntPtr)memory);
    }
}
