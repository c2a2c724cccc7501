using System.Collections.Generic;
using LorviVan.Entities;
using LorviVan.Entities.Kabbalah;
using LorviVan.Enum;
using LorviVan.Services;

namespace LorviVan.Engine
{
    /// <summary>
    /// Places cards on the Tree of Life. Majors are identified by TarotEngine.GetMajorNumber, and
    /// any card that cannot be placed (null, "Unknown", number 0 or -1 placeholders) gets
    /// TarotCoordinate.Unknown() instead of null.
    /// </summary>
    public static class TreeOfLifeEngine
    {
        /// <summary>
        /// Major number n sits on letter path n + 1, from 0 Aleph to 21 Tav, so the cast is safe
        /// for 0-21 only.
        /// </summary>
        private static TreeOfLifePath PathForNumber(int majorNumber)
            => majorNumber >= 0 && majorNumber <= 21 ? (TreeOfLifePath)(majorNumber + 1) : TreeOfLifePath.None;

        /// <summary>The classical tree: the two sephirot of each letter path.</summary>
        private static readonly Dictionary<TreeOfLifePath, TreeOfLifePathEndpoints> ClassicalPathEndpoints = new Dictionary<TreeOfLifePath, TreeOfLifePathEndpoints>
        {
            { TreeOfLifePath.Aleph, new TreeOfLifePathEndpoints(TreeOfLifePath.Aleph, Sefira.Keter, Sefira.Chokmah) },
            { TreeOfLifePath.Beth, new TreeOfLifePathEndpoints(TreeOfLifePath.Beth, Sefira.Keter, Sefira.Binah) },
            { TreeOfLifePath.Gimel, new TreeOfLifePathEndpoints(TreeOfLifePath.Gimel, Sefira.Keter, Sefira.Tiferet) },
            { TreeOfLifePath.Dalet, new TreeOfLifePathEndpoints(TreeOfLifePath.Dalet, Sefira.Chokmah, Sefira.Binah) },
            { TreeOfLifePath.He, new TreeOfLifePathEndpoints(TreeOfLifePath.He, Sefira.Chokmah, Sefira.Tiferet) },
            { TreeOfLifePath.Vav, new TreeOfLifePathEndpoints(TreeOfLifePath.Vav, Sefira.Chokmah, Sefira.Chesed) },
            { TreeOfLifePath.Zayin, new TreeOfLifePathEndpoints(TreeOfLifePath.Zayin, Sefira.Binah, Sefira.Tiferet) },
            { TreeOfLifePath.Chet, new TreeOfLifePathEndpoints(TreeOfLifePath.Chet, Sefira.Binah, Sefira.Geburah) },
            { TreeOfLifePath.Tet, new TreeOfLifePathEndpoints(TreeOfLifePath.Tet, Sefira.Chesed, Sefira.Geburah) },
            { TreeOfLifePath.Yod, new TreeOfLifePathEndpoints(TreeOfLifePath.Yod, Sefira.Chesed, Sefira.Tiferet) },
            { TreeOfLifePath.Kaf, new TreeOfLifePathEndpoints(TreeOfLifePath.Kaf, Sefira.Chesed, Sefira.Netzach) },
            { TreeOfLifePath.Lamed, new TreeOfLifePathEndpoints(TreeOfLifePath.Lamed, Sefira.Geburah, Sefira.Tiferet) },
            { TreeOfLifePath.Mem, new TreeOfLifePathEndpoints(TreeOfLifePath.Mem, Sefira.Geburah, Sefira.Hod) },
            { TreeOfLifePath.Nun, new TreeOfLifePathEndpoints(TreeOfLifePath.Nun, Sefira.Tiferet, Sefira.Netzach) },
            { TreeOfLifePath.Samekh, new TreeOfLifePathEndpoints(TreeOfLifePath.Samekh, Sefira.Tiferet, Sefira.Yesod) },
            { TreeOfLifePath.Ayin, new TreeOfLifePathEndpoints(TreeOfLifePath.Ayin, Sefira.Tiferet, Sefira.Hod) },
            { TreeOfLifePath.Pe, new TreeOfLifePathEndpoints(TreeOfLifePath.Pe, Sefira.Netzach, Sefira.Hod) },
            { TreeOfLifePath.Tzade, new TreeOfLifePathEndpoints(TreeOfLifePath.Tzade, Sefira.Netzach, Sefira.Yesod) },
            { TreeOfLifePath.Qof, new TreeOfLifePathEndpoints(TreeOfLifePath.Qof, Sefira.Netzach, Sefira.Malkuth) },
            { TreeOfLifePath.Resh, new TreeOfLifePathEndpoints(TreeOfLifePath.Resh, Sefira.Hod, Sefira.Yesod) },
            { TreeOfLifePath.Shin, new TreeOfLifePathEndpoints(TreeOfLifePath.Shin, Sefira.Hod, Sefira.Malkuth) },
            { TreeOfLifePath.Tav, new TreeOfLifePathEndpoints(TreeOfLifePath.Tav, Sefira.Yesod, Sefira.Malkuth) }
        };

