/*
 * Starts a GeoIpServer on the port taken from the LocationServiceUrl app setting, then calls
 * LocationService.GetLocationFromCurrentWanAsync and checks the result. With the default table the
 * result is a full Berlin location; with an empty range table it is null. Each test disposes the
 * server through using, which frees the port before the next test starts its own server.
 */
using System;
using System.Configuration;
using System.Threading;
using GeoIpStub;
using LorviVan.Services;
using Xunit;

namespace LorviVan.Tests
{
    public class LocationServiceTests
    {
        private static GeoIpServer StartStandIn(GeoIpRange[] table = null)
        {
            // tests/App.config points the service at 127.0.0.1; checked so no test reaches the internet.
            var url = new Uri(ConfigurationManager.AppSettings["LocationServiceUrl"]);
            Assert.Equal("127.0.0.1", url.Host);
            // When no table is passed, the tests expect the answer to be the Berlin place asserted
            // below.
            var server = new GeoIpServer(url.Port, table);
            server.Start();
            return server;
        }

        [Fact]
        public void DetectsTheLoopbackRangesPlace()
        {
            using (StartStandIn())
            {
                var location = LocationService.GetLocationFromCurrentWanAsync(CancellationToken.None).Result;
                Assert.Equal(52.52, location.Latitude);
                Assert.Equal(13.405, location.Longitude);
                Assert.Equal("Berlin", location.City);
                Assert.Equal("Land Berlin", location.RegionName);
                Assert.Equal("Germany", location.Country);
                Assert.Equal("Europe/Berlin", location.TimeZoneId);
                // LocationDate must be stamped when the lookup happens, because it is checked
                // against the local clock with a one-minute margin.
                Assert.True(DateTime.Now - location.LocationDate < TimeSpan.FromMinutes(1));
            }
        }

        [Fact]
        public void FailureAnswerGivesNull()
        {
            using (StartStandIn(new GeoIpRange[0]))
            {
                // An empty table means no range matches. The service turns that failed answer into
                // null rather than throwing, so .Result returns without an exception.
                Assert.Null(LocationService.GetLocationFromCurrentWanAsync(CancellationToken.None).Result);
            }
        }
    }
}
