using System.Linq;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    /// <summary>
    /// Guidance for one planetary hour. The texts are the English keys that
    /// TarotDisplayLocalizer.Text translates, so they must stay word for word.
    /// </summary>
    public static class AdvisorEngine
    {
        private const string CreativityFocus = "Focus on creativity and expression.";
        private const string IntrospectionFocus = "Focus on introspection and truth-seeking.";
        private const string MasteryFocus = "Focus on mastery and leadership.";
        private const string RelationshipFocus = "Focus on harmonizing relationships.";

        /// <summary>
        /// The external action follows the hour's ruler; the inner practice follows the life path,
        /// or the suit of the decan's minor when the life path is not computed. HourDecan is left
        /// for the caller.
        /// </summary>
        public static HourlyGuidance Advise(PersonaProfile persona, NumerologyProfile numerology, PlanetaryHour hour, double decanDegree)
        {
            int lifePath = numerology?.LifePath ?? 0;
            return new HourlyGuidance
            {
                Hour = hour.StartTime,
                PlanetaryRuler = hour,
                ExternalAction = ActivityFor(hour.PlanetRuler),
                InternalPractice = lifePath > 0 ? FocusForNumber(lifePath) : FocusForDecan(decanDegree),
                NumerologyModifiers = new NumerologyModifiers(lifePath, numerology?.Expression ?? 0),
                ArchetypeModifiers = new ArchetypeModifiers
                {
                    MajorArchetype = persona?.CurrentMajorArchetype ?? new ArchetypeProfile(),
                    MinorArchetype = persona?.CurrentMinorArchetype ?? new ArchetypeProfile(),
                    ElementalBalance = persona?.CurrentElementalBalanceMajor ?? Element.Spirit
                }
            };
        }

        private static string ActivityFor(Planet ruler)
        {
            switch (ruler)
            {
                case Planet.Sun: return "Leadership, visibility, publishing.";
                case Planet.Moon: return "Reflection, journaling, dream work.";
                case Planet.Mercury: return "Writing, coding, communication.";
                case Planet.Venus: return "Design, art, relationship.";
                case Planet.Mars: return "Action, courage, clearing obstacles.";
                case Planet.Jupiter: return "Teaching, expansion, generosity.";
                case Planet.Saturn: return "Planning, discipline, structure.";
                default: return "General inner work.";
            }
        }

        /// <summary>
        /// Works on the number's digit root, so 12 reads as 3: 1, 4, 8 mastery; 2, 6
        /// relationships; 3, 5 creativity; 7, 9 introspection.
        /// </summary>
        private static string FocusForNumber(int number)
        {
            switch ((number - 1) % 9 + 1)
            {
                case 2: case 6: return RelationshipFocus;
                case 3: case 5: return CreativityFocus;
                case 7: case 9: return IntrospectionFocus;
                default: return MasteryFocus;
            }
        }

        private static string FocusForDecan(double decanDegree)
        {
            switch (TarotEngine.GetMinorForDegree(decanDegree).FirstOrDefault()?.Suit ?? TarotSuit.None)
            {
                case TarotSuit.Wands: return CreativityFocus;
                case TarotSuit.Cups: return RelationshipFocus;
                case TarotSuit.Swords: return IntrospectionFocus;
                case TarotSuit.Pentacles: return MasteryFocus;
                default: return "General inner work.";
            }
        }
    }
}
