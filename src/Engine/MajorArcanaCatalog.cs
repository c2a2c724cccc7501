/*
 * A fixed catalog of 22 Major Arcana cards. Each card carries one or two element tags as strings
 * and a single ruling planet. GetAll builds a brand-new list on every call, so callers may add or
 * remove items without affecting other callers. GetByElement filters that fresh list by tag, so a
 * card tagged with two elements appears under both. Spirit is never a card's only tag: it appears
 * only on The Soul, Judgement and The World, each alongside a classical element.
 */
using System.Collections.Generic;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    public static class MajorArcanaCatalog
    {
        /// <summary>
        /// Matches the enum member's name as text against the tags, so Element.Water is compared
        /// with "Water". Fire yields eight cards: Magician, Emperor, Strength, Wheel of Fortune,
        /// Temperance, Tower, Sun and Judgement. Spirit yields The Soul, Judgement and The World.
        /// Element.None matches no tag and yields an empty list, which TarotResolutionEngine
        /// answers by resolving the full set.
        /// </summary>
        public static List<MajorArcana> GetByElement(Element element)
        {
            return GetAll().FindAll(m => m.Tags.Contains(element.ToString()));
        }

        public static List<MajorArcana> GetAll()
        {
            // Cards are listed in traditional trump order, starting with The Soul in the first
            // slot, so callers that iterate see a stable sequence. Tags are plain strings and must
            // match the Element member names exactly to be found by GetByElement. Several planets
            // rule more than one card; for example, Venus rules four cards and Mercury three.
            return new List<MajorArcana>
            {
                new MajorArcana(
                    "The Soul",
                    new List<string> { "Air", "Spirit" },
                    new List<Planet> { Planet.Uranus }),

                new MajorArcana(
                    "The Magician",
                    new List<string> { "Fire" },
                    new List<Planet> { Planet.Mercury }),

                new MajorArcana(
                    "The High Priestess",
                    new List<string> { "Water" },
                    new List<Planet> { Planet.Moon }),

                new MajorArcana(
                    "The Empress",
                    new List<string> { "Water", "Earth" },
                    new List<Planet> { Planet.Venus }),

                new MajorArcana(
                    "The Emperor",
                    new List<string> { "Fire" },
                    new List<Planet> { Planet.Mars }),

                new MajorArcana(
                    "The Hierophant",
                    new List<string> { "Earth" },
                    new List<Planet> { Planet.Venus }),

                new MajorArcana(
                    "The Lovers",
                    new List<string> { "Air" },
                    new List<Planet> { Planet.Mercury }),

                new MajorArcana(
                    "The Chariot",
                    new List<string> { "Water" },
                    new List<Planet> { Planet.Moon }),

                new MajorArcana(
                    "Strength",
                    new List<string> { "Fire" },
                    new List<Planet> { Planet.Sun }),

                new MajorArcana(
                    "The Hermit",
                    new List<string> { "Earth" },
                    new List<Planet> { Planet.Mercury }),

                new MajorArcana(
                    "Wheel of Fortune",
                    new List<string> { "Fire" },
                    new List<Planet> { Planet.Jupiter }),

                new MajorArcana(
                    "Justice",
                    new List<string> { "Air" },
                    new List<Planet> { Planet.Venus }),

                new MajorArcana(
                    "The Hanged Man",
                    new List<string> { "Water" },
                    new List<Planet> { Planet.Neptune }),

                new MajorArcana(
                    "Death",
                    new List<string> { "Water" },
                    new List<Planet> { Planet.Pluto }),

                new MajorArcana(
                    "Temperance",
                    new List<string> { "Fire", "Water" },
                    new List<Planet> { Planet.Jupiter }),

                new MajorArcana(
                    "The Devil",
                    new List<string> { "Earth" },
                    new List<Planet> { Planet.Saturn }),

                new MajorArcana(
                    "The Tower",
                    new List<string> { "Fire" },
                    new List<Planet> { Planet.Mars }),

                new MajorArcana(
                    "The Star",
                    new List<string> { "Air" },
                    new List<Planet> { Planet.Venus }),

                new MajorArcana(
                    "The Moon",
                    new List<string> { "Water" },
                    new List<Planet> { Planet.Moon }),

                new MajorArcana(
                    "The Sun",
                    new List<string> { "Fire" },
                    new List<Planet> { Planet.Sun }),

                new MajorArcana(
                    "Judgement",
                    new List<string> { "Fire", "Spirit" },
                    new List<Planet> { Planet.Pluto }),

                new MajorArcana(
                    "The World",
                    new List<string> { "Earth", "Spirit" },
                    new List<Planet> { Planet.Saturn })
            };
        }
    }
}
