/*
 * Root container for tarot content cards; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace LorviVan.Entities.TarotContent
{
    public sealed class TarotContentDocument
    {
        public List<TarotContentCard> Cards { get; set; }

        public TarotContentDocument()
        {
            Cards = new List<TarotContentCard>();
        }
    }
}
