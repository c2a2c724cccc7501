/*
 * Computes planetary hours: sunrise to sunset and sunset to the next sunrise are each split into
 * 12 equal hours, with rulers cycling through the Chaldean order from the weekday's ruler. Sunrise
 * and sunset come from SunCalculator as UTC times. FindHourFor searches hour tables built for the
 * moment's UTC day and its neighbours, and GetHourRuler falls back to a clock-hour rotation when
 * no located hour is found.
 */
using LorviVan.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Planet = LorviVan.Enum.Planet;

namespace LorviVan.Engine
{
    public static class PlanetaryHourEngine
    {
        /// <summary>
        /// Each hour takes the next planet, wrapping by modulo. On Sunday, the Sun is at index 3,
        /// so the first hours run Sun, Venus, Mercury. Hour 25 gives (3+24)%7 = 6, the Moon, which
        /// is Monday's ruler.
        /// </summary>
        private static readonly Planet[] Sequence = new[] { Planet.Saturn, Planet.Jupiter, Planet.Mars, Planet.Sun, Planet.Venus, Planet.Mercury, Planet.Moon };

        /// <summary>
        /// The default arm is reached only by values outside the seven days.
        /// </summary>
        public static Planet RulerOfDay(DayOfWeek d) => d switch
        {
            DayOfWeek.Sunday => Planet.Sun,
            DayOfWeek.Monday => Planet.Moon,
            DayOfWeek.Tuesday => Planet.Mars,
            DayOfWeek.Wednesday => Planet.Mercury,
            DayOfWeek.Thursday => Planet.Jupiter,
            DayOfWeek.Friday => Planet.Venus,
            DayOfWeek.Saturday => Planet.Saturn,
            _ => Planet.Sun
        };

        public static Planet GetDayRuler(DateTime date) => RulerOfDay(date.DayOfWeek);
        public static Planet GetHourRuler(DateTime moment) => GetHourRuler(moment, null);

        /// <summary>
        /// A located hour wins unless its ruler is None; a null profile, no location or no matching
        /// hour falls back to the clock-based rotation.
        /// </summary>
        public static Planet GetHourRuler(DateTime moment, UserProfile? profile)
        {
            var hour = FindHourFor(profile, moment);
            if (hour != null && hour.PlanetRuler != Planet.None)
                return hour.PlanetRuler;

            return GetCivilHourRuler(moment);
        }

        public static List<PlanetaryHour> BuildDailyHours(UserProfile profile)
        {
            var anchorDate = profile?.Location?.LocationDate ?? DateTime.UtcNow;
            return BuildDailyHours(profile, anchorDate);
        }

        public static List<PlanetaryHour> BuildDailyHours(UserProfile profile, DateTime anchorDate)
        {
            if (profile == null || profile.Location == null)
                return new List<PlanetaryHour>();

            // SunCalculator uses only the date part of the anchor, so both events fall on that
            // date.
            var sunrise = SunCalculator.SunriseLocal(anchorDate, profile.Location.Latitude, profile.Location.Longitude);
            var sunset = SunCalculator.SunsetLocal(anchorDate, profile.Location.Latitude, profile.Location.Longitude);
            // Both events fall on the anchor's UTC day. Where one of them belongs to another UTC day,
            // sunset comes before sunrise: east of Greenwich sunrise is a day earlier, west of it
            // sunset is a day later.
            if (sunset < sunrise)
            {
                if (profile.Location.Longitude > 0) sunrise = sunrise.AddDays(-1);
                else sunset = sunset.AddDays(1);
            }

            var dayDiff = sunset - sunrise;
            // The next sunrise is taken as this sunrise plus one day, not recomputed for the
            // following date.
            var nextSunrise = sunrise.AddDays(1);
            var nightDiff = nextSunrise - sunset;

            // For example, a sunrise at 06:00 and a sunset at 18:30 give 750/12 = 62.5-minute day
            // hours. The night until 06:00 gives 690/12 = 57.5-minute night hours.
            var dayLen = dayDiff.TotalMinutes / 12.0;
            var nightLen = nightDiff.TotalMinutes / 12.0;

            var result = new List<PlanetaryHour>(24);
            var anchor = RulerOfDay(anchorDate.DayOfWeek);
            // RulerOfDay only returns planets contained in Sequence, so this index is always
            // found.
            var anchorIndex = Array.IndexOf(Sequence, anchor);

            var cur = sunrise;
            var idx = anchorIndex;

            for (int i = 0; i < 12; i++)
            {
                var start = cur;
                var end = start.AddMinutes(dayLen);
                var ruler = Sequence[idx % Sequence.Length];
                // This flag marks hours 1, 8, 15 and 22, whose ruler equals the day's ruler.
                bool isMatch = ruler == anchor;
                result.Add(new PlanetaryHour(start.ToUniversalTime(), end.ToUniversalTime(), ruler, null, null, true, isMatch));
                cur = end; idx++;
            }

            for (int i = 0; i < 12; i++)
            {
                var start = cur;
                var end = start.AddMinutes(nightLen);
                var ruler = Sequence[idx % Sequence.Length];
                bool isMatch = ruler == anchor;
                result.Add(new PlanetaryHour(start.ToUniversalTime(), end.ToUniversalTime(), ruler, null, null, false, isMatch));
                cur = end; idx++;
            }

            return result;
        }

        public static PlanetaryHour FindCurrentHourFor(UserProfile profile)
            => FindHourFor(profile, DateTime.UtcNow);

        public static PlanetaryHour FindHourFor(UserProfile profile, DateTime moment)
        {
            if (profile == null || profile.Location == null)
                return null;

            var utcMoment = moment.Kind == DateTimeKind.Utc ? moment : moment.ToUniversalTime();
            // Today's table is searched first, then yesterday's, because a moment before sunrise
            // belongs to the previous day's night, and then tomorrow's.
            var anchors = new[] { utcMoment, utcMoment.AddDays(-1), utcMoment.AddDays(1) };

            foreach (var anchor in anchors)
            {
                var day = BuildDailyHours(profile, anchor);
                // The start is inclusive and the end exclusive, so a boundary moment belongs to
                // the later hour.
                var match = day.FirstOrDefault(h => utcMoment >= h.StartTime && utcMoment < h.EndTime);
                if (match != null)
                    return match;
            }

            return null;
        }

        private static Planet GetCivilHourRuler(DateTime moment)
        {
            var anchor = GetDayRuler(moment);
            var anchorIndex = Array.IndexOf(Sequence, anchor);
            if (anchorIndex < 0)
                return Planet.None;

            // Clock hour 0 takes the day ruler, and each hour steps once through the sequence. For
            // example, Sunday at 03:00 gives (3+3)%7 = 6, the Moon.
            return Sequence[(anchorIndex + moment.Hour) % Sequence.Length];
        }
    }
}
