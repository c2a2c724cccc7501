/*
 * Computes approximate Sun and Moon positions, in degrees, for a UTC instant. Each public method
 * turns the instant into a Julian day and then into T, the number of 36525-day centuries since
 * Julian day 2451545.0. It then evaluates polynomial and sine series in T. Declination and right
 * ascension reuse the Sun's ecliptic longitude and combine it with the obliquity from
 * GetObliquityOfEcliptic.
 */
using System;

namespace LorviVan.Services
{
    public static class AstronomyService
    {
        private static readonly DateTime J2000 = new DateTime(2000, 1, 1, 12, 0, 0, DateTimeKind.Utc);

        public static double GetSunEclipticLongitude(DateTime dateTimeUtc)
        {
            // At 2000-01-01 12:00 UTC the Julian day is 2451545.0, so T = 0. One day later T is
            // about 0.0000274.
            double T = (GetJulianDay(dateTimeUtc.ToUniversalTime()) - 2451545.0) / 36525.0;

            double L0 = 280.46646 + 36000.76983 * T + 0.0003032 * T * T;
            L0 = Normalize(L0);

            double M = 357.52911 + 35999.05029 * T - 0.0001537 * T * T;
            M = Normalize(M);

            // C is a correction built from sines of M, 2M and 3M. At M = 90° it is about 1.9146°,
            // because the 2M term vanishes there.
            double C = (1.914602 - 0.004817 * T - 0.000014 * T * T) * SinDeg(M)
                     + (0.019993 - 0.000101 * T) * SinDeg(2 * M)
                     + 0.000289 * SinDeg(3 * M);

            double trueLong = L0 + C;

            double omega = 125.04 - 1934.136 * T;
            // Subtracts a fixed 0.00569° and a term of at most 0.00478° that follows omega, so
            // lambda stays within about 0.0105° of trueLong.
            double lambda = trueLong - 0.00569 - 0.00478 * SinDeg(omega);

            return Normalize(lambda);
        }

        public static double GetSunDeclination(DateTime dateTimeUtc)
        {
            double lambda = GetSunEclipticLongitude(dateTimeUtc);
            double T = (GetJulianDay(dateTimeUtc.ToUniversalTime()) - 2451545.0) / 36525.0;
            double eps = GetObliquityOfEcliptic(T);

            // The arcsine keeps the result in [-eps, +eps], roughly ±23.44°, with 0 at lambda 0°
            // or 180°.
            return RadToDeg(Math.Asin(Math.Sin(DegToRad(lambda)) * Math.Sin(DegToRad(eps))));
        }

        public static double GetSunRightAscension(DateTime dateTimeUtc)
        {
            double lambda = GetSunEclipticLongitude(dateTimeUtc);
            double T = (GetJulianDay(dateTimeUtc.ToUniversalTime()) - 2451545.0) / 36525.0;
            double eps = GetObliquityOfEcliptic(T);

            double y = Math.Cos(DegToRad(eps)) * Math.Sin(DegToRad(lambda));
            double x = Math.Cos(DegToRad(lambda));
            // Atan2 keeps the quadrant that y/x alone would lose. Its -180..180 result is then
            // shifted into [0, 360).
            double ra = RadToDeg(Math.Atan2(y, x));

            return Normalize(ra);
        }

        public static double GetMoonEclipticLongitude(DateTime dateTimeUtc)
        {
            double T = (GetJulianDay(dateTimeUtc.ToUniversalTime()) - 2451545.0) / 36525.0;

            double L0 = 218.3164477 + 481267.88123421 * T
                      - 0.0015786 * T * T + (T * T * T) / 538841.0
                      - (T * T * T * T) / 65194000.0;

            double Mm = 134.9633964 + 477198.8675055 * T;

            // A single sine term of amplitude 6.289° is added to the polynomial, so the result
            // stays within that distance of L0.
            double lambda = L0 + 6.289 * SinDeg(Mm);

            return Normalize(lambda);
        }

        private static double GetJulianDay(DateTime utc)
        {
            // A DateTime of Unspecified kind is treated as local time here and shifted to UTC.
            DateTime u = utc.ToUniversalTime();

            int year = u.Year;
            int month = u.Month;
            // Folds the time of day into a fractional day, so 18:00 adds 0.75. Milliseconds are
            // dropped.
            double day = u.Day + (u.Hour + u.Minute / 60.0 + u.Second / 3600.0) / 24.0;

            // January and February count as months 13 and 14 of the previous year, which keeps the
            // month term below continuous across year ends.
            if (month <= 2)
            {
                year -= 1;
                month += 12;
            }

            int A = year / 100;
            int B = 2 - A + (A / 4);

            // Worked example for 2000-01-01 12:00: year 1999, month 13, day 1.5, A 19, B -13. That
            // gives 2452653 + 428 + 1.5 - 13 - 1524.5 = 2451545.0.
            double jd = Math.Floor(365.25 * (year + 4716))
                      + Math.Floor(30.6001 * (month + 1))
                      + day + B - 1524.5;

            return jd;
        }

        private static double GetObliquityOfEcliptic(double T)
        {
            double seconds =
                21.448
                - T * (46.815 + T * (0.00059 - T * 0.001813));

            // Despite its name, this value is in degrees, built as 23° 26′ plus the computed
            // seconds. At T = 0 it is 23.43929°. The Omega term then lowers the result to about
            // 23.4378°.
            double arcSeconds = 23.0 + (26.0 + (seconds / 60.0)) / 60.0;

            double Omega = 125.04 - 1934.136 * T;
            double eps0 = arcSeconds + 0.00256 * CosDeg(Omega);

            return eps0;
        }

        private static double Normalize(double deg)
        {
            // The % operator keeps the sign of its left operand, so -30 stays -30 and the next
            // line turns it into 330. For 725 the result is 5.
            deg %= 360.0;
            if (deg < 0) deg += 360.0;
            return deg;
        }

        private static double DegToRad(double d) => d * Math.PI / 180.0;
        private static double RadToDeg(double r) => r * 180.0 / Math.PI;
        private static double SinDeg(double d) => Math.Sin(DegToRad(d));
        private static double CosDeg(double d) => Math.Cos(DegToRad(d));
    }
}
