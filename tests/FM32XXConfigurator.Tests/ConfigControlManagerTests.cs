/*
 * Checks that the shared manager builds a page implementing IConfigurationControl for each of the
 * eight supported control descriptions, looked up by qualified type name.
 */
using FM32XXConfigurator.Configuration;
using Xunit;

namespace FM32XXConfigurator.Tests
{
    public class ConfigControlManagerTests
    {
        [Fact]
        public void InstanceBuildsEveryPageNamedInSettings()
        {
            ConfigControlManager manager = ConfigControlManager.Instance;

            // Any count other than eight fails before a page is built.
            Assert.Equal(8, ConfigControlManager.SupportedControls.Length);
            foreach (ConfigControlDescription description in ConfigControlManager.SupportedControls)
            {
                Assert.IsAssignableFrom<IConfigurationControl>(manager.GetControl(description.QualifiedTypeName));
            }
        }
    }
}
