// The host's stand-in: Dorriria's event log.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    private static int MessageReportAction;

    /// <summary>The host's event log, one line an event.</summary>
    internal static readonly List<string> EventLog = new List<string>();

    internal static void SetMessageReportAction(int action)
    {
        MessageReportAction = action;
    }

    internal static int GetMessageReportAction()
    {
        return MessageReportAction;
    }

    internal static void LogDorririaEvent(int severity, char* source, char* message)
    {
        string line = (Dorriria.IO.Types.MessageSeverityType)severity + ": " + new string(source) + ": " + new string(message);
        EventLog.Add(line);
        HostOutput.Show("Event log: " + line);
    }

    internal static void ShowDorririaEventLog()
    {
        HostOutput.Show("Event log (" + EventLog.Count + " events):");
        foreach (string line in EventLog)
        {
            HostOutput.Show("  " + line);
        }
    }
}
