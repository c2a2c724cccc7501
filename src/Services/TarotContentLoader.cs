/*
 * Loads one tarot content JSON file lazily, on the first query, and caches it for the life of the
 * process. Each public Try method first runs EnsureLoaded and then reads the shared caches.
 * EnsureLoaded finds the file by walking up from several start folders and picks one of two JSON
 * shapes. For the per-card shape it fills nulls with empty defaults and maps the cards into major,
 * minor and practice catalog entries. Only that per-card shape fills the document that the card
 * lookups search. A missing file, a failed parse or empty content leaves the caches empty and
 * marks the content as unavailable; that outcome is kept and never retried.
 */
using LorviVan.Entities;
using LorviVan.Entities.TarotContent;
using LorviVan.Enum;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace LorviVan.Services
{
    public static class TarotContentLoader
    {
        private static readonly object SyncLock = new object();
        /// <summary>
        /// Volatile, so a thread that sees true on the unlocked read also sees the cache writes
        /// made before it was set.
        /// </summary>
        private static volatile bool _attemptedLoad;
        private static bool _isAvailable;
        private static TarotContentCatalog _cachedCatalog = new TarotContentCatalog();
        private static TarotContentDocument _cachedDocument = new TarotContentDocument();

        /// <summary>
        /// The out catalog is never null. When loading failed it is an empty catalog, and the
        /// method returns false.
        /// </summary>
        public static bool TryGetCatalog(out TarotContentCatalog contentCatalog)
        {
            EnsureLoaded();
            contentCatalog = _cachedCatalog;
            return _isAvailable;
        }

        /// <summary>
        /// Takes the first Major card that matches either the number or the name,
        /// case-insensitively. A number match on an earlier card therefore wins over a later name
        /// match.
        /// </summary>
        public static bool TryGetCardForMajor(string cardName, int number, out TarotContentCard card)
        {
            EnsureLoaded();
            card = _cachedDocument.Cards.FirstOrDefault(candidate =>
                string.Equals(candidate.ArcanaType, "Major", StringComparison.OrdinalIgnoreCase) &&
                (candidate.Number == number || string.Equals(candidate.DisplayName, cardName, StringComparison.OrdinalIgnoreCase)));
            return _isAvailable && card != null;
        }

        /// <summary>
        /// The suit is compared by its enum name. For a number outside 1–14, GetRankName yields an
        /// empty string, which matches any card of that suit whose Rank is empty; Normalize turns a
        /// missing Rank into an empty string.
        /// </summary>
        public static bool TryGetCardForMinor(TarotSuit suit, int number, out TarotContentCard card)
        {
            EnsureLoaded();
            card = _cachedDocument.Cards.FirstOrDefault(candidate =>
                string.Equals(candidate.ArcanaType, "Minor", StringComparison.OrdinalIgnoreCase) &&
                string.Equals(candidate.Suit, suit.ToString(), StringComparison.OrdinalIgnoreCase) &&
                (candidate.Number == number || string.Equals(candidate.Rank, GetRankName(number), StringComparison.OrdinalIgnoreCase)));
            return _isAvailable && card != null;
        }

        /// <summary>
        /// Double-checked lock: the unlocked read skips the lock once a load has finished, and the
        /// read inside the lock stops a second thread from loading again.
        /// </summary>
        private static void EnsureLoaded()
        {
            if (_attemptedLoad)
            {
                return;
            }

            lock (SyncLock)
            {
                if (_attemptedLoad)
                {
                    return;
                }

                // This is set only once the caches are filled, so a thread that skips the lock never
                // reads them half-loaded; a missing file or a parse failure is still remembered and
                // not retried on later calls.
                _cachedCatalog = new TarotContentCatalog();
                _cachedDocument = new TarotContentDocument();

                // GetContentPath may return a fallback path that does not exist, so the existence
                // check below is still needed.
                string contentPath = GetContentPath();
                if (!File.Exists(contentPath))
                {
                    _isAvailable = false;
                    _attemptedLoad = true;
                    return;
                }

                try
                {
                    string json = File.ReadAllText(contentPath);
                    var serializerOptions = new JsonSerializerOptions
                    {
                        PropertyNameCaseInsensitive = true
                    };

                    TarotContentCatalog? parsedCatalog = null;
                    // Chooses the shape by a case-insensitive search for the quoted text "cards"
                    // anywhere in the file, so that text appearing inside a value also selects the
                    // per-card route.
                    if (json.IndexOf("\"cards\"", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        // Normalize runs before mapping, which lets MapFromDocument and the
                        // tooltip code dereference the nested profiles. It also turns a JSON null
                        // document into an empty one.
                        _cachedDocument = Normalize(JsonSerializer.Deserialize<TarotContentDocument>(json, serializerOptions));
                        parsedCatalog = MapFromDocument(_cachedDocument);
                    }
                    else
                    {
                        // A catalog-shaped file leaves the document empty, as reset above, so
                        // TryGetCardFor* find nothing for it.
                        parsedCatalog = JsonSerializer.Deserialize<TarotContentCatalog>(json, serializerOptions);
                    }

                    _cachedCatalog = parsedCatalog ?? new TarotContentCatalog();
                    // The content counts as available when any one of the four collections has an
                    // entry.
                    _isAvailable = _cachedDocument.Cards.Count > 0 || _cachedCatalog.Majors.Count > 0 || _cachedCatalog.Minors.Count > 0 || _cachedCatalog.Practices.Count > 0;
                }
                catch
                {
                    // Any exception from reading, parsing or mapping discards the partial results,
                    // including a document that was already assigned.
                    _cachedCatalog = new TarotContentCatalog();
                    _cachedDocument = new TarotContentDocument();
                    _isAvailable = false;
                }

                _attemptedLoad = true;
            }
        }

        private static string GetContentPath()
        {
            // Start folders are the base directory, the current directory and the assembly's
            // folder. Blank entries are dropped and case-insensitive duplicates removed.
            IEnumerable<string> probeRoots = new[]
            {
                AppDomain.CurrentDomain.BaseDirectory ?? string.Empty,
                Environment.CurrentDirectory ?? string.Empty,
                Path.GetDirectoryName(typeof(TarotContentLoader).Assembly.Location) ?? string.Empty
            }.Where(value => !string.IsNullOrWhiteSpace(value)).Distinct(StringComparer.OrdinalIgnoreCase);

            foreach (string root in probeRoots)
            {
                DirectoryInfo? current = new DirectoryInfo(root);
                // Walks from each start folder up to the filesystem root. At each level it tries
                // the six relative locations in the order listed and returns the first file that
                // exists. For example, starting from app/bin/Debug/x, it finds app/bin/Debug/Data
                // when that file exists.
                while (current != null)
                {
                    string candidate = new[]
                    {
                        Path.Combine(current.FullName, "Data", "tarot-content.generated.json"),
                        Path.Combine(current.FullName, "LorviVan", "Data", "tarot-content.generated.json"),
                        Path.Combine(current.FullName, "Lorvivan", "Data", "tarot-content.generated.json"),
                        Path.Combine(current.FullName, "LorviVan.Tests", "bin", "Debug", "Data", "tarot-content.generated.json"),
                        Path.Combine(current.FullName, "LorviVan", "bin", "Debug", "Data", "tarot-content.generated.json"),
                        Path.Combine(current.FullName, "Lorvivan", "bin", "Debug", "Data", "tarot-content.generated.json")
                    }.FirstOrDefault(File.Exists);

                    if (!string.IsNullOrWhiteSpace(candidate))
                    {
                        return candidate;
                    }

                    current = current.Parent;
                }
            }

            // Reached only when no candidate exists anywhere. EnsureLoaded then sees a missing
            // file and reports the content as unavailable.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory ?? string.Empty, "Data", "tarot-content.generated.json");
        }

        /// <summary>
        /// Each card becomes either a major entry, or a minor entry plus an optional practice
        /// entry, depending on ArcanaType compared case-insensitively. Cards of any other type, and
        /// null cards, are skipped.
        /// </summary>
        private static TarotContentCatalog MapFromDocument(TarotContentDocument document)
        {
            var catalog = new TarotContentCatalog();

            foreach (TarotContentCard card in document?.Cards ?? new List<TarotContentCard>())
            {
                if (card == null)
                {
                    continue;
                }

                if (string.Equals(card.ArcanaType, "Major", StringComparison.OrdinalIgnoreCase))
                {
                    // Tags are trimmed and blanks dropped, and the MetaArchetype is appended.
                    // Duplicates are then removed case-insensitively, keeping the first spelling,
                    // so tags "Fire " and "fire" plus archetype "Fire" become just "Fire".
                    List<string> majorTags = (card.Symbolism?.Tags ?? new List<string>())
                        .Where(tag => !string.IsNullOrWhiteSpace(tag))
                        .Select(tag => tag.Trim())
                        .ToList();

                    if (!string.IsNullOrWhiteSpace(card.Correspondences?.MetaArchetype))
                    {
                        majorTags.Add(card.Correspondences.MetaArchetype.Trim());
                    }

                    catalog.Majors.Add(new TarotContentMajor
                    {
                        CardName = card.DisplayName ?? string.Empty,
                        Tags = majorTags.Distinct(StringComparer.OrdinalIgnoreCase).ToList(),
                        Planets = ParsePlanets(card.Correspondences?.Planet)
                    });

                    continue;
                }

                if (!string.Equals(card.ArcanaType, "Minor", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                TarotSuit suit = ParseSuit(card.Suit);
                // A non-positive Number falls back to the rank name. Number 0 with Rank "Queen"
                // gives 13, and an unknown rank gives -1.
                int cardNumber = card.Number > 0 ? card.Number : ParseRank(card.Rank);

                catalog.Minors.Add(new TarotContentMinor
                {
                    Suit = suit,
                    CardNumber = cardNumber,
                    Ruler = ParsePlanet(card.Correspondences?.Planet),
                    Meaning = FirstNonEmpty(card.MeaningProfile?.CoreMeaning, card.MeaningProfile?.ExpandedMeaning),
                    TinyPractice = card.PracticeProfile?.MicroPractice ?? string.Empty
                });

                // The description joins the micro practice with the first reflection prompt, so
                // "Breathe." and "What holds you?" give "Breathe. Reflection: What holds you?". No
                // practice entry is added when both are blank.
                List<string> practiceParts = new List<string>();
                if (!string.IsNullOrWhiteSpace(card.PracticeProfile?.MicroPractice))
                {
                    practiceParts.Add(card.PracticeProfile.MicroPractice.Trim());
                }

                if (card.PracticeProfile?.ReflectionPrompts != null && card.PracticeProfile.ReflectionPrompts.Count > 0)
                {
                    practiceParts.Add("Reflection: " + card.PracticeProfile.ReflectionPrompts[0].Trim());
                }

                if (practiceParts.Count > 0)
                {
                    catalog.Practices.Add(new TarotContentPractice
                    {
                        Suit = suit,
                        CardNumber = cardNumber,
                        Title = string.IsNullOrWhiteSpace(card.DisplayName) ? "Reflective Practice" : card.DisplayName + " Practice",
                        Description = string.Join(" ", practiceParts)
                    });
                }
            }

            return catalog;
        }

        /// <summary>
        /// Mutates the cards in place. Every null string becomes empty, and every null sub-object
        /// or list becomes a new instance. Null card entries stay in the list and are skipped by
        /// MapFromDocument.
        /// </summary>
        private static TarotContentDocument Normalize(TarotContentDocument? document)
        {
            document ??= new TarotContentDocument();
            document.Cards ??= new List<TarotContentCard>();

            foreach (TarotContentCard card in document.Cards.Where(candidate => candidate != null))
            {
                card.Id ??= string.Empty;
                card.ArcanaType ??= string.Empty;
                card.DisplayName ??= string.Empty;
                card.Suit ??= string.Empty;
                card.Rank ??= string.Empty;
                card.Correspondences ??= new TarotContentCorrespondences();
                card.Symbolism ??= new TarotContentSymbolism();
                card.MeaningProfile ??= new TarotContentMeaningProfile();
                card.NlpSomaticProfile ??= new TarotContentNlpSomaticProfile();
                card.PracticeProfile ??= new TarotContentPracticeProfile();
                card.Correspondences.Planet ??= string.Empty;
                card.Correspondences.HebrewLetter ??= string.Empty;
                card.Correspondences.Element ??= string.Empty;
                card.Correspondences.Zodiac ??= string.Empty;
                card.Correspondences.MetaArchetype ??= string.Empty;
                card.Symbolism.KeySymbols ??= new List<string>();
                card.Symbolism.KeyColors ??= new List<string>();
                card.Symbolism.Tags ??= new List<string>();
                card.MeaningProfile.CoreMeaning ??= string.Empty;
                card.MeaningProfile.ExpandedMeaning ??= string.Empty;
                card.MeaningProfile.Shadow ??= string.Empty;
                card.MeaningProfile.Alignment ??= string.Empty;
                card.MeaningProfile.InitiatoryLesson ??= string.Empty;
                card.NlpSomaticProfile.NlpNotes ??= string.Empty;
                card.NlpSomaticProfile.SomaticNotes ??= string.Empty;
                card.PracticeProfile.MicroPractice ??= string.Empty;
                card.PracticeProfile.ReflectionPrompts ??= new List<string>();
            }

            return document;
        }

        /// <summary>
        /// Maps 1–14 to rank names, with Page as 11 up to King as 14. Any other number gives an
        /// empty string. ParseRank accepts these names plus Princess and Prince as the aliases for
        /// 11 and 12.
        /// </summary>
        private static string GetRankName(int cardNumber)
        {
            return cardNumber switch
            {
                1 => "Ace",
                2 => "Two",
                3 => "Three",
                4 => "Four",
                5 => "Five",
                6 => "Six",
                7 => "Seven",
                8 => "Eight",
                9 => "Nine",
                10 => "Ten",
                11 => "Page",
                12 => "Knight",
                13 => "Queen",
                14 => "King",
                _ => string.Empty
            };
        }

        /// <summary>
        /// Splits on comma, slash or semicolon and parses each trimmed part as a Planet name,
        /// ignoring case. Unparsable parts, None and repeats are dropped, and the order of first
        /// appearance is kept. Enum.TryParse also accepts numeric text.
        /// </summary>
        private static List<Planet> ParsePlanets(string? value)
        {
            var planets = new List<Planet>();
            if (string.IsNullOrWhiteSpace(value))
            {
                return planets;
            }

            foreach (string part in value.Split(new[] { ',', '/', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (System.Enum.TryParse<Planet>(part.Trim(), true, out Planet planet) && planet != Planet.None && !planets.Contains(planet))
                {
                    planets.Add(planet);
                }
            }

            return planets;
        }

        /// <summary>
        /// Parses only the first segment. If that first name is unknown the result is None, even
        /// when a later segment would parse.
        /// </summary>
        private static Planet ParsePlanet(string? value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return Planet.None;
            }

            string first = value.Split(new[] { ',', '/', ';' }, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault() ?? string.Empty;
            return System.Enum.TryParse<Planet>(first.Trim(), true, out Planet planet) ? planet : Planet.None;
        }

        /// <summary>
        /// Blank or unknown text gives TarotSuit.None, unlike the tooltip builder's ParseSuit,
        /// which defaults to Wands.
        /// </summary>
        private static TarotSuit ParseSuit(string? value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return TarotSuit.None;
            }

            return System.Enum.TryParse<TarotSuit>(value.Trim(), true, out TarotSuit suit) ? suit : TarotSuit.None;
        }

        private static int ParseRank(string? rank)
        {
            if (string.IsNullOrWhiteSpace(rank))
            {
                return -1;
            }

            return rank.Trim().ToLowerInvariant() switch
            {
                "ace" => 1,
                "two" => 2,
                "three" => 3,
                "four" => 4,
                "five" => 5,
                "six" => 6,
                "seven" => 7,
                "eight" => 8,
                "nine" => 9,
                "ten" => 10,
                "page" => 11,
                "princess" => 11,
                "knight" => 12,
                "prince" => 12,
                "queen" => 13,
                "king" => 14,
                _ => -1
            };
        }

        /// <summary>
        /// Whitespace-only values are skipped. The first real value is returned trimmed, and the
        /// result is an empty string when there is none.
        /// </summary>
        private static string FirstNonEmpty(params string?[] values)
        {
            foreach (string? value in values)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value.Trim();
                }
            }

            return string.Empty;
        }
    }
}
