// The host program's stand-in: it starts a part, loads a NetHook through the NetHook3 core as
// Dorriria does, runs it, sends it the events named, closes it and prints what the host holds.
// Usage: mono DorririaHost.exe NetHook.dll [event names]; the user's answers come from standard input.
using System;
using System.Linq;
using System.Windows.Forms;
using Dorriria.App.Types;
using Dorriria.NETHook3;
using Microsoft.Win32;

internal static class Program
{
    /// <summary>The Dorriria version handed to a NetHook's Version.</summary>
    private const int DorririaVersion = 2800;

    private static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: DorririaHost.exe NetHook.dll [event names]");
            return 2;
        }
        HostInput.Source = Console.In;
        // The host starts its part, with its view sheet, before it loads a NetHook.
        HostPart.New();
        // As an installed Dorriria has, the host's version stands where RegistryManager reads it.
        string DorririaKey = Dorriria.Support.RegistryManager.DorririaKey();
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(DorririaKey.Substring(0, DorririaKey.LastIndexOf('\\'))))
        {
            key.SetValue("LastInstalledVersion", DorririaVersion.ToString());
        }

        // The dialogs that a NetHook shows are answered as a person would: the next answer (ok,
        // cancel, yes, no, ...) closes the open dialog with that result; with none left, it is
        // cancelled as Esc would. Windows Forms needs a display for them.
        if (Environment.GetEnvironmentVariable("DISPLAY") != null)
        {
            Timer Answerer = new Timer { Interval = 200 };
            Answerer.Tick += delegate
            {
                foreach (Form Dialog in Application.OpenForms.Cast<Form>().Where(Form => Form.Modal).ToList())
                {
                    string Answer = HostInput.Next();
                    DialogResult Result;
                    Console.WriteLine("Dialog \"" + Dialog.Text + "\": " + (Answer ?? "Esc"));
                    Dialog.DialogResult = Answer != null && Enum.TryParse(Answer, true, out Result) ? Result : DialogResult.Cancel;
                }
            };
            Answerer.Start();
        }

        if (!InternalDotNetMethods.LoadNetHook(args[0], DorririaVersion))
        {
            Console.WriteLine("NetHook not loaded: " + args[0]);
            return 1;
        }
        Console.WriteLine("NetHook loaded: " + args[0]);
        Console.WriteLine("Run: " + InternalDotNetMethods.Run(0));
        HostCommands.TakePosted();
        for (int i = 1; i < args.Length; i++)
        {
            MCamEvent Event = (MCamEvent)Enum.Parse(typeof(MCamEvent), args[i]);
            Console.WriteLine("Notify " + Event + ": " + InternalDotNetMethods.Notify(Event));
            HostCommands.TakePosted();
        }
        Console.WriteLine("Close: " + InternalDotNetMethods.Close(0));
        Console.Write(HostPart.Describe());
        return 0;
    }
}
