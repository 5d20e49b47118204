/*
 * Static wrapper that passes FreeVariableRegistry on to Module1. The private constructor stops
 * instances from being created.
 */
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Dorriria.Support
{
    public sealed class RegistryVariableManager
    {
        // Constructor:
        private RegistryVariableManager()
        {
        }

        public static void FreeVariableRegistry()
        {
            Module1.FreeVariableRegistry();
        }

    }
}
