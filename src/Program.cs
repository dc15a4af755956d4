using System;
using System.Configuration;
using System.ServiceModel.Web;
using System.Threading;

namespace LANRALIN
{
    /// <summary>
    /// Self-host standing in for IIS: serves Service1 at the BaseAddress setting until stopped.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            string baseAddress = ConfigurationManager.AppSettings["BaseAddress"];
            WebServiceHost host = new WebServiceHost(typeof(Service1), new Uri(baseAddress));
            host.Open();
            Console.WriteLine(baseAddress);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
