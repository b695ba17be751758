/*
 * Checks that CMDCommon's configuration calls read the service's values, and that they fall back
 * to fixed placeholder texts when a key is absent or the service cannot be reached.
 */
using RenbeDor.Model;
using Xunit;

namespace RenbeDor.Tests
{
    [Collection("service")]
    public class ServiceConfigurationTests
    {
        /// <summary>
        /// Kept so the finally block can restore the fixture's URL.
        /// </summary>
        readonly ServiceFixture service;

        public ServiceConfigurationTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void ReadsTheServiceConfiguration()
        {
            Assert.True(CMDCommon.isTestEnvironment());
            Assert.Equal("Ambiente di prova (stand-in)", CMDCommon.EnvironmentDescription());
            Assert.Equal("Portale ECM", CMDCommon.Getkey("ApplicationName"));
        }

        [Fact]
        public void AMissingKeyOrAFailingServiceGivesThePlaceholders()
        {
            Assert.Equal("Chiave non presente", CMDCommon.Getkey("NoSuchKey"));
            // Nothing is expected to listen on port 1, so every call below meets a failing
            // service.
            ServiceFixture.PointAt("http://localhost:1/");
            try
            {
                Assert.False(CMDCommon.isTestEnvironment());
                Assert.Equal("Ambiente non Specificato", CMDCommon.EnvironmentDescription());
                Assert.Equal("Chiave non presente", CMDCommon.Getkey("ApplicationName"));
            }
            finally
            {
                // The URLs are process-wide settings shared by every test in the collection, so
                // they are restored in finally even when an assertion fails.
                ServiceFixture.PointAt(service.Url);
            }
        }
    }
}
