/*
 * Provides one service instance for the whole "service" collection. It picks a free loopback port,
 * starts StandIn there with a new temporary spool folder, and rewrites the library's two web
 * service URL settings to point at it. Dispose stops the service and deletes the spool.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CMDCATStandIn;
using Xunit;

namespace RenbeDor.Tests
{
    /// <summary>
    /// Starts the service stand-in on a free port of this machine, with a spool folder of its
    /// own, and points the library's service URLs at it.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        public StandIn Service { get; private set; }
        public string Url { get; private set; }

        public ServiceFixture()
        {
            // Binding to port 0 lets the operating system choose a free port, which is read back
            // and released before the service takes it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://localhost:" + port + "/";
            string spool = Path.Combine(Path.GetTempPath(), "cmdcat-spool-" + Guid.NewGuid().ToString("N"));
            // The first argument is the folder of the StandIn assembly, taken from its CodeBase
            // URI and converted to a local path.
            Service = new StandIn(Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath), spool);
            Service.Start(Url);
            PointAt(Url);
        }

        public static void PointAt(string url)
        {
            // The library's Settings.Default is reached by reflection from the assembly of
            // SecureWS; setting its indexer changes the values held in memory for this process.
            var settings = (ApplicationSettingsBase)typeof(RenbeDor.WELRIBEX.SecureWS).Assembly
                .GetType("RenbeDor.Properties.Settings").GetProperty("Default").GetValue(null, null);
            // Each URL is the base address plus an endpoint file name, so the argument must end
            // with "/".
            settings["RenbeDor_WELRIBEX_CMDCATWebService"] = url + "CMDCATWebService.asmx";
            settings["RenbeDor_POWebWS_WebWebService"] = url + "WebWebService.asmx";
        }

        public void Dispose()
        {
            Service.Dispose();
            // The spool folder is deleted with all its contents after the service is disposed.
            Directory.Delete(Service.SpoolRoot, true);
        }
    }

    /// <summary>
    /// The "service" name is tied here to a single shared ServiceFixture, created before the first
    /// test of the collection and disposed after the last one.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
