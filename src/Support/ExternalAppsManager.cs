/*
 * Static wrappers that pass script paths, shell commands and application commands to Module1. Each
 * one copies its managed strings into native buffers, makes the call, then frees the buffers with
 * the matching Free method. The one-argument Post and Run overloads fill in "Dorriria" as the
 * application.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
namespace Dorriria.Support
{
    public sealed partial class ExternalAppsManager
    {
        #region Constructors		
        private ExternalAppsManager()
        {
        }
        #endregion
        #region Methods
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool RunNetScript(string ScriptPathName)
        {
            bool result;
            // A missing file logs a warning that names the path, and false is returned without
            // calling the native code.
            if (!File.Exists(ScriptPathName))
            {
                Dorriria.IO.EventManager.LogEvent(Dorriria.IO.Types.MessageSeverityType.WarningMessage, ScriptPathName, Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("ExternalAppsError2"));
                result = false;
            }
            else
            {
                // A ToLPCTSTR buffer is released with FreeString, and a ToChar buffer with
                // FreeChar.
                System.Char* nativePath = ConversionUtil.ToLPCTSTR(ScriptPathName);
                bool succeeded = Module1.RunNetScriptFile(nativePath);
                ConversionUtil.FreeString(nativePath);
                result = succeeded;
            }
            return result;
        }
        public static unsafe void RunShellCommand(string CommandString, [MarshalAs(UnmanagedType.U1)] bool WaitForReturn)
        {
            System.Char* nativeCommand = ConversionUtil.ToChar(CommandString);
            // Only WaitForReturn comes from the caller; the other two flags are fixed.
            Module1.l_dos_cmd(nativeCommand, false, WaitForReturn, true);
            ConversionUtil.FreeChar(nativeCommand);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool PostFTCommand(string CommandString)
        {
            // Forwards to the overload with "Dorriria" as the first argument.
            bool result = ExternalAppsManager.PostFTCommand("Dorriria", CommandString);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RunFTCommand(string CommandString)
        {
            // Uses the same default application as the one-argument PostFTCommand.
            bool result = ExternalAppsManager.RunFTCommand("Dorriria", CommandString);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool PostFTCommand(string application, string command)
        {
            System.Char* nativeApplication = ConversionUtil.ToChar(application);
            System.Char* nativeCommand = ConversionUtil.ToChar(command);
            // The buffers are freed in reverse order of allocation once the native call returns.
            bool result = Module1.PostFTCommand(nativeApplication, nativeCommand);
            ConversionUtil.FreeChar(nativeCommand);
            ConversionUtil.FreeChar(nativeApplication);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool RunFTCommand(string application, string command)
        {
            System.Char* nativeApplication = ConversionUtil.ToChar(application);
            System.Char* nativeCommand = ConversionUtil.ToChar(command);
            bool result = Module1.RunFTCommand(nativeApplication, nativeCommand);
            ConversionUtil.FreeChar(nativeCommand);
            ConversionUtil.FreeChar(nativeApplication);
            return result;
        }
        #endregion
    }
}