        public static TarotCoordinate GetMajorCoordinate(MajorArcana major)
        {
            var path = PathForNumber(TarotEngine.GetMajorNumber(major));
            if (path == TreeOfLifePath.None) return TarotCoordinate.Unknown();
            return new TarotCoordinate(TarotLayer.Standard, path, KabbalisticWorld.None, Sefira.None, DaathDomain.None, TarotSuit.None, CourtRank.None);
        }

        /// <summary>
        /// Majors 1-20 get their sephira; 0 and 21 are the Da'ath markers and get Daath instead.
        /// </summary>
        public static TarotCoordinate GetMajorDaathMasteryCoordinate(MajorArcana major)
        {
            int n = TarotEngine.GetMajorNumber(major);
            if (n < 0 || n > 21) return TarotCoordinate.Unknown();
            var daath = MajorSephiraPlacementCatalog.IsDaathMarker(n) ? DaathDomain.Daath : DaathDomain.None;
            return new TarotCoordinate(TarotLayer.DaathMastery, TreeOfLifePath.None, KabbalisticWorld.None,
                MajorSephiraPlacementCatalog.GetSephiraForMajorNumber(n), daath, TarotSuit.None, CourtRank.None);
        }

        /// <summary>
        /// Pips 1-10 sit on the sephira of their number (Ace on Keter, Ten on Malkuth); other
        /// numbers keep only the suit's world. Numbers 0 and -1 are placeholders.
        /// </summary>
        public static TarotCoordinate GetMinorCoordinate(MinorArcana minor)
        {
            if (minor == null || minor.Suit == TarotSuit.None || minor.CardNumber <= 0) return TarotCoordinate.Unknown();
            var sephira = minor.CardNumber <= 10 ? (Sefira)minor.CardNumber : Sefira.None;
            return new TarotCoordinate(TarotLayer.Standard, TreeOfLifePath.None, GetWorldForSuit(minor.Suit),
                sephira, DaathDomain.None, minor.Suit, CourtRank.None);
        }

        /// <summary>Courts stand on Da'ath in their suit's world.</summary>
        public static TarotCoordinate GetCourtCoordinate(CourtCard court)
        {
            if (court == null || court.Suit == TarotSuit.None || court.Rank == CourtRank.None) return TarotCoordinate.Unknown();
            return new TarotCoordinate(TarotLayer.Standard, TreeOfLifePath.None, GetWorldForSuit(court.Suit),
                Sefira.None, DaathDomain.Daath, court.Suit, court.Rank);
        }

        /// <summary>None and any value outside the table give Unknown().</summary>
        public static TreeOfLifePathEndpoints GetEndpoints(TreeOfLifePath path)
        {
            return ClassicalPathEndpoints.TryGetValue(path, out var ep) ? ep : TreeOfLifePathEndpoints.Unknown();
        }

        /// <summary>
        /// Returns the Hebrew letter itself (not a TreeOfLifePath, whose values differ), taken from
        /// TarotEngine.MajorSuit; None when the card is not known.
        /// </summary>
        public static HebrewAnchor GetPathForMajor(MajorArcana major)
        {
            int n = TarotEngine.GetMajorNumber(major);
            return n >= 0 && n < TarotEngine.MajorSuit.Count ? TarotEngine.MajorSuit[n].Anchor : HebrewAnchor.None;
        }

        /// <summary>Wands Atzilut, Cups Briah, Swords Yetzirah, Pentacles Assiyah; None for None.</summary>
        public static KabbalisticWorld GetWorldForSuit(TarotSuit suit)
        {
            return suit >= TarotSuit.Wands && suit <= TarotSuit.Pentacles ? (KabbalisticWorld)(int)suit : KabbalisticWorld.None;
        }
    }
}
