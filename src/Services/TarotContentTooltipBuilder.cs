/*
 * Builds the multi-line tooltip text for one tarot content card, localized through
 * LocalizationService and TarotDisplayLocalizer. The text is a title line followed by sections. A
 * section is omitted when its heading is blank or all its lines are blank; each section that is
 * kept starts with a blank line. The compact form stops after the correspondences and polar
 * sections. The full form adds symbols, meanings, NLP, somatic and practice sections, and fills a
 * minor card's missing NLP or somatic notes from TarotEngine. Empty values show the localized
 * Tooltip_Empty text, so most lines stay visible even when blank.
 */
using LorviVan.Entities;
using LorviVan.Entities.TarotContent;
using LorviVan.Engine;
using System;
using System.Linq;
using System.Text;
using LorviVan.Enum;

namespace LorviVan.Services
{
    public static class TarotContentTooltipBuilder
    {
        public static string Build(TarotContentCard? card, string fallbackTitle, DeckId deck)
        {
            return BuildInternal(card, fallbackTitle, false);
        }

        public static string BuildCompact(TarotContentCard? card, string fallbackTitle, DeckId deck)
        {
            return BuildInternal(card, fallbackTitle, true);
        }

        private static string BuildInternal(TarotContentCard? card, string fallbackTitle, bool compact)
        {
            // Without a card the tooltip is just the fallback title, with no sections.
            if (card == null)
            {
                return fallbackTitle ?? string.Empty;
            }

            var sb = new StringBuilder();
            string localizedTitle = BuildLocalizedTitle(card, fallbackTitle);

            if (!string.IsNullOrWhiteSpace(localizedTitle))
            {
                sb.AppendLine(localizedTitle);
            }

            // Reads the nested profiles without null checks; Normalize in TarotContentLoader fills
            // them for loaded cards. A negative number shows the empty placeholder. A blank meta
            // archetype gives an empty line, which AppendSection then drops.
            AppendSection(sb, LocalizationService.GetString("Tooltip_Correspondences"),
                FormatLine("Tooltip_Number", card.Number >= 0 ? card.Number.ToString() : string.Empty),
                FormatLine("Tooltip_Planet", TarotDisplayLocalizer.Planet(card.Correspondences.Planet)),
                FormatLine("Tooltip_HebrewLetter", card.Correspondences.HebrewLetter),
                FormatLine("Tooltip_Element", TarotDisplayLocalizer.Element(card.Correspondences.Element)),
                FormatLine("Tooltip_Zodiac", TarotDisplayLocalizer.Zodiac(card.Correspondences.Zodiac)),
                FormatMetaArchetypeLine(card.Correspondences.MetaArchetype));
            AppendPolarSection(sb, card);

            if (compact)
            {
                // TrimEnd removes the trailing newline left by the last AppendLine.
                return sb.ToString().TrimEnd();
            }

            AppendSection(sb, LocalizationService.GetString("Tooltip_Symbols"),
                FormatLabelLine(LocalizationService.GetString("Cards_Tooltip_KeySymbols"), TarotDisplayLocalizer.JoinList(card.Symbolism.KeySymbols)),
                FormatLine("Tooltip_Colors", TarotDisplayLocalizer.JoinList(card.Symbolism.KeyColors)),
                FormatLine("Tooltip_Relationships", TarotDisplayLocalizer.JoinList(card.Symbolism.Tags)));

            AppendSection(sb, LocalizationService.GetString("Tooltip_Meanings"),
                FormatLine("Tooltip_CoreMeaning", TarotDisplayLocalizer.Text(card.MeaningProfile.CoreMeaning)),
                FormatLine("Tooltip_ExpandedMeaning", TarotDisplayLocalizer.Text(card.MeaningProfile.ExpandedMeaning)),
                FormatLine("Tooltip_Shadow", TarotDisplayLocalizer.Text(card.MeaningProfile.Shadow)),
                FormatLine("Tooltip_Alignment", TarotDisplayLocalizer.Text(card.MeaningProfile.Alignment)),
                FormatLine("Tooltip_InitiatoryLesson", TarotDisplayLocalizer.Text(card.MeaningProfile.InitiatoryLesson)));

            string nlpText = card.NlpSomaticProfile.NlpNotes;
            string somaticText = card.NlpSomaticProfile.SomaticNotes;

            // For a minor card, the NLP and somatic values fall back to TarotEngine's entry when
            // blank. A Major card keeps blanks, which show as the placeholder.
            if (string.Equals(card.ArcanaType, "Minor", StringComparison.OrdinalIgnoreCase))
            {
                // ParseSuit defaults to Wands, so a minor card with an empty or unknown suit gets
                // the Wands fallback for its number.
                TarotNlpSomaticEntry fallbackNs = TarotEngine.GetMinorCardNlpSomatic(ParseSuit(card.Suit), card.Number);
                if (string.IsNullOrWhiteSpace(nlpText)) nlpText = fallbackNs.Nlp;
                if (string.IsNullOrWhiteSpace(somaticText)) somaticText = fallbackNs.Somatic;
            }

            AppendSection(sb, LocalizationService.GetString("Tooltip_Nlp"),
                string.IsNullOrWhiteSpace(nlpText) ? LocalizationService.GetString("Tooltip_Empty") : TarotDisplayLocalizer.Text(nlpText));

            AppendSection(sb, LocalizationService.GetString("Tooltip_Somatic"),
                string.IsNullOrWhiteSpace(somaticText) ? LocalizationService.GetString("Tooltip_Empty") : TarotDisplayLocalizer.Text(somaticText));

            AppendSection(sb, LocalizationService.GetString("Tooltip_Practice"),
                FormatLine("Tooltip_MicroPractice", TarotDisplayLocalizer.Text(card.PracticeProfile.MicroPractice)),
                FormatLine("Tooltip_ReflectionPrompts", TarotDisplayLocalizer.JoinList(card.PracticeProfile.ReflectionPrompts)));

            return sb.ToString().TrimEnd();
        }

