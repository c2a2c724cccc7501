using System;

namespace LorviVan.Engine
{
    public static class SunCalculator
    {
        // zenith used for sunrise/sunset calculations (USNO style)
        private const double Zenith = 90.833; 

        /// <summary>
        /// Despite the name, this returns a UTC DateTime on the input date's calendar day.
        /// </summary>
        public static DateTime SunriseLocal(DateTime date, double lat, double lon)
        {
            return CalculateSunEventUtc(date, lat, lon, sunrise:true);
        }

        public static DateTime SunsetLocal(DateTime date, double lat, double lon)
        {
            return CalculateSunEventUtc(date, lat, lon, sunrise:false);
        }

        // Core algorithm returning UTC DateTime (USNO methodology).
        private static DateTime CalculateSunEventUtc(DateTime date, double latitude, double longitude, bool sunrise)
        {
            var d = date.Date; // date part only
            int dayOfYear = d.DayOfYear;

            // lngHour
            double lngHour = longitude / 15.0;

            // t (approx)
            double t;
            // The event time is first estimated as 06:00 local for sunrise and 18:00 local for
            // sunset, shifted by longitude in hours.
            if (sunrise)
                t = dayOfYear + ((6.0 - lngHour) / 24.0);
            else
                t = dayOfYear + ((18.0 - lngHour) / 24.0);

            // Sun's mean anomaly (degrees)
            double M = (0.9856 * t) - 3.289;

            // Sun's true longitude (degrees)
            double L = M + (1.915 * SinDeg(M)) + (0.020 * SinDeg(2 * M)) + 282.634;
            L = NormalizeDegrees(L);

            // Right ascension
            double RA = Atan2Deg(0.91764 * SinDeg(L), CosDeg(L));
            RA = NormalizeDegrees(RA);

            // adjust RA to the same quadrant as L
            double Lquadrant = Math.Floor(L / 90.0) * 90.0;
            double RAquadrant = Math.Floor(RA / 90.0) * 90.0;
            // Atan2 can put RA in a different quadrant from L. This moves RA into L's 90-degree
            // band.
            RA = RA + (Lquadrant - RAquadrant);
            RA = RA / 15.0; // convert to hours

            // Sun declination
            double sinDec = 0.39782 * SinDeg(L);
            double cosDec = CosDeg(RadToDeg(Math.Asin(sinDec)));

            // Sun's local hour angle
            double cosH = (CosDeg(Zenith) - (sinDec * SinDeg(latitude))) / (cosDec * CosDeg(latitude));

            // If cosH > 1 -> sun never rises; if cosH < -1 -> sun never sets.
            if (cosH > 1)
            {
                // Sun never rises on that day (polar night)
                return new DateTime(d.Year, d.Month, d.Day, 0, 0, 0, DateTimeKind.Utc);
            }
            // In polar night the event is pinned to 00:00 UTC. In polar day sunrise is pinned to
            // 00:00 and sunset to 23:59:59 UTC. So the day length becomes 0 or almost 24 hours.
            if (cosH < -1)
            {
                // Sun never sets (polar day) -> sunrise at start of day, sunset at end of day
                if (sunrise) return new DateTime(d.Year, d.Month, d.Day, 0, 0, 0, DateTimeKind.Utc);
                return new DateTime(d.Year, d.Month, d.Day, 23, 59, 59, DateTimeKind.Utc);
            }

            // H in hours
            double H;
            if (sunrise)
            {
                // For sunrise the hour angle is measured the other way round, as 360 minus the
                // arccos.
                H = 360.0 - AcosDeg(cosH);
            }
            else
            {
                H = AcosDeg(cosH);
            }
            H = H / 15.0; // convert to hours

            // Local mean time of event
            double T = H + RA - (0.06571 * t) - 6.622;

            // Adjust back to UTC
            double UT = NormalizeHours(T - lngHour);

            // Convert UT (decimal hours) into DateTime UTC by h:m
            int hh = (int)Math.Floor(UT);
            double rem = (UT - hh) * 60.0;
            int mm = (int)Math.Floor(rem);
            // Rounding seconds can give 60, so the carries below push it into minutes and hours.
            // The final hour can reach 24, which AddHours moves to the next day.
            int ss = (int)Math.Round((rem - mm) * 60.0);

            // Carry seconds/minutes if needed
            if (ss >= 60) { ss -= 60; mm++; }
            if (mm >= 60) { mm -= 60; hh++; }

            var utc = new DateTime(d.Year, d.Month, d.Day, 0, 0, 0, DateTimeKind.Utc);
            utc = utc.AddHours(hh).AddMinutes(mm).AddSeconds(ss);

            return utc;
        }

        // Trig helpers in degrees
        private static double SinDeg(double deg) => Math.Sin(DegToRad(deg));
        private static double CosDeg(double deg) => Math.Cos(DegToRad(deg));
        private static double TanDeg(double deg) => Math.Tan(DegToRad(deg));
        private static double AcosDeg(double x) => RadToDeg(Math.Acos(x));
        private static double Atan2Deg(double y, double x) => RadToDeg(Math.Atan2(y, x));

        private static double DegToRad(double d) => d * Math.PI / 180.0;
        private static double RadToDeg(double r) => r * 180.0 / Math.PI;
        private static double NormalizeDegrees(double deg)
        {
            deg %= 360.0;
            if (deg < 0) deg += 360.0;
            return deg;
        }
        private static double NormalizeHours(double h)
        {
            h %= 24.0;
            if (h < 0) h += 24.0;
            return h;
        }
    }
}
