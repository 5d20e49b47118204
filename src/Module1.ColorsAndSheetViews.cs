/// <summary>
/// The parts of the module that the built classes call.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The range 0 to 255 matches what a byte holds; for example -1 and 256 are rejected.
    /// </summary>
    internal static bool IsValidColorIndex(int value)
    {
        return value >= 0 && value < 256;
    }

    internal static int ReadColorIndex(Dorriria.Support.Colors.ColorId colorId)
    {
        return Dorriria.Support.Colors.GetColorIndex(colorId);
    }

    /// <summary>
    /// An out-of-range index, such as 300, is dropped with no error, leaving the stored color
    /// unchanged. The check comes first so the byte cast never wraps the value.
    /// </summary>
    internal static void WriteColorIndex(Dorriria.Support.Colors.ColorId colorId, int colorIndex)
    {
        if (IsValidColorIndex(colorIndex))
        {
            Dorriria.Support.Colors.SetColorIndex(colorId, (byte)colorIndex);
        }
    }

    /// <summary>
    /// Codes 1 to 4 map to Top, Front, Right and Isometric; 0, 5 or any other code gives None.
    /// </summary>
    internal static SetupSheetViewMode ConvertToSheetViewMode(int opViewMode)
    {
        SetupSheetViewMode mode = SetupSheetViewMode.None;
        switch (opViewMode)
        {
            case 1:
                mode = SetupSheetViewMode.Top;
                break;
            case 2:
                mode = SetupSheetViewMode.Front;
                break;
            case 3:
                mode = SetupSheetViewMode.Right;
                break;
            case 4:
                mode = SetupSheetViewMode.Isometric;
                break;
        }
        return mode;
    }
}
