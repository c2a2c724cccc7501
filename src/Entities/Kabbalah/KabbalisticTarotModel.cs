/*
 * Holds two immutable descriptors for placing a card on the Tree of Life: a full coordinate, and
 * the two sefirot a path joins. Both constructors turn any zero or negative enum value into None,
 * and each type offers an Unknown factory with every field set to None.
 */
using LorviVan.Enum;

namespace LorviVan.Entities.Kabbalah
{
    public sealed class TarotCoordinate
    {
        public TarotLayer Layer { get; }
        public TreeOfLifePath Path { get; }
        public KabbalisticWorld World { get; }
        public Sefira Sephira { get; }
        public DaathDomain Daath { get; }
        public TarotSuit Suit { get; }
        public CourtRank CourtRank { get; }

        public TarotCoordinate(TarotLayer layer,
            TreeOfLifePath path,
            KabbalisticWorld world,
            Sefira sephira,
            DaathDomain daath,
            TarotSuit suit,
            CourtRank courtRank)
        {
            // Values at or below zero, such as an enum cast from -4, are stored as None; positive
            // values are kept even if no named member matches them.
            Layer = layer <= 0 ? TarotLayer.None : layer;
            Path = path <= 0 ? TreeOfLifePath.None : path;
            World = world <= 0 ? KabbalisticWorld.None : world;
            Sephira = sephira <= 0 ? Sefira.None : sephira;
            Daath = daath <= 0 ? DaathDomain.None : daath;
            Suit = suit <= 0 ? TarotSuit.None : suit;
            CourtRank = courtRank <= 0 ? CourtRank.None : courtRank;
        }

        public static TarotCoordinate Unknown()
        {
            return new TarotCoordinate(
                TarotLayer.None,
                TreeOfLifePath.None,
                KabbalisticWorld.None,
                Sefira.None,
                DaathDomain.None,
                TarotSuit.None,
                CourtRank.None);
        }

        /// <summary>
        /// True only when six properties equal the literal 0 and CourtRank equals CourtRank.None; a
        /// coordinate with any one of these fields set returns false.
        /// </summary>
        public bool IsUnknown()
        {
            return Layer == 0
                && Path == 0
                && World == 0
                && Sephira == 0
                && Daath == 0
                && Suit == 0
                && CourtRank == CourtRank.None;
        }
    }

    public sealed class TreeOfLifePathEndpoints
    {
        public TreeOfLifePath Path { get; }
        public Sefira From { get; }
        public Sefira To { get; }

        public TreeOfLifePathEndpoints(TreeOfLifePath path, Sefira from, Sefira to)
        {
            // Same clamping as the coordinate: a non-positive path or sefira becomes None.
            Path = path <= 0 ? TreeOfLifePath.None : path;
            From = from <= 0 ? Sefira.None : from;
            To = to <= 0 ? Sefira.None : to;
        }

        public static TreeOfLifePathEndpoints Unknown()
        {
            return new TreeOfLifePathEndpoints(
                TreeOfLifePath.None,
                Sefira.None,
                Sefira.None);
        }
    }
}
