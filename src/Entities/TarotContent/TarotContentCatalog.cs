/*
 * Holds three flat lists of card content (major arcana, minor arcana and practices), with lookups
 * that scan a list front to back and return the first match or null. Majors are found by
 * case-insensitive name, minors and practices by suit plus card number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorviVan.Enum;

namespace LorviVan.Entities.TarotContent
{
    public sealed class TarotContentCatalog
    {
        public List<TarotContentMajor> Majors { get; set; }
        public List<TarotContentMinor> Minors { get; set; }
        public List<TarotContentPractice> Practices { get; set; }

        public TarotContentCatalog()
        {
            Majors = new List<TarotContentMajor>();
            Minors = new List<TarotContentMinor>();
            Practices = new List<TarotContentPractice>();
        }

        public TarotContentMajor FindMajor(string cardName)
        {
            // A null, empty or whitespace name returns null without scanning.
            if (string.IsNullOrWhiteSpace(cardName))
                return null;

            return Majors.FirstOrDefault(major =>
                string.Equals(major.CardName, cardName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Exact match on both suit and number; with duplicate entries the earliest in the list
        /// wins, and no match returns null.
        /// </summary>
        public TarotContentMinor FindMinor(TarotSuit suit, int cardNumber)
        {
            return Minors.FirstOrDefault(minor =>
                minor.Suit == suit && minor.CardNumber == cardNumber);
        }

        public TarotContentPractice FindPractice(TarotSuit suit, int cardNumber)
        {
            return Practices.FirstOrDefault(practice =>
                practice.Suit == suit && practice.CardNumber == cardNumber);
        }
    }

    public sealed class TarotContentMajor
    {
        public string CardName { get; set; }
        public List<string> Tags { get; set; }
        public List<Planet> Planets { get; set; }

        public TarotContentMajor()
        {
            CardName = string.Empty;
            Tags = new List<string>();
            Planets = new List<Planet>();
        }
    }

    public sealed class TarotContentMinor
    {
        public TarotSuit Suit { get; set; }
        public int CardNumber { get; set; }
        public Planet Ruler { get; set; }
        public double StartDegree { get; set; }
        public double EndDegree { get; set; }
        public string Meaning { get; set; }
        public string TinyPractice { get; set; }

        public TarotContentMinor()
        {
            Suit = TarotSuit.None;
            // -1 and NaN mark a minor whose number and degree range were never set. Since NaN
            // compares false with every number, a range test on an unfilled entry never succeeds,
            // and FindMinor with any number 0 or above never returns it.
            CardNumber = -1;
            Ruler = Planet.None;
            StartDegree = double.NaN;
            EndDegree = double.NaN;
            Meaning = string.Empty;
            TinyPractice = string.Empty;
        }
    }

    public sealed class TarotContentPractice
    {
        public TarotSuit Suit { get; set; }
        public int CardNumber { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }

        public TarotContentPractice()
        {
            // Same unset markers as a minor: Suit None and CardNumber -1.
            Suit = TarotSuit.None;
            CardNumber = -1;
            Title = string.Empty;
            Description = string.Empty;
        }
    }
}
