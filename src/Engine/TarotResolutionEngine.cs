/*
 * Resolves a request's element and layer into concrete cards, each paired with a Tree of Life
 * coordinate from TreeOfLifeEngine. Majors come from the element's tags in MajorArcanaCatalog.
 * Minors are cards 1 to 10 of the element's suit, and courts come from the same suit. A null
 * request becomes the default request for Element.None. An element with no suit (Spirit, None)
 * produces no minors or courts. An element with no tagged majors, such as None, gets the full set
 * of 22 majors. The DaathMastery layer changes only how major coordinates are computed.
 */
using System.Collections.Generic;
using System.Linq;
using LorviVan.Entities;
using LorviVan.Entities.Kabbalah;
using LorviVan.Entities.Resolution;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    /// <summary>
    /// Resolves element/layer selectors into concrete Tarot catalog cards and Kabbalistic coordinates.
    /// Stateless: no shared mutable state.
    /// Performs no direct I/O and no UI code.
    /// </summary>
    public static class TarotResolutionEngine
    {
        public static TarotResolutionResult Resolve(TarotResolutionRequest request)
        {
            if (request == null)
            {
                request = TarotResolutionRequest.Default(Element.None);
            }

            TarotResolutionResult result = new TarotResolutionResult
            {
                Element = request.Element
            };

            ArchetypeProfile meta = MetaArchetypeResolver.Resolve(request.Element);
            // Element.None and unlisted elements resolve to MetaArchetype.None.
            result.Meta = meta != null ? meta.Meta : MetaArchetype.None;

            // Spirit and None map to TarotSuit.None, which skips both the minor and the court
            // sections below.
            TarotSuit suit = SuitForElement(request.Element);

            // --- Major Arcana ---
            List<MajorArcana> majors = MajorArcanaCatalog.GetByElement(request.Element);
            if (majors == null)
            {
                majors = new List<MajorArcana>();
            }

            foreach (MajorArcana major in majors)
            {
                // The request's layer only chooses between the two major coordinate calculations.
                // Minor and court coordinates are the same for every layer.
                TarotCoordinate coordinate = request.Layer == TarotLayer.DaathMastery
                    ? TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(major)
                    : TreeOfLifeEngine.GetMajorCoordinate(major);

                result.Majors.Add(new ResolvedTarotCard(major, null, null, coordinate));
            }

            // Fallback: if no major matched the element, resolve the full Major set
            if (result.Majors.Count == 0)
            {
                // Example: for Element.None, no catalog tag equals "None", so all 22 majors are
                // resolved here with the same layer rule.
                List<MajorArcana> allMajors = MajorArcanaCatalog.GetAll() ?? new List<MajorArcana>();
                foreach (MajorArcana major in allMajors)
                {
                    TarotCoordinate coordinate = request.Layer == TarotLayer.DaathMastery
                        ? TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(major)
                        : TreeOfLifeEngine.GetMajorCoordinate(major);

                    result.Majors.Add(new ResolvedTarotCard(major, null, null, coordinate));
                }
            }

            // --- Minor Arcana ---
            if (suit != TarotSuit.None)
            {
                // Only cards numbered 1 to 10 are kept. Entries with any other number, such as 0,
                // are dropped.
                List<MinorArcana> minors = (MinorArcanaCatalog.GetBySuit(suit)
                        ?? new List<MinorArcana>())
                    .Where(m => m.CardNumber >= 1 && m.CardNumber <= 10)
                    .ToList();

                foreach (MinorArcana minor in minors)
                {
                    TarotCoordinate coordinate = TreeOfLifeEngine.GetMinorCoordinate(minor);
                    result.Minors.Add(new ResolvedTarotCard(null, minor, null, coordinate));
                }
            }

            // --- Court Cards ---
            if (suit != TarotSuit.None)
            {
                // Only court cards whose suit equals the element's suit are kept.
                List<CourtCard> courts = CourtCardCatalog.GetAll()
                    .Where(c => c.Suit == suit)
                    .ToList();

                foreach (CourtCard court in courts)
                {
                    TarotCoordinate coordinate = TreeOfLifeEngine.GetCourtCoordinate(court);
                    result.Courts.Add(new ResolvedTarotCard(null, null, court, coordinate));
                }
            }

            return result;
        }

        /// <summary>
        /// Standard suit mapping: Fire is Wands, Water is Cups, Air is Swords and Earth is
        /// Pentacles. Every other element has no suit.
        /// </summary>
        private static TarotSuit SuitForElement(Element element)
        {
            switch (element)
            {
                case Element.Fire: return TarotSuit.Wands;
                case Element.Water: return TarotSuit.Cups;
                case Element.Air: return TarotSuit.Swords;
                case Element.Earth: return TarotSuit.Pentacles;
                default: return TarotSuit.None;
            }
        }
    }
}
