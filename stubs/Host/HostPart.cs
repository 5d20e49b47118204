// The host's stand-in: the one part that Dorriria holds in memory, which the native functions of
// the stand-in read and change, and which the host program prints.
using System.Text;

public static partial class HostPart
{
    /// <summary>True when the user's last pick was made with the right mouse button.</summary>
    public static bool RightClick;

    /// <summary>What the host holds, as the host program prints it at the end.</summary>
    public static string Describe()
    {
        StringBuilder text = new StringBuilder();
        text.AppendLine("Part:");
        return text.ToString();
    }
}
