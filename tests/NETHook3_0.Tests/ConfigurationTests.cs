/*
 * Checks the product, level, user type, serial number and licence that the host configuration
 * reports. It then checks that a Session change of the metric flag is lost on ReloadConfiguration
 * while a Permanent change survives it. The finally block writes the flag back as Permanent false,
 * so tests run later start non-metric.
 */
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.Support;
using Dorriria.Support.Types;
using Xunit;

namespace NETHook3_0.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void TheConfigurationIsReadAndTheUnitsChanged()
        {
            Assert.Equal(ProductType.Mill, Configuration.GetCurrentProduct());
            Assert.Equal(ApplicationLevel.Mill3D, Configuration.GetProductLevel());
            Assert.Equal(UserType.DemoHLE, Configuration.GetUserType());
            Assert.Equal(0, Configuration.GetSerialNumber());
            Assert.True(Configuration.EvaluationLicense());

            try
            {
                Configuration.ChangeConfiguration(true, ConfigurationChangeType.Session, false);
                Assert.True(SettingsManager.Metric);
                // Reloading drops the Session change, which is why Metric reads false again.
                Configuration.ReloadConfiguration();
                Assert.False(SettingsManager.Metric);
                Configuration.ChangeConfiguration(true, ConfigurationChangeType.Permanent, false);
                Configuration.ReloadConfiguration();
                Assert.True(SettingsManager.Metric);
            }
            finally
            {
                Configuration.ChangeConfiguration(false, ConfigurationChangeType.Permanent, false);
            }
        }
    }
}
