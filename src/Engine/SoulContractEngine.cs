/*
 * Builds a one-line summary from the major card's name, up to three tags, the first minor's suit
 * and number, and the life path, using placeholders or empty text for null inputs.
 */
using LorviVan.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorviVan.Engine
{
    public static class SoulContractEngine
    {
        public static string GetMessage(PersonaProfile persona, MajorArcana? major, List<MinorArcana>? minors)
        {
            // Minimal deterministic message
            var coreTheme = major != null && !string.IsNullOrEmpty(major.CardName) ? major.CardName : "Unknown Major Arcana";
            var tags = major != null && major.Tags != null && major.Tags.Count > 0 ? string.Join(", ", major.Tags.Take(3)) : "";
            string minorHint = "";
            if (minors != null && minors.Count > 0)
            {
                var m = minors[0];
                minorHint = $" {m.Suit} ({m.CardNumber})";
            }
            int lp = persona != null && persona.Numerology != null ? persona.Numerology.LifePath : 0;
            string lifePathHint = lp > 0 ? $" Life path: {lp}." : "";
            // For example, the result is "Core: The Star. hope, renewal. Cups (5) Life path: 7."
            // Trim only removes outer spaces.
            return $"Core: {coreTheme}. {tags}.{minorHint}{lifePathHint}".Trim();
        }
    }
}
