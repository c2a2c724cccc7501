/*
 * Maps a deck plus a major number, a pip number or a court rank to an absolute image path under an
 * Assets/Images folder, and returns an empty string when no file is found. Golden Dawn and
 * Rider–Waite names come from fixed patterns and are checked by Resolve, which tries each base
 * folder in order. Thoth files have no fixed pattern. Instead, ResolveDirectory locates the Thoth
 * folder and FindThothByTokens scans its file names for text such as "Atu 11" or "3 of Swords".
 * Numbers are clamped first, so an out-of-range input yields the nearest edge card. The only
 * shared state is the static, read-only list of root folders.
 */
using System;
using System.IO;
using LorviVan.Engine;
using LorviVan.Enum;

namespace LorviVan.Services
{
    /// <summary>
    /// Afbeeldingen onder Assets/Images/ — koppel je bestanden aan de canonieke namen hieronder.
    /// </summary>
    public static class TarotImageCatalog
    {
        /// <summary>
        /// Built once from the application base directory. The first root that holds the requested
        /// file or folder wins. The "..\.." and "..\..\.." variants let lookups succeed when the
        /// program runs from an output folder nested two or three levels below the folder that
        /// contains Assets.
        /// </summary>
        private static readonly string[] BaseCandidates = new[]
        {
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Assets", "Images"),
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "Assets", "Images"),
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "Assets", "Images"),
        };

        /// <summary>
        /// Clamps to 0–21, so 25 becomes 21 and -1 becomes 0. Golden Dawn names are unpadded, so 7
        /// gives gd_maj_7.jpg, and Rider–Waite names are zero-padded, so 7 gives maj07.jpg.
        /// </summary>
        public static string GetMajorImagePath(DeckId deck, int majorNumber)
        {
            majorNumber = Clamp(majorNumber, 0, 21);
            if (deck == DeckId.GoldenDawn)
            {
                return Resolve(Path.Combine("GoldenDawn", $"gd_maj_{majorNumber}.jpg"));
            }
            if (deck == DeckId.Thoth)
            {
                return FindThothMajorImagePath(majorNumber);
            }
            return Resolve(Path.Combine("RiderWaite", $"maj{majorNumber:00}.jpg"));
        }

        /// <summary>
        /// Pips are clamped to 1–10, so 11 becomes 10. For example, 3 of Cups gives gd_c_3.jpg for
        /// Golden Dawn and cups03.jpg for Rider–Waite.
        /// </summary>
        public static string GetMinorPipImagePath(DeckId deck, TarotSuit suit, int number)
        {
            number = Clamp(number, 1, 10);
            if (deck == DeckId.GoldenDawn)
            {
                string suitPrefix = SuitPrefixGD(suit);
                return Resolve(Path.Combine("GoldenDawn", $"gd_{suitPrefix}_{number}.jpg"));
            }
            if (deck == DeckId.Thoth)
            {
                return FindThothMinorImagePath(suit, number);
            }
            string suitPrefix2 = SuitPrefixRW(suit);
            return Resolve(Path.Combine("RiderWaite", $"{suitPrefix2}{number:00}.jpg"));
        }

        public static string GetCourtImagePath(DeckId deck, TarotSuit suit, CourtRank rank)
        {
            if (deck == DeckId.GoldenDawn)
            {
                string suitPrefix = SuitPrefixGD(suit);
                string rankCode;
                // A rank outside the four listed values falls back to the Page code.
                switch (rank)
                {
                    case CourtRank.Page: rankCode = "prs"; break;
                    case CourtRank.Knight: rankCode = "pr"; break;
                    case CourtRank.Queen: rankCode = "qn"; break;
                    case CourtRank.King: rankCode = "kg"; break;
                    default: rankCode = "prs"; break;
                }
                return Resolve(Path.Combine("GoldenDawn", "gd_" + suitPrefix + "_" + rankCode + ".jpg"));
            }
            if (deck == DeckId.Thoth)
            {
                return FindThothCourtImagePath(suit, rank);
            }
            // Rider–Waite courts share the pip file sequence as numbers 11–14, so the Queen of
            // Swords resolves to swords13.jpg.
            int rwNum;
            switch (rank)
            {
                case CourtRank.Page: rwNum = 11; break;
                case CourtRank.Knight: rwNum = 12; break;
                case CourtRank.Queen: rwNum = 13; break;
                case CourtRank.King: rwNum = 14; break;
                default: rwNum = 11; break;
            }
            string suitPrefix2 = SuitPrefixRW(suit);
            return Resolve(Path.Combine("RiderWaite", $"{suitPrefix2}{rwNum:00}.jpg"));
        }

        /// <summary>
        /// Rider–Waite: kaarten 11–14.
        /// </summary>
        public static string GetMinorRiderWaite11to14(DeckId deck, TarotSuit suit, int number11to14)
        {
            // Any deck other than Rider–Waite gets an empty string. The number is clamped to
            // 11–14, so 10 resolves to the Page file.
            if (deck != DeckId.RiderWaite) return "";
            int n = Clamp(number11to14, 11, 14);
            string suitPrefix = SuitPrefixRW(suit);
            return Resolve(Path.Combine("RiderWaite", $"{suitPrefix}{n:00}.jpg"));
        }

        /// <summary>
        /// Combines the relative path with each root and normalises the ".." segments with
        /// GetFullPath. An exception for a malformed path only skips that root, and the method
        /// returns "" when no root holds the file.
        /// </summary>
        private static string Resolve(string relativePath)
        {
            foreach (string root in BaseCandidates)
            {
                try
                {
                    string full = Path.GetFullPath(Path.Combine(root, relativePath));
                    if (File.Exists(full))
                    {
                        return full;
                    }
                }
                catch
                {
                }
            }
            return "";
        }

        /// <summary>
        /// Tries each relative path in order through Resolve and returns the first hit. A null
        /// array, or no hit at all, gives an empty string.
        /// </summary>
        private static string ResolveFirst(params string[] relativePaths)
        {
            if (relativePaths == null)
            {
                return string.Empty;
            }

            foreach (string relativePath in relativePaths)
            {
                string resolved = Resolve(relativePath);
                if (!string.IsNullOrWhiteSpace(resolved))
                {
                    return resolved;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Searches first for a name containing both the Atu token and the Thoth title, e.g. "Atu
        /// 11" and "Lust" for 11. If no file has both, it settles for the first name containing the
        /// Atu token alone.
        /// </summary>
        private static string FindThothMajorImagePath(int majorNumber)
        {
            string atuToken = majorNumber == 0 ? "Atu 0" : $"Atu {majorNumber}";
            string thothName = GetThothMajorName(majorNumber);
            string match = FindThothByTokens(atuToken, thothName);
            if (!string.IsNullOrWhiteSpace(match))
            {
                return match;
            }
            return FindThothByTokens(atuToken);
        }

        private static string FindThothMinorImagePath(TarotSuit suit, int number)
        {
            // Pentacles is searched as Disks, and every other suit uses its enum name, so 3 of
            // Swords becomes the token "3 of Swords".
            string suitName = suit == TarotSuit.Pentacles ? "Disks" : suit.ToString();
            string token = $"{number} of {suitName}";
            return FindThothByTokens(token);
        }

        private static string FindThothCourtImagePath(TarotSuit suit, CourtRank rank)
        {
            string suitName = suit == TarotSuit.Pentacles ? "Disks" : suit.ToString();
            // Page maps to Princess and King to Prince, while Knight and Queen keep their enum
            // names, so the King of Pentacles is searched as "Prince of Disks".
            string rankName = rank == CourtRank.Page ? "Princess" : (rank == CourtRank.King ? "Prince" : rank.ToString());
            string token = rankName + " of " + suitName;
            return FindThothByTokens(token);
        }

        /// <summary>
        /// Returns the first file in the Thoth folder whose name contains every non-blank token,
        /// ignoring case. Order follows Directory.GetFiles, and a token ending in a digit does not
        /// match where the name goes on with another digit, so "Atu 1" does not match "Atu 10".
        /// </summary>
        private static string FindThothByTokens(params string[] tokens)
        {
            string directory = ResolveDirectory("Thoth");
            if (string.IsNullOrWhiteSpace(directory) || !Directory.Exists(directory))
            {
                return string.Empty;
            }

            // The folder is listed again on every lookup, and any file type qualifies because only
            // the name without its extension is compared.
            string[] files = Directory.GetFiles(directory, "*.*", SearchOption.TopDirectoryOnly);
            foreach (string file in files)
            {
                string name = Path.GetFileNameWithoutExtension(file) ?? string.Empty;
                bool ok = true;
                foreach (string token in tokens)
                {
                    // Blank tokens are ignored, so an empty title from GetThothMajorName does not
                    // block a match.
                    if (string.IsNullOrWhiteSpace(token)) continue;
                    int at = name.IndexOf(token, StringComparison.OrdinalIgnoreCase);
                    // Trace for the token "Atu 1": in "Atu 10 Fortune" the match is at 0, the
                    // token ends in '1' and name[5] is '0', so the file is rejected. In "Atu 1
                    // Magus", name[5] is a space, so it is accepted.
                    if (at < 0 || (char.IsDigit(token[token.Length - 1]) && at + token.Length < name.Length && char.IsDigit(name[at + token.Length])))
                    {
                        ok = false;
                        break;
                    }
                }
                if (ok)
                {
                    return file;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the same root order as Resolve and also skips a root whose path throws. It returns
        /// an empty string when no candidate directory exists.
        /// </summary>
        private static string ResolveDirectory(string relativeDirectory)
        {
            foreach (string root in BaseCandidates)
            {
                try
                {
                    string full = Path.GetFullPath(Path.Combine(root, relativeDirectory));
                    if (Directory.Exists(full))
                    {
                        return full;
                    }
                }
                catch
                {
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Titles that differ from the engine's card names are listed explicitly. They are matched
        /// as substrings of file names, so their spelling has to match the files on disk.
        /// </summary>
        private static string GetThothMajorName(int majorNumber)
        {
            switch (majorNumber)
            {
                case 0: return "Fool";
                case 8: return "Adjustment";
                case 11: return "Lust";
                case 10: return "Fortune";
                case 14: return "Art";
                case 5: return "Heirophant";
                case 21: return "Universe";
                default:
                    // The remaining numbers take the engine's card name with every "The " removed,
                    // e.g. "The Magician" becomes "Magician". This indexes MajorSuit at 0–21, so
                    // MajorSuit needs at least 22 entries.
                    return TarotEngine.MajorSuit[Clamp(majorNumber, 0, 21)].CardName.Replace("The ", string.Empty);
            }
        }

        /// <summary>
        /// Gives the single-letter Golden Dawn suit prefix. An unknown suit falls back to wands.
        /// </summary>
        private static string SuitPrefixGD(TarotSuit suit)
        {
            switch (suit)
            {
                case TarotSuit.Wands: return "w";
                case TarotSuit.Cups: return "c";
                case TarotSuit.Swords: return "s";
                case TarotSuit.Pentacles: return "p";
                default: return "w";
            }
        }

        /// <summary>
        /// Gives the Rider–Waite file prefix. Pentacles uses the shortened "pents", and an unknown
        /// suit falls back to wands.
        /// </summary>
        private static string SuitPrefixRW(TarotSuit suit)
        {
            switch (suit)
            {
                case TarotSuit.Wands: return "wands";
                case TarotSuit.Cups: return "cups";
                case TarotSuit.Swords: return "swords";
                case TarotSuit.Pentacles: return "pents";
                default: return "wands";
            }
        }

        /// <summary>
        /// Inclusive bounds: both min and max are valid results.
        /// </summary>
        private static int Clamp(int v, int min, int max)
        {
            if (v < min) return min;
            if (v > max) return max;
            return v;
        }
    }
}
