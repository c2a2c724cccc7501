/*
 * An immutable result that always carries a major card, a minor card, a court card and a
 * coordinate, substituting placeholders for any null argument.
 */
using LorviVan.Entities.Kabbalah;

namespace LorviVan.Entities.Resolution
{
    public sealed class ResolvedTarotCard
    {
        public MajorArcana Major { get; }
        public MinorArcana Minor { get; }
        public CourtCard Court { get; }
        public TarotCoordinate Coordinate { get; }

        public ResolvedTarotCard(
            MajorArcana major,
            MinorArcana minor,
            CourtCard court,
            TarotCoordinate coordinate)
        {
            // Passing null lists here works because the MajorArcana constructor turns them into
            // empty lists.
            Major = major ?? new MajorArcana("Unknown", null, null);
            Minor = minor ?? new MinorArcana(Enum.TarotSuit.Wands, 0, Enum.Planet.Sun, 0, 0, "Unknown", "");
            Court = court ?? CourtCard.Unknown();
            Coordinate = coordinate ?? TarotCoordinate.Unknown();
        }

        public static ResolvedTarotCard Unknown()
        {
            // Uses the same placeholders as the null fallbacks above, built fresh on each call so
            // no two Unknown results share objects.
            return new ResolvedTarotCard(
                new MajorArcana("Unknown", null, null),
                new MinorArcana(Enum.TarotSuit.Wands, 0, Enum.Planet.Sun, 0, 0, "Unknown", ""),
                CourtCard.Unknown(),
                TarotCoordinate.Unknown());
        }
    }
}
