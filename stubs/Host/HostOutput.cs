// The host's stand-in: what the host shows a person (the prompt area, the event log, the host
// commands it takes) goes to the host program's output, and is kept for tests to read.
using System;
using System.Text;

public static class HostOutput
{
    /// <summary>All that the host has shown.</summary>
    public static readonly StringBuilder Shown = new StringBuilder();

    public static void Show(string line)
    {
        Shown.AppendLine(line);
        Console.WriteLine(line);
    }
}
