// Stands in for the thermal sensor: runs SensorStandIn from the command line until killed.
// Usage: mono SensorStub.exe [bind address, default 127.0.0.2] [sensor number ...; default 0]
using System;
using System.Linq;
using System.Net;
using System.Threading;

namespace LORDEVIA.Stubs
{
    static class Program
    {
        static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.2");
            int[] numbers = args.Skip(1).Select(int.Parse).ToArray();
            var standIn = new SensorStandIn(new IPEndPoint(address, SensorStandIn.Port), numbers) { Log = Console.Out };
            standIn.Start();
            Console.WriteLine("sensor stand-in on {0}:{1}, sensor no {2}", address, SensorStandIn.Port,
                              numbers.Length == 0 ? "0" : string.Join(",", numbers));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
