// The host's stand-in: the commands posted to Dorriria, which it takes when the NetHook returns.
using System.Collections.Generic;

public static class HostCommands
{
    /// <summary>The posted commands not yet taken, first posted first.</summary>
    internal static readonly Queue<string> Posted = new Queue<string>();

    /// <summary>Takes the posted commands, showing each, as the host does when the NetHook returns.</summary>
    public static void TakePosted()
    {
        while (Posted.Count > 0)
        {
            HostOutput.Show("Command: " + Posted.Dequeue());
        }
    }
}
