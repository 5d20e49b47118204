/*
 * Sizes a sequential struct at 48 bytes to match a native layout; Initialize passes its address to
 * native code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct NativePoint3D
{
    #region Methods

    [SpecialName]
    public static unsafe void Initialize(NativePoint3D* point)
    {
        Module1.InitNativePoint3D(point);
    }

    #endregion
}
