// The host's stand-in: Dorriria's native functions that src/ reaches through UnsafeNativeMethods.
internal static partial class UnsafeNativeMethods
{
    /// <summary>True when the user's last pick was made with the right mouse button.</summary>
    internal static bool get_FT_right_click_flag()
    {
        return HostPart.RightClick;
    }
}
