/*
 * Reads Dorriria's installation details from the local-machine registry. DorririaKey returns a
 * fixed subkey path. LastInstalledVersion opens Software and then CNC Software one level at a time
 * and reads a value from the second key. Neither method uses the other.
 */
using Dorriria.NETHook;
using Microsoft.Win32;
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Dorriria.Support
{
    // Summary:
    //     Manages the Registry for Dorriria
    public sealed class RegistryManager
    {
        // Constructor:
        private RegistryManager()
        {
        }
        public static string DorririaKey()
        {
            string dorririaRegistryLocation = "Software\\CNC Software\\Dorriria 2026";
            return dorririaRegistryLocation;
        }
        public static string LastInstalledVersion()
        {
            RegistryKey localMachine;
            RegistryKey subKey;
            RegistryKey subKey2 = null;
            subKey = null;
            localMachine = null;
            // This is the result when Software or CNC Software can't be opened, and it comes from
            // the application's resource strings.
            String dorririaVersion = Dorriria.NETHook.ResourceStrings.ApplicationStrings.GetString("RegistryError1");

            subKey2 = Registry.LocalMachine;
            if (subKey2 != null)
            {
                subKey = subKey2.OpenSubKey("Software");
            }



            if (subKey != null)
            {
                localMachine = subKey.OpenSubKey("CNC Software");
            }

            if (localMachine != null)
            {
                // If the value is missing, the default text is returned. A value of a non-string
                // registry type becomes null through the as cast.
                dorririaVersion = localMachine.GetValue("LastInstalledVersion", "Dorriria not installed") as String ;
            }

            return dorririaVersion;
        }
    }
}
