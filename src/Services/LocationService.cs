using System;
using System.Configuration;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using LorviVan.Entities;

namespace LorviVan.Services
{
    /// <summary>
    /// Detects the location of the computer's public (WAN) address by asking an IP-geolocation web
    /// service that answers ip-api.com style JSON. The service address is the appSettings key
    /// "LocationServiceUrl" in the program's config file; without it the public service is asked.
    /// </summary>
    public static class LocationService
    {
        private const string DefaultServiceUrl = "http://ip-api.com/json/";

        /// <summary>
        /// Short on purpose: the Dashboard waits on this lookup without a timeout of its own.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };

        /// <summary>
        /// Returns null when the service cannot be reached, times out, is cancelled or answers
        /// without coordinates (its failure answer has none). LocationDate is the time of the answer.
        /// </summary>
        public static async Task<Location> GetLocationFromCurrentWanAsync(CancellationToken cancellationToken)
        {
            var url = ConfigurationManager.AppSettings["LocationServiceUrl"];
            if (string.IsNullOrWhiteSpace(url))
            {
                url = DefaultServiceUrl;
            }

            try
            {
                using (var response = await Client.GetAsync(url, cancellationToken).ConfigureAwait(false))
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        return null;
                    }

                    var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    using (var document = JsonDocument.Parse(json))
                    {
                        var root = document.RootElement;
                        if (!root.TryGetProperty("lat", out var lat) || lat.ValueKind != JsonValueKind.Number
                            || !root.TryGetProperty("lon", out var lon) || lon.ValueKind != JsonValueKind.Number)
                        {
                            return null;
                        }

                        return new Location(lat.GetDouble(), lon.GetDouble(), DateTime.Now)
                        {
                            City = GetText(root, "city"),
                            RegionName = GetText(root, "regionName"),
                            Country = GetText(root, "country"),
                            TimeZoneId = GetText(root, "timezone")
                        };
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        private static string GetText(JsonElement root, string name)
        {
            return root.TryGetProperty(name, out var value) && value.ValueKind == JsonValueKind.String ? value.GetString() : null;
        }
    }
}
