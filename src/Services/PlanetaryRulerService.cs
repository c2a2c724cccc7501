/*
 * Thin facade that forwards to PlanetaryHourEngine for day rulers, hour rulers and the current
 * planetary hour.
 */
using LorviVan.Engine;
using LorviVan.Entities;
using System;

namespace LorviVan.Services
{
    public static class PlanetaryRulerService
    {
        public static LorviVan.Enum.Planet GetDayRuler(DateTime dateTime)
            => PlanetaryHourEngine.GetDayRuler(dateTime);

        public static PlanetaryHour GetHour(DateTime dateTime, UserProfile user)
        {
            // Returns null without calling the engine when there is no user or no location, so
            // callers must handle a null hour.
            if (user == null || user.Location == null)
            {
                return null;
            }

            return PlanetaryHourEngine.FindHourFor(user, dateTime);
        }

        /// <summary>
        /// There are two overloads: one uses only the time, and the other also passes the user to
        /// the engine.
        /// </summary>
        public static LorviVan.Enum.Planet GetHourRuler(DateTime dateTime)
            => PlanetaryHourEngine.GetHourRuler(dateTime);

        public static LorviVan.Enum.Planet GetHourRuler(DateTime dateTime, UserProfile user)
            => PlanetaryHourEngine.GetHourRuler(dateTime, user);
    }
}
