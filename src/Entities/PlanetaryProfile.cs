/*
 * Holds a day's planetary hours, the current hour, and the decan list that PlanetaryProfileService
 * fills with one entry per hour.
 */
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class PlanetaryProfile
    {
        public List<PlanetaryHour> Hours { get; set; }
        public PlanetaryHour CurrentHour { get; set; }
        public List<Decan> DailyDecans { get; set; }

        public PlanetaryProfile()
        {
            Hours = new List<PlanetaryHour>();
            // Stays null until a current hour is assigned.
            CurrentHour = null;
            DailyDecans = new List<Decan>();
        }
    }
}
