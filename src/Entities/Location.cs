/*
 * Stores where and when a reading applies, plus optional place names.
 */
using System;
using System.Text.Json.Serialization;

namespace LorviVan.Entities
{
    public class Location
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTime LocationDate { get; set; }

        /// <summary>
        /// Excluded from JSON, so this object is lost across save and load; only the TimeZoneId
        /// string is kept.
        /// </summary>
        [JsonIgnore]
        public TimeZone TimeZone { get; set; }

        public string TimeZoneId { get; set; }
        public string City { get; set; }
        public string RegionName { get; set; }
        public string Country { get; set; }
        public string DisplayName { get; set; }

        public Location()
        {
        }

        public Location(double latitude, double longitude, DateTime locationDate)
        {
            Latitude = latitude;
            Longitude = longitude;
            LocationDate = locationDate;
        }

        public bool IsMeaningful()
        {
            // Returns true as soon as either coordinate is more than a tiny tolerance away from
            // zero, the date is set, or any name has text. A default-constructed Location at 0,0
            // with DateTime.MinValue and null names returns false.
            return Math.Abs(Latitude) > 0.0000001
                || Math.Abs(Longitude) > 0.0000001
                || LocationDate > DateTime.MinValue
                || !string.IsNullOrWhiteSpace(City)
                || !string.IsNullOrWhiteSpace(RegionName)
                || !string.IsNullOrWhiteSpace(Country)
                || !string.IsNullOrWhiteSpace(DisplayName);
        }
    }
}
