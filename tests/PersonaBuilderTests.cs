/*
 * Builds a persona from a profile with a fixed UTC location timestamp and checks numerology, the
 * daily tarot and the hourly guidance derived from the planetary hours. The second test calls
 * NumerologyEngine directly to show how sums are reduced and what an unset input yields.
 */
using System;
using System.Linq;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Enum;
using Xunit;

namespace LorviVan.Tests
{
    public class PersonaBuilderTests
    {
        [Fact]
        public void BuildFillsNumerologyDailyTarotAndHourlyGuidance()
        {
            // The location timestamp becomes the daily tarot's Timestamp. Fixing it therefore
            // fixes the sun sign, the day ruler and the cards asserted below.
            var now = new DateTime(2024, 6, 21, 12, 0, 0, DateTimeKind.Utc);
            var user = new UserProfile
            {
                FullName = "John Smith",
                BirthDate = new DateTime(1990, 5, 17),
                Location = new Location(52.37, 4.89, now)
            };

            var persona = PersonaBuilder.Build(user);

            // 1+9+9+0+0+5+1+7 = 32 -> 5; letters 44 -> 8; vowels O+I = 15; consonants 29 -> 11.
            var n = persona.Numerology;
            Assert.Equal(new[] { 5, 8, 15, 11 }, new[] { n.LifePath, n.Expression, n.SoulUrge, n.Personality });
            Assert.Equal(HebrewAnchor.Dalet, persona.MajorArchetype.Hebrew); // The Empress (sun at 56°)

            var daily = persona.DailyTarot;
            Assert.Equal(now, daily.Timestamp);
            Assert.Equal(ZodiacSign.Cancer, daily.SunSign);
            Assert.Equal(Planet.Venus, daily.DayRuler);
            var hours = persona.PlanetaryHours.Hours;
            // Single needs exactly one half-open hour span to hold now; overlapping spans or a gap
            // at now fail here.
            Assert.Equal(hours.Single(h => h.StartTime <= now && now < h.EndTime).PlanetRuler, daily.HourRuler);
            Assert.Equal("The Hierophant", daily.MajorArcana.CardName);
            Assert.Equal(TarotSuit.Cups, daily.DecanArcana.Suit);
            // Same checks identity: the practice holds the decan card object itself.
            Assert.Same(daily.DecanArcana, daily.Practice.Card);
            Assert.False(string.IsNullOrEmpty(daily.Practice.Description));
            Assert.StartsWith("Core: The Hierophant.", daily.SoulContractMessage);
            Assert.Contains("Life path: 5.", daily.SoulContractMessage);

            Assert.Equal(24, persona.HourlyGuidance.Count);
            // The guidance follows the planetary hours one for one and in order, and each entry
            // wraps its hour.
            Assert.Equal(hours, persona.HourlyGuidance.Select(g => g.PlanetaryRuler));
            Assert.Equal("Leadership, visibility, publishing.", persona.HourlyGuidance.First(g => g.PlanetaryRuler.PlanetRuler == Planet.Sun).ExternalAction);
            Assert.Equal("Planning, discipline, structure.", persona.HourlyGuidance.First(g => g.PlanetaryRuler.PlanetRuler == Planet.Saturn).ExternalAction);
            // Every hour shares one internal practice, while the external action varies with the
            // hour's planet.
            Assert.All(persona.HourlyGuidance, g => Assert.Equal("Focus on creativity and expression.", g.InternalPractice));
        }

        [Fact]
        public void NumbersReduceToAtMost21AndZeroMeansNotComputed()
        {
            // A digit sum of 21 is kept as it is, while a sum of 42 reduces to 4+2 = 6.
            Assert.Equal(21, NumerologyEngine.ComputeLifePath(new DateTime(1990, 1, 1)));
            Assert.Equal(6, NumerologyEngine.ComputeLifePath(new DateTime(1999, 12, 29)));
            // An unset date and an empty name both give 0, meaning not computed.
            Assert.Equal(0, NumerologyEngine.ComputeLifePath(DateTime.MinValue));
            Assert.Equal(0, NumerologyEngine.ComputeExpression(""));
        }
    }
}
