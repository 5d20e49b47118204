/*
 * Checks that RegistryManager.LastInstalledVersion reads a value from the local machine hive and
 * falls back to a fixed text when that value is absent. Each test removes the value it relies on.
 */
using Dorriria.Support;
using Microsoft.Win32;
using Xunit;

namespace NETHook3_0.Tests
{
    public class RegistryTests
    {
        private static RegistryKey HostKey()
        {
            string key = RegistryManager.DorririaKey();
            // The host key is the key returned by DorririaKey with its last path segment cut off.
            // CreateSubKey opens it for writing and creates it if it is missing.
            return Registry.LocalMachine.CreateSubKey(key.Substring(0, key.LastIndexOf('\\')));
        }

        [Fact]
        public void TheLastInstalledVersionIsReadFromTheHostsKey()
        {
            using (RegistryKey key = HostKey())
            {
                key.SetValue("LastInstalledVersion", "test 1.0");
                Assert.Equal("test 1.0", RegistryManager.LastInstalledVersion());
                key.DeleteValue("LastInstalledVersion");
            }
        }

        [Fact]
        public void WithoutTheValueTheFallbackTextComesBack()
        {
            using (RegistryKey key = HostKey())
            {
                key.DeleteValue("LastInstalledVersion", false);
            }
            Assert.Equal("Dorriria not installed", RegistryManager.LastInstalledVersion());
        }
    }
}
