// The host's stand-in: Dorriria's prompt area. Its text goes to the host program's output each
// time it changes.
using System.Globalization;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>The number of decimal places that reals are shown with.</summary>
    internal static readonly int* __imp_n_places_an = NewPlaces();

    /// <summary>The prompt area's text.</summary>
    internal static string PromptArea = "";

    private static int* NewPlaces()
    {
        int* places = (int*)Marshal.AllocHGlobal(sizeof(int));
        *places = 4;
        return places;
    }

    /// <summary>Puts the text in the prompt area in place of what it showed.</summary>
    internal static void ShowPrompt(string text)
    {
        PromptArea = text;
        HostOutput.Show("Prompt area: " + PromptArea);
    }

    internal static void cleartextall()
    {
        ShowPrompt("");
    }

    internal static void write_str(char* text)
    {
        ShowPrompt(PromptArea + new string(text));
    }

    /// <summary>Writes the value right-aligned in width characters.</summary>
    internal static void write_int(short value, int width)
    {
        ShowPrompt(PromptArea + value.ToString(CultureInfo.InvariantCulture).PadLeft(width));
    }

    internal static void write_real(double value, int places)
    {
        ShowPrompt(PromptArea + value.ToString("F" + places, CultureInfo.InvariantCulture));
    }
}
