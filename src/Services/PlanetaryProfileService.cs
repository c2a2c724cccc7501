/*
 * Derives one decan per planetary hour from the sun's ecliptic longitude at that hour's start
 * time.
 */
using LorviVan.Engine;
using LorviVan.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorviVan.Services
{
    public static class PlanetaryProfileService
    {
        public static void PopulateDailyDecans(PlanetaryProfile profile)
        {
            // A null profile or a null hour list leaves DailyDecans unchanged.
            if (profile == null || profile.Hours == null)
                return;

            List<Decan> dailyDecans = new List<Decan>(profile.Hours.Count);
            foreach (PlanetaryHour hour in profile.Hours)
            {
                double sunLongitude = AstronomyService.GetSunEclipticLongitude(hour.StartTime);
                Decan decan = TarotEngine.GetDecanReading(sunLongitude);
                dailyDecans.Add(decan);
            }

            // Replaces the list wholesale and keeps it index-aligned with Hours, so DailyDecans[i]
            // belongs to Hours[i].
            profile.DailyDecans = dailyDecans;
        }
    }
}
