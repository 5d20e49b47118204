// The host's stand-in: the one part that Dorriria holds in memory, which the native functions of
// the stand-in read and change, and which the host program prints.
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The host's settings, in memory that the native pointers (Module1.__imp_*) point into.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct HostSettings
{
    public int main_level;
    public byte metric;
    public double tolerance;
    public byte import_polylines_as_nurbs;
    public byte plane_color;
    public byte use_gradient;
    public short gradient_direction;
    public byte constr_view_is_3d;
    public fixed byte colors[11];
}

public static unsafe partial class HostPart
{
    /// <summary>True when the user's last pick was made with the right mouse button.</summary>
    public static bool RightClick;

    /// <summary>The host's settings; their place in memory stays while the host runs.</summary>
    internal static readonly HostSettings* Settings = NewSettings();

    private static HostSettings* NewSettings()
    {
        HostSettings* settings = (HostSettings*)Marshal.AllocHGlobal(sizeof(HostSettings));
        *settings = new HostSettings();
        settings->main_level = 1;
        settings->metric = 0;
        settings->tolerance = 0.00005;
        settings->plane_color = 12;
        settings->gradient_direction = 1;
        byte[] colors = { 10, 11, 14, 124, 0, 15, 9, 13, 12, 9, 0 };
        for (int slot = 0; slot < colors.Length; slot++)
        {
            settings->colors[slot] = colors[slot];
        }
        return settings;
    }

    /// <summary>What the host holds, as the host program prints it at the end.</summary>
    public static string Describe()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("Part:");
        text.AppendLine("  settings: main level " + Settings->main_level + ", " + (Settings->metric != 0 ? "metric" : "inch") + ", tolerance " + Settings->tolerance + ", main colour " + Settings->colors[0]);
        return text.ToString();
    }
}
