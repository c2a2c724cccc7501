/*
 * Carries one day's sun and moon signs and degrees, the day and hour rulers, and the tarot cards
 * and practice derived from them.
 */
using LorviVan.Enum;
using System;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class DailyTarotResult
    {
        public DateTime Timestamp { get; set; }

        public ZodiacSign SunSign { get; set; }
        public ZodiacSign MoonSign { get; set; }

        public double SunDegree { get; set; }
        public double MoonDegree { get; set; }

        public Planet DayRuler { get; set; }
        public Planet HourRuler { get; set; }

        /// <summary>
        /// The initializers give placeholder cards instead of null. The decan placeholder is a
        /// Wands card numbered 0 with empty text, so an unset result is recognised by that content
        /// rather than by null.
        /// </summary>
        public MajorArcana MajorArcana { get; set; } = new MajorArcana("Unknown", new List<string>(), new List<Planet>());
        public List<MinorArcana> MinorArcana { get; set; } = new List<MinorArcana>();
        public MinorArcana DecanArcana { get; set; } = new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "", "");

        public TarotPractice Practice { get; set; } = new TarotPractice();
        public string SoulContractMessage { get; set; } = string.Empty;
    }
}
