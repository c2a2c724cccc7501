/*
 * An immutable minor card with suit, number, ruling planet, degree range and text; only
 * CurrentDegree is settable.
 */
using LorviVan.Enum;

namespace LorviVan.Entities
{
    public class MinorArcana
    {
        public TarotSuit Suit { get; }
        public int CardNumber { get; }
        public Planet Ruler { get; }
        public double StartDegree { get; }
        public double EndDegree { get; }
        public double CurrentDegree { get; set; }
        public string Meaning { get; }
        public string TinyPractice { get; }

        public MinorArcana()
        {
            Suit = TarotSuit.None;
            // -1 marks a card with no number. The other constructor stores the same value for any
            // negative input.
            CardNumber = -1;
            Ruler = Planet.None;
            StartDegree = 0;
            EndDegree = 0;
            Meaning = string.Empty;
            TinyPractice = string.Empty;
        }

        public MinorArcana(
            TarotSuit suit,
            int cardNumber,
            Planet ruler,
            double startDegree,
            double endDegree,
            string meaning,
            string tinyPractice)
        {
            Suit = suit <= TarotSuit.None ? TarotSuit.None : suit;
            CardNumber = cardNumber < 0 ? -1 : cardNumber;
            Ruler = ruler <= Planet.None ? Planet.None : ruler;
            // Degrees at or below zero collapse to 0, so an input of -5 and an input of 0 both
            // store 0.
            StartDegree = startDegree <= 0 ? 0 : startDegree;
            EndDegree = endDegree <= 0 ? 0 : endDegree;
            // The text fields are never null after either constructor.
            Meaning = meaning ?? string.Empty;
            TinyPractice = tinyPractice ?? string.Empty;
        }
    }
}
