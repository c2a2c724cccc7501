/*
 * A major card's name, tags and planets. The three properties are read-only references, but the
 * lists themselves can still be changed in place.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class MajorArcana
    {
        public string CardName { get; }
        public List<string> Tags { get; }
        public List<Planet> Planets { get; }
        public HebrewAnchor Anchor { get; set; }

        public MajorArcana()
        {
            CardName = string.Empty;
            Tags = new List<string>();
            Planets = new List<Planet>();
        }

        public MajorArcana(string cardName, List<string> tags, List<Planet> planets)
        {
            // Null arguments become empty values, so these getters never return null.
            CardName = cardName ?? string.Empty;
            Tags = tags ?? new List<string>();
            Planets = planets ?? new List<Planet>();
        }
    }
}
