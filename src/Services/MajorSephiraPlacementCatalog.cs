/*
 * Maps Major Arcana numbers 0–21 to Sephirot through a fixed table and sorts numbers into two
 * ranges plus two end markers. Numbers 1–10 and 11–20 run through the same ten Sephirot in the
 * same order, so 1 and 11 both give Keter and 10 and 20 both give Malkuth. The numbers 0 and 21,
 * and any number missing from the table, give Sefira.None.
 */
using System.Collections.Generic;
using LorviVan.Enum;

namespace LorviVan.Services
{
    /// <summary>
    /// Mapping of Major Arcana numbers to the Sephirot used by the Tree-of-Life diagram.
    /// </summary>
    public static class MajorSephiraPlacementCatalog
    {
        /// <summary>
        /// Two passes over the same ten-entry sequence. The None entries for 0 and 21 give the same
        /// result the lookup returns for unknown numbers.
        /// </summary>
        static readonly Dictionary<int, Sefira> _majorToSefira = new Dictionary<int, Sefira>
        {
            [0] = Sefira.None,
            [1] = Sefira.Keter,
            [2] = Sefira.Chokmah,
            [3] = Sefira.Binah,
            [4] = Sefira.Chesed,
            [5] = Sefira.Geburah,
            [6] = Sefira.Tiferet,
            [7] = Sefira.Netzach,
            [8] = Sefira.Hod,
            [9] = Sefira.Yesod,
            [10] = Sefira.Malkuth,
            [11] = Sefira.Keter,
            [12] = Sefira.Chokmah,
            [13] = Sefira.Binah,
            [14] = Sefira.Chesed,
            [15] = Sefira.Geburah,
            [16] = Sefira.Tiferet,
            [17] = Sefira.Netzach,
            [18] = Sefira.Hod,
            [19] = Sefira.Yesod,
            [20] = Sefira.Malkuth,
            [21] = Sefira.None,
        };

        /// <summary>Sephira for Major numbers 1–20; 0 / 21 map to none.</summary>
        public static Sefira GetSephiraForMajorNumber(int majorNumber)
            => _majorToSefira.TryGetValue(majorNumber, out var s) ? s : Sefira.None;

        /// <summary>
        /// The first pass, Keter through Malkuth. This is false for 0 and 21.
        /// </summary>
        public static bool IsFoolPath(int majorNumber) => majorNumber >= 1 && majorNumber <= 10;

        /// <summary>
        /// The second pass over the same Sephirot.
        /// </summary>
        public static bool IsWorldPath(int majorNumber) => majorNumber >= 11 && majorNumber <= 20;

        /// <summary>Major numbers 0 and 21 are Da'ath markers.</summary>
        public static bool IsDaathMarker(int majorNumber) => majorNumber == 0 || majorNumber == 21;
    }
}
