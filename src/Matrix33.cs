/*
 * Sizes a sequential struct at 208 bytes to match a native layout, and resets it by passing its
 * address to a native call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 208)]
internal struct Matrix33
{
    [CLSCompliant(false)]
    [NativeCppClass]
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    public struct ParallelInfo
    {
    }

    #region Methods

    [SpecialName]
    public static unsafe void Reset(Matrix33* matrix)
    {
        Module1.ResetMatrix33(matrix);
    }

    #endregion
}
