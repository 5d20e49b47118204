// The host's stand-in: Dorriria's colour dialog, answered from the user input.
using System.Globalization;

internal unsafe partial class Module1
{
    /// <summary>
    /// The host's colour dialog: it starts at the colour, or at the main colour, and the answer,
    /// a colour number from 0 to 255, becomes the colour; any other answer, or none, cancels and
    /// leaves it as it was.
    /// </summary>
    internal static bool ask_color(int* color, bool startWithColor)
    {
        int chosen;

        HostOutput.Show("Colour dialog: colour " + (startWithColor ? *color : main_color) + " (answer a colour number from 0 to 255, or cancel)");
        string answer = HostInput.Next();
        if (answer == null || !int.TryParse(answer.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out chosen) || chosen < 0 || chosen > 255)
        {
            return false;
        }
        *color = chosen;
        return true;
    }
}
