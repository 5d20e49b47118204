// The host's stand-in: Dorriria's initialisers of the native records that src/ declares itself
// (Matrix33, NativePoint3D).
internal unsafe partial class Module1
{
    /// <summary>Resets a matrix to the identity: its first nine doubles are the 3 by 3 rows, the rest is cleared.</summary>
    internal static void ResetMatrix33(Matrix33* matrix)
    {
        double* values = (double*)matrix;
        for (int i = 0; i < sizeof(Matrix33) / sizeof(double); i++)
        {
            values[i] = (i < 9 && i % 4 == 0) ? 1.0 : 0.0;
        }
    }

    /// <summary>Initialises a point to the origin, clearing the whole record.</summary>
    internal static void InitNativePoint3D(NativePoint3D* point)
    {
        byte* bytes = (byte*)point;
        for (int i = 0; i < sizeof(NativePoint3D); i++)
        {
            bytes[i] = 0;
        }
    }
}
