/*
 * One planetary hour: its time span, ruling planet, two guidance texts, a day/night flag and a
 * double-ruler flag.
 */
using LorviVan.Enum;
using System;

namespace LorviVan.Entities
{
    public class PlanetaryHour
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public Planet PlanetRuler { get; set; }
        public string GuidanceExternal { get; set; }
        public string GuidanceInternal { get; set; }
        public bool IsDayHour { get; set; }       // true if it belongs to sunrise-to-sunset, false if night
        public bool IsDoubleRuler { get; set; }

        public PlanetaryHour(
            DateTime startTime,
            DateTime endTime,
            Planet planetRuler,
            string guidanceExternal,
            string guidanceInternal,
            bool isDayHour,
            bool isDoubleRuler)
        {
            StartTime = startTime;
            EndTime = endTime;
            PlanetRuler = planetRuler;
            // Null guidance falls back to fixed default texts. An empty string is kept as is,
            // because only null triggers the fallback.
            GuidanceExternal = guidanceExternal ?? "Excercise";
            GuidanceInternal = guidanceInternal ?? "Meditate";
            IsDayHour = isDayHour;
            IsDoubleRuler = isDoubleRuler;
        }
    }
}
