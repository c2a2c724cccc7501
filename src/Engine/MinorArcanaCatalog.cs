/*
 * Query helpers over TarotEngine's minor card data. GetBySuit and GetByPlanet build new filtered
 * lists with LINQ. GetAll returns TarotEngine.MinorSuits directly. GetByZodiac returns the list
 * mapped to the sign, or a new empty list when the sign has no entry.
 */
using System.Collections.Generic;
using System.Linq;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    public static class MinorArcanaCatalog
    {
        public static List<MinorArcana> GetAll()
        {
            return TarotEngine.MinorSuits;
        }

        public static List<MinorArcana> GetBySuit(TarotSuit suit)
        {
            return TarotEngine.MinorSuits.Where(m => m.Suit == suit).ToList();
        }

        public static List<MinorArcana> GetByPlanet(Planet planet)
        {
            return TarotEngine.MinorSuits.Where(m => m.Ruler == planet).ToList();
        }

        public static List<MinorArcana> GetByZodiac(ZodiacSign sign)
        {
            if (TarotEngine.ZodiacToMinor.TryGetValue(sign, out var list))
            {
                return list;
            }

            return new List<MinorArcana>();
        }
    }
}
