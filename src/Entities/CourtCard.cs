/*
 * Immutable suit-and-rank pair, with Unknown giving the None/None card.
 */
using LorviVan.Enum;

namespace LorviVan.Entities
{
    public sealed class CourtCard
    {
        public TarotSuit Suit { get; }
        public CourtRank Rank { get; }

        public CourtCard(TarotSuit suit, CourtRank rank)
        {
            // Any value at or below None, including negative casts, is clamped to None; values
            // above None pass through unchecked.
            Suit = suit <= TarotSuit.None ? TarotSuit.None : suit;
            Rank = rank <= CourtRank.None ? CourtRank.None : rank;
        }

        public static CourtCard Unknown() => new CourtCard(TarotSuit.None, CourtRank.None);
    }
}
