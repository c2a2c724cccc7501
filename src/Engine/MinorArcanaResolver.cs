/*
 * Turns an absolute degree into a Minor Arcana card. It first finds the zodiac sign, then the
 * whole-degree position inside that sign, then looks up the card for that sign and position
 * through TarotEngine.
 */
using System.Linq;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    public static class MinorArcanaResolver
    {
        public static MinorArcana Resolve(ArchetypeProfile profile, double degree)
        {
            // Determine zodiac sign from degree
            ZodiacSign sign = TarotEngine.GetZodiacForDegree(degree);

            // Determine position within sign
            int pos = TarotEngine.GetDegreeInSign(degree);

            // Lookup minor arcana
            MinorArcana minor = TarotEngine.GetMinorForZodiacSign(sign, pos);

            // When the lookup finds nothing, a placeholder Wands card named "Unknown" with a Sun
            // ruler is returned instead, so callers never receive null.
            if (minor == null)
            {
                return new MinorArcana(
                    TarotSuit.Wands,
                    0,
                    Planet.Sun,
                    0,
                    0,
                    "Unknown",
                    "");
            }

            return minor;
        }
    }
}
