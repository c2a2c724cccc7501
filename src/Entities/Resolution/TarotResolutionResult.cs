/*
 * Output of a tarot lookup: the element and meta archetype it resolved to, with the matching cards
 * split into major, minor and court lists.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities.Resolution
{
    public sealed class TarotResolutionResult
    {
        public Element Element { get; set; }
        public MetaArchetype Meta { get; set; }

        public List<ResolvedTarotCard> Majors { get; set; }
        public List<ResolvedTarotCard> Minors { get; set; }
        public List<ResolvedTarotCard> Courts { get; set; }

        /// <summary>
        /// Starts with None values and empty lists, so an unmatched request still yields a usable
        /// result.
        /// </summary>
        public TarotResolutionResult()
        {
            Element = Element.None;
            Meta = MetaArchetype.None;
            Majors = new List<ResolvedTarotCard>();
            Minors = new List<ResolvedTarotCard>();
            Courts = new List<ResolvedTarotCard>();
        }
    }
}
