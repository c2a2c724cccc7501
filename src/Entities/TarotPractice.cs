/*
 * Describes a practice tied to a minor card and a planet. Card starts null, while the text fields
 * start empty.
 */
using LorviVan.Enum;

namespace LorviVan.Entities
{
    public class TarotPractice
    {
        public MinorArcana Card { get; set; }
        public Planet RulingPlanet { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }

        public TarotPractice()
        {
            Card = null;
            RulingPlanet = Planet.Sun;
            Title = string.Empty;
            Description = string.Empty;
        }

        /// <summary>
        /// Mutates this instance and returns it for chaining, so every holder of the same object
        /// sees the new title and description.
        /// </summary>
        public TarotPractice With(string title, string description)
        {
            Title = title ?? string.Empty;
            Description = description ?? string.Empty;
            return this;
        }
    }
}