        private static TarotSuit ParseSuit(string? suit)
        {
            return System.Enum.TryParse<TarotSuit>(suit, true, out var parsed) ? parsed : TarotSuit.Wands;
        }

        /// <summary>
        /// Blank lines are filtered before the heading is written, so a section made only of empty
        /// strings leaves no trace in the text.
        /// </summary>
        private static void AppendSection(StringBuilder sb, string title, params string[] lines)
        {
            if (sb == null || string.IsNullOrWhiteSpace(title))
            {
                return;
            }

            var filteredLines = lines.Where(line => !string.IsNullOrWhiteSpace(line)).ToList();
            if (filteredLines.Count == 0)
            {
                return;
            }

            sb.AppendLine();
            sb.AppendLine(title);

            foreach (string line in filteredLines)
            {
                sb.AppendLine(line);
            }
        }

        /// <summary>
        /// Only Major cards numbered 0–21 get this section. The mirror is 21 minus the number, so 0
        /// pairs with 21 and 7 with 14. When MajorSuit has no entry at that index, the placeholder
        /// text is shown.
        /// </summary>
        private static void AppendPolarSection(StringBuilder sb, TarotContentCard card)
        {
            if (sb == null || card == null)
            {
                return;
            }

            if (!string.Equals(card.ArcanaType, "Major", StringComparison.OrdinalIgnoreCase) || card.Number < 0 || card.Number > 21)
            {
                return;
            }

            int mirrorNumber = 21 - card.Number;
            var mirrorCard = TarotEngine.MajorSuit.ElementAtOrDefault(mirrorNumber);
            string mirroredName = mirrorCard != null
                ? TarotDisplayLocalizer.CardName(mirrorCard)
                : LocalizationService.GetString("Tooltip_Empty");

            AppendSection(
                sb,
                LocalizationService.GetString("Tooltip_Polar"),
                LocalizationService.Format("Tooltip_PolarLine", mirroredName));
        }

        /// <summary>
        /// A card with a display name and a non-negative number gets the numbered title from
        /// CardTitle. Otherwise the display name, or the fallback title, is localized as plain
        /// text.
        /// </summary>
        private static string BuildLocalizedTitle(TarotContentCard? card, string? fallbackTitle)
        {
            if (card == null)
            {
                return fallbackTitle ?? string.Empty;
            }

            string baseTitle = !string.IsNullOrWhiteSpace(card.DisplayName) ? card.DisplayName : fallbackTitle ?? string.Empty;

            if (card.Number >= 0 && !string.IsNullOrWhiteSpace(card.DisplayName))
            {
                return TarotDisplayLocalizer.CardTitle(card.Number, card.DisplayName);
            }

            return TarotDisplayLocalizer.Text(baseTitle);
        }

        private static string FormatLine(string labelKey, string? value)
        {
            string label = LocalizationService.GetString(labelKey);
            // A blank localized label leaves only the value. Otherwise the label and value are
            // joined by one space.
            string content = string.IsNullOrWhiteSpace(value) ? LocalizationService.GetString("Tooltip_Empty") : value;
            return string.IsNullOrWhiteSpace(label) ? content : label + " " + content;
        }

        private static string FormatLabelLine(string label, string? value)
        {
            string content = string.IsNullOrWhiteSpace(value) ? LocalizationService.GetString("Tooltip_Empty") : value;
            if (string.IsNullOrWhiteSpace(label))
            {
                return content;
            }

            // Adds a colon only when the label lacks one, so "Key symbols:" stays as it is and
            // "Key symbols" becomes "Key symbols:".
            string separator = label.EndsWith(":", StringComparison.Ordinal) ? string.Empty : ":";
            return label + separator + " " + content;
        }

        private static string FormatMetaArchetypeLine(string? value)
        {
            // Returns an empty string rather than a placeholder, so the correspondences section
            // drops this line when there is no archetype.
            if (string.IsNullOrWhiteSpace(value))
            {
                return string.Empty;
            }

            return LocalizationService.Format("Dashboard_MetaArchetypeLine", TarotDisplayLocalizer.Meta(value.Trim()));
        }

    }
}
