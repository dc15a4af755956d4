using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.ServiceModel.Web;

namespace LANRALIN.Tests
{
    /// <summary>
    /// Starts the stand-in gateway at GatewayUrl, and hosts Service1 as src/Program.cs does.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public const string BaseAddress = "http://localhost:8081/";
        public static readonly string GatewayUrl = ConfigurationManager.AppSettings["GatewayUrl"];
        private readonly Process gateway;
        private readonly WebServiceHost host;

        public ServiceFixture()
        {
            string gatewayExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CrmGateway.exe");
            // The quotes keep a base directory with spaces as one argument, and GatewayUrl becomes
            // the gateway's listening prefix.
            gateway = Process.Start(new ProcessStartInfo("mono", "\"" + gatewayExe + "\" " + GatewayUrl)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // The gateway prints its prefix once it is listening.
            gateway.StandardOutput.ReadLine();
            host = new WebServiceHost(typeof(Service1), new Uri(BaseAddress));
            host.Open();
        }

        public void Dispose()
        {
            host.Close();
            // Kill is needed because the gateway loops forever with no stop request.
            gateway.Kill();
        }
    }
}
