// The host's stand-in: Dorriria's commands, .NET scripts, outside programs and its variable
// registry. A posted command waits in HostCommands until the NetHook returns; a run one is taken
// at once.
using System;
using System.Diagnostics;
using System.IO;

internal unsafe partial class Module1
{
    /// <summary>Queues the command of the application; false for an empty command name.</summary>
    internal static bool PostFTCommand(char* application, char* command)
    {
        string name = new string(command);
        if (name.Length == 0)
        {
            return false;
        }
        HostCommands.Posted.Enqueue(new string(application) + " " + name);
        return true;
    }

    /// <summary>Takes the command of the application at once; false for an empty command name.</summary>
    internal static bool RunFTCommand(char* application, char* command)
    {
        string name = new string(command);
        if (name.Length == 0)
        {
            return false;
        }
        HostOutput.Show("Command: " + new string(application) + " " + name);
        return true;
    }

    /// <summary>Takes the .NET script file; false when there is no such file.</summary>
    internal static bool RunNetScriptFile(char* path)
    {
        string file = new string(path);
        if (!File.Exists(file))
        {
            return false;
        }
        HostOutput.Show("Run .NET script: " + file);
        return true;
    }

    /// <summary>Runs the command with the machine's shell, waiting for it to end when wait is set.</summary>
    internal static void l_dos_cmd(char* command, bool minimized, bool wait, bool hidden)
    {
        bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
        ProcessStartInfo start = new ProcessStartInfo(unix ? "/bin/sh" : "cmd.exe");
        start.Arguments = unix ? "-c \"" + new string(command).Replace("\"", "\\\"") + "\"" : "/c " + new string(command);
        start.UseShellExecute = false;
        start.CreateNoWindow = hidden;
        using (Process process = Process.Start(start))
        {
            if (wait)
            {
                process.WaitForExit();
            }
        }
    }

    /// <summary>The stand-in keeps no variable registry: freeing it leaves nothing to do.</summary>
    internal static void FreeVariableRegistry()
    {
    }
}
