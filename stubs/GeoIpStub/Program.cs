/*
 * Serves lookups on the given port, 8765 by default, until Ctrl+C.
 */
using System;
using System.Globalization;
using System.Threading;

namespace GeoIpStub
{
    /// <summary>Usage: GeoIpStub [port] (default 8765). Serves until Ctrl+C.</summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8765;
            using (var server = new GeoIpServer(port))
            using (var stop = new ManualResetEvent(false))
            {
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                server.Start();
                Console.WriteLine("GeoIpStub listening on http://127.0.0.1:{0}/json/ (Ctrl+C stops)", port);
                stop.WaitOne();
            }
        }
    }
}
