/*
 * One decan reading: a degree, its ruling planet and the minor cards attached to it.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class Decan
    {
        public double Degree { get; set; }
        public Planet RulingPlanet { get; set; }
        public List<MinorArcana> Cards { get; set; }

        public Decan(double degree, Planet rulingPlanet, List<MinorArcana> cards)
        {
            Degree = degree;
            RulingPlanet = rulingPlanet;
            // A null card list becomes empty, so Cards is non-null after either constructor.
            Cards = cards ?? new List<MinorArcana>();
        }

        public Decan()
        {
            Degree = 0;
            RulingPlanet = Planet.None;
            Cards = new List<MinorArcana>();
        }
    }
}
