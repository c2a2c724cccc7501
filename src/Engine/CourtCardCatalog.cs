/*
 * Produces the sixteen court cards by pairing each of four suits with each of four ranks, building
 * a new list on every call so one caller's changes never reach another.
 */
using System.Collections.Generic;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    public static class CourtCardCatalog
    {
        public static List<CourtCard> GetAll()
        {
            var cards = new List<CourtCard>();
            var suits = new List<TarotSuit>
            {
                TarotSuit.Wands,
                TarotSuit.Cups,
                TarotSuit.Swords,
                TarotSuit.Pentacles
            };
            var courts = new List<CourtRank>
            {
                CourtRank.Page,
                CourtRank.Knight,
                CourtRank.Queen,
                CourtRank.King
            };

            // Suit is the outer loop, so the list runs Page, Knight, Queen, King of Wands first,
            // then Cups, Swords and Pentacles.
            foreach (var suit in suits)
            {
                foreach (var courtRank in courts)
                    cards.Add(new CourtCard(suit, courtRank));
            }

            return cards;
        }
    }
}
