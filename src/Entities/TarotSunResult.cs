/*
 * Holds the sun's sign, its whole-degree position within that sign, and the major, minor and decan
 * cards for that position.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class TarotSunResult
    {
        public ZodiacSign Sign { get; set; }
        public int DegreeInSign { get; set; }
        public MajorArcana Major { get; set; }
        public List<MinorArcana> Minor { get; set; }
        public MinorArcana DecanMinor { get; set; }

        public TarotSunResult(ZodiacSign sign, int degreeInSign, MajorArcana major, List<MinorArcana> minor, MinorArcana decanMinor)
        {
            Sign = sign;
            DegreeInSign = degreeInSign;
            // Null arguments get placeholders that match DailyTarotResult's defaults: an Unknown
            // major card, an empty minor list and a Wands 0 decan card.
            Major = major ?? new MajorArcana("Unknown", new List<string>(), new List<Planet>());
            Minor = minor ?? new List<MinorArcana>();
            DecanMinor = decanMinor ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "", "");
        }
    }
}
