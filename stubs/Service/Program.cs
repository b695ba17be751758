// Stand-in for the CMDCAT web service and the report service: started with the URL to listen on,
// on this machine only (by default http://localhost:8088/).
using System;
using System.Threading;

namespace CMDCATStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://localhost:8088/";
            using (var service = new StandIn(AppDomain.CurrentDomain.BaseDirectory))
            {
                service.Start(url);
                Console.WriteLine("CMDCAT stand-in listening on " + url);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
