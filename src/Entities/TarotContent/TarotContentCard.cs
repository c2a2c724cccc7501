/*
 * Defines the mutable content record for one tarot card, split into a card header and five nested
 * sections for correspondences, symbolism, meanings, NLP and somatic notes, and practices. Every
 * constructor fills strings with empty text and fills lists and sections with new instances, so a
 * freshly created card can be read through every path without null checks. Anything later assigned
 * through the public setters can still replace those values with null.
 */
using System.Collections.Generic;

namespace LorviVan.Entities.TarotContent
{
    public sealed class TarotContentCard
    {
        public string Id { get; set; }
        public string ArcanaType { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Number has no initializer and starts at 0; unlike the string fields it has no empty
        /// marker, so 0 is also what an unfilled card reports.
        /// </summary>
        public int Number { get; set; }
        public string Suit { get; set; }
        public string Rank { get; set; }
        /// <summary>
        /// Each section is its own object owned by this card; the constructor gives every card
        /// separate instances, so filling one card's sections never touches another's.
        /// </summary>
        public TarotContentCorrespondences Correspondences { get; set; }
        public TarotContentSymbolism Symbolism { get; set; }
        public TarotContentMeaningProfile MeaningProfile { get; set; }
        public TarotContentNlpSomaticProfile NlpSomaticProfile { get; set; }
        public TarotContentPracticeProfile PracticeProfile { get; set; }

        public TarotContentCard()
        {
            Id = string.Empty;
            ArcanaType = string.Empty;
            DisplayName = string.Empty;
            Suit = string.Empty;
            Rank = string.Empty;
            Correspondences = new TarotContentCorrespondences();
            Symbolism = new TarotContentSymbolism();
            MeaningProfile = new TarotContentMeaningProfile();
            NlpSomaticProfile = new TarotContentNlpSomaticProfile();
            PracticeProfile = new TarotContentPracticeProfile();
        }
    }

    public sealed class TarotContentCorrespondences
    {
        public string Planet { get; set; }
        public string HebrewLetter { get; set; }
        public string Element { get; set; }
        public string Zodiac { get; set; }
        public string MetaArchetype { get; set; }

        public TarotContentCorrespondences()
        {
            Planet = string.Empty;
            HebrewLetter = string.Empty;
            Element = string.Empty;
            Zodiac = string.Empty;
            MetaArchetype = string.Empty;
        }
    }

    /// <summary>
    /// Three independent string lists, each starting empty rather than null.
    /// </summary>
    public sealed class TarotContentSymbolism
    {
        public List<string> KeySymbols { get; set; }
        public List<string> KeyColors { get; set; }
        public List<string> Tags { get; set; }

        public TarotContentSymbolism()
        {
            KeySymbols = new List<string>();
            KeyColors = new List<string>();
            Tags = new List<string>();
        }
    }

    public sealed class TarotContentMeaningProfile
    {
        public string CoreMeaning { get; set; }
        public string ExpandedMeaning { get; set; }
        public string Shadow { get; set; }
        public string Alignment { get; set; }
        public string InitiatoryLesson { get; set; }

        public TarotContentMeaningProfile()
        {
            CoreMeaning = string.Empty;
            ExpandedMeaning = string.Empty;
            Shadow = string.Empty;
            Alignment = string.Empty;
            InitiatoryLesson = string.Empty;
        }
    }

    public sealed class TarotContentNlpSomaticProfile
    {
        public string NlpNotes { get; set; }
        public string SomaticNotes { get; set; }

        public TarotContentNlpSomaticProfile()
        {
            NlpNotes = string.Empty;
            SomaticNotes = string.Empty;
        }
    }

    /// <summary>
    /// ReflectionPrompts starts as an empty list, so prompts can be added without first creating
    /// the list.
    /// </summary>
    public sealed class TarotContentPracticeProfile
    {
        public string MicroPractice { get; set; }
        public List<string> ReflectionPrompts { get; set; }

        public TarotContentPracticeProfile()
        {
            MicroPractice = string.Empty;
            ReflectionPrompts = new List<string>();
        }
    }
}
