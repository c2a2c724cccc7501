// GeoIpStub: a local stand-in for the public IP-geolocation service (ip-api.com style JSON) that
// LorviVan.Services.LocationService asks. It serves http://127.0.0.1:PORT/json/[address] (or
// ?ip=address): the address asked for, or else the asking address, is looked up in the small range
// table below and that range's place is answered; an address in no range gets the service's
// failure answer {"status":"fail",...}. Loopback maps to a place so a program on this computer
// gets an answer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;

namespace GeoIpStub
{
    /// <summary>One row of the range table: an IPv4 CIDR range and the place it answers.</summary>
    public sealed class GeoIpRange
    {
        public string Cidr, City, RegionName, Country, CountryCode, TimeZone;
        public double Lat, Lon;

        public bool Contains(IPAddress address)
        {
            var parts = Cidr.Split('/');
            int bits = int.Parse(parts[1], CultureInfo.InvariantCulture);
            uint mask = bits == 0 ? 0u : uint.MaxValue << (32 - bits);
            return (ToUInt(IPAddress.Parse(parts[0])) & mask) == (ToUInt(address) & mask);
        }

        private static uint ToUInt(IPAddress address)
        {
            var b = address.GetAddressBytes();
            return (uint)(b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3]);
        }
    }

    public sealed class GeoIpServer : IDisposable
    {
        /// <summary>The table the stand-in ships with.</summary>
        public static readonly GeoIpRange[] DefaultTable =
        {
            new GeoIpRange { Cidr = "127.0.0.0/8", City = "Berlin", RegionName = "Land Berlin", Country = "Germany", CountryCode = "DE", TimeZone = "Europe/Berlin", Lat = 52.52, Lon = 13.405 },
            new GeoIpRange { Cidr = "10.0.0.0/8", City = "Lisbon", RegionName = "Lisbon", Country = "Portugal", CountryCode = "PT", TimeZone = "Europe/Lisbon", Lat = 38.7223, Lon = -9.1393 },
            new GeoIpRange { Cidr = "192.168.0.0/16", City = "Toronto", RegionName = "Ontario", Country = "Canada", CountryCode = "CA", TimeZone = "America/Toronto", Lat = 43.6532, Lon = -79.3832 },
        };

        private readonly HttpListener _listener = new HttpListener();
        private readonly IList<GeoIpRange> _table;

        public GeoIpServer(int port, IList<GeoIpRange> table = null)
        {
            _table = table ?? DefaultTable;
            _listener.Prefixes.Add("http://127.0.0.1:" + port.ToString(CultureInfo.InvariantCulture) + "/");
        }

        public void Start()
        {
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(ar);
                _listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return; // listener closed
            }

            byte[] body = Encoding.UTF8.GetBytes(Answer(context.Request));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private string Answer(HttpListenerRequest request)
        {
            string path = request.Url.AbsolutePath.TrimEnd('/');
            string asked = request.QueryString["ip"];
            if (string.IsNullOrEmpty(asked) && path.StartsWith("/json/", StringComparison.Ordinal))
            {
                asked = path.Substring("/json/".Length);
            }

            IPAddress address = request.RemoteEndPoint.Address;
            if (!string.IsNullOrEmpty(asked) && !IPAddress.TryParse(asked, out address))
            {
                return "{\"status\":\"fail\",\"message\":\"invalid query\"}";
            }

            if (address.IsIPv4MappedToIPv6)
            {
                address = address.MapToIPv4();
            }

            foreach (var range in _table)
            {
                if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && range.Contains(address))
                {
                    return string.Format(CultureInfo.InvariantCulture,
                        "{{\"status\":\"success\",\"country\":\"{0}\",\"countryCode\":\"{1}\",\"regionName\":\"{2}\",\"city\":\"{3}\",\"lat\":{4},\"lon\":{5},\"timezone\":\"{6}\",\"query\":\"{7}\"}}",
                        range.Country, range.CountryCode, range.RegionName, range.City, range.Lat, range.Lon, range.TimeZone, address);
                }
            }

            return "{\"status\":\"fail\",\"message\":\"reserved range\",\"query\":\"" + address + "\"}";
        }
    }
}
