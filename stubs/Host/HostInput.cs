// The host's stand-in: what a person would do in Dorriria's window (pick a point, pick chains,
// answer a host dialog, pick a colour or a plane) comes from here. The host program reads one
// answer a line from its standard input; tests give their answers through the same queue. With
// no answer left, the request is cancelled as Esc would.
using System.Collections.Generic;
using System.IO;

public static class HostInput
{
    private static readonly Queue<string> Answers = new Queue<string>();

    /// <summary>Where answers come from once the queue is empty (the host program's standard input).</summary>
    public static TextReader Source;

    /// <summary>Queues answers ahead of those that Source gives.</summary>
    public static void Give(params string[] answers)
    {
        foreach (string answer in answers)
        {
            Answers.Enqueue(answer);
        }
    }

    /// <summary>Drops the queued answers.</summary>
    public static void Clear()
    {
        Answers.Clear();
    }

    /// <summary>The next answer, or null when the request is cancelled.</summary>
    public static string Next()
    {
        if (Answers.Count > 0)
        {
            return Answers.Dequeue();
        }
        return Source?.ReadLine();
    }
}
