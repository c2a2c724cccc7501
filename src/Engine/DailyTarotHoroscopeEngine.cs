using System;
using LorviVan.Entities;
using LorviVan.Services;

namespace LorviVan.Engine
{
    /// <summary>
    /// Today's reading: sun and moon positions, day and hour rulers, the sun's cards, a practice
    /// for the decan card and the soul contract line.
    /// </summary>
    public class DailyTarotHoroscopeEngine
    {
        /// <summary>
        /// The hour ruler uses the user's location when there is one, and the civil hour otherwise.
        /// </summary>
        public DailyTarotResult Generate(DateTime date, PersonaProfile persona, UserProfile user)
        {
            double sunDegree = AstronomyService.GetSunEclipticLongitude(date);
            double moonDegree = AstronomyService.GetMoonEclipticLongitude(date);
            var sun = TarotEngine.GetTarotForSun(sunDegree);
            var hourRuler = PlanetaryRulerService.GetHourRuler(date, user);

            return new DailyTarotResult
            {
                Timestamp = date,
                SunDegree = sunDegree,
                SunSign = TarotEngine.GetZodiacForDegree(sunDegree),
                MoonDegree = moonDegree,
                MoonSign = TarotEngine.GetZodiacForDegree(moonDegree),
                DayRuler = PlanetaryRulerService.GetDayRuler(date),
                HourRuler = hourRuler,
                MajorArcana = sun.Major,
                MinorArcana = sun.Minor,
                DecanArcana = sun.DecanMinor,
                Practice = TarotPracticeEngine.GetPracticeFor(sun.DecanMinor, hourRuler),
                SoulContractMessage = SoulContractEngine.GetMessage(persona, sun.Major, sun.Minor)
            };
        }
    }
}
