/*
 * Builds localized, multi-line tooltip text for major and minor arcana cards. Each card builder
 * first asks TarotContentLoader for a content entry and, if one exists, hands off to
 * TarotContentTooltipBuilder, using Build for the full text and BuildCompact for hover text.
 * Otherwise it assembles lines from the card's own fields with a StringBuilder and substitutes the
 * localized "Tooltip_Empty" text for missing values. Labels come from LocalizationService keys,
 * card text passes through TarotDisplayLocalizer, and a null card gives an empty string.
 * BuildRelatedQualitiesTooltipLine separately derives related major cards from a number's digits,
 * its half or its two middle neighbours.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LorviVan.Entities;
using LorviVan.Entities.TarotContent;
using LorviVan.Enum;
using LorviVan.Engine;

namespace LorviVan.Services
{
    public static class TarotTooltipTextService
    {
        /// <summary>
        /// Examples: 14 gives 1 and 4 from its digits plus 7 as its half, and 13 gives 1 and 3 plus
        /// the neighbours 6 and 7. A single-digit 6 gives 3 without a number suffix, 7 gives 3 and
        /// 4, and 0, 1 and negative numbers give an empty string.
        /// </summary>
        public static string BuildRelatedQualitiesTooltipLine(int number)
        {
            var relations = new System.Collections.Generic.List<string>();
            if (number >= 10)
            {
                // number / 10 keeps every digit except the last, so 123 yields 12 and 3. An index
                // past the end of MajorSuit becomes the localized unknown name.
                relations.Add(FormatMajorForRelation(number / 10, true));
                relations.Add(FormatMajorForRelation(number % 10, true));
                AppendExtendedRelatedQualities(relations, number);
            }
            else if (number > 0 && number % 2 == 0)
            {
                // Only an even single digit reaches here, and it is the only case that yields a
                // single relation.
                relations.Add(FormatMajorForRelation(number / 2, false));
            }
            else if (number > 1 && number < 10)
            {
                AppendSplitRelatedQualities(relations, number);
            }

            if (relations.Count == 0)
            {
                return string.Empty;
            }

            // The singular key is chosen when exactly one relation was collected, and the plural
            // key otherwise.
            return LocalizationService.GetString(relations.Count == 1 ? "Tooltip_RelatedQuality" : "Tooltip_RelatedQualities") + ": " + string.Join(", ", relations);
        }

        /// <summary>
        /// additionalLine is appended after whichever branch produces the text. The number is
        /// passed separately from the card and drives both the title and the polar card.
        /// </summary>
        public static string BuildMajorTooltip(MajorArcana card, int number, DeckId deck, string additionalLine = null)
        {
            if (card == null)
            {
                return string.Empty;
            }

            TarotContentCard contentCard;
            // A content entry takes precedence. The field-based lines below are used only when the
            // loader has no entry for this name and number.
            if (TarotContentLoader.TryGetCardForMajor(card.CardName, number, out contentCard))
            {
                return AppendLine(
                    TarotContentTooltipBuilder.Build(contentCard, TarotDisplayLocalizer.CardTitle(number, card), deck),
                    additionalLine);
            }

            var sb = new StringBuilder();
            string planet = card.Planets.Count > 0
                ? string.Join(", ", card.Planets.Select(TarotDisplayLocalizer.Planet))
                : LocalizationService.GetString("Tooltip_Empty");
            string anchor = string.IsNullOrWhiteSpace(card.Anchor.ToString())
                ? LocalizationService.GetString("Tooltip_Empty")
                : card.Anchor.ToString();

            TarotNlpSomaticEntry tarotNlpSomatic = TarotEngine.GetMajorCardNlpSomatic(card.CardName);

            sb.AppendLine(TarotDisplayLocalizer.CardTitle(number, card));
            sb.AppendLine(LocalizationService.GetString("Cards_LabelTags") + " " + (card.Tags.Count > 0 ? TarotDisplayLocalizer.JoinList(card.Tags) : LocalizationService.GetString("Tooltip_Empty")));
            sb.AppendLine($"{LocalizationService.GetString("Tooltip_Number")} {number}");
            sb.AppendLine(LocalizationService.GetString("Tooltip_Planet") + " " + planet);
            // The card's Anchor value is shown under the Hebrew-letter label.
            sb.AppendLine(LocalizationService.GetString("Tooltip_HebrewLetter") + " " + anchor);

            string tarotNlp = string.IsNullOrWhiteSpace(tarotNlpSomatic.Nlp)
                ? LocalizationService.GetString("Tooltip_Empty")
                : TarotDisplayLocalizer.Text(tarotNlpSomatic.Nlp);
            string tarotSomatic = string.IsNullOrWhiteSpace(tarotNlpSomatic.Somatic)
                ? LocalizationService.GetString("Tooltip_Empty")
                : TarotDisplayLocalizer.Text(tarotNlpSomatic.Somatic);
            // The polar card mirrors across 21, so 3 pairs with 18 and 0 with 21. For a number
            // above 21 the index is negative, ElementAtOrDefault returns null, and the placeholder
            // text is shown.
            int polarNumber = 21 - number;
            MajorArcana polarCard = TarotEngine.MajorSuit.ElementAtOrDefault(polarNumber);
            string polarLine = polarCard != null
                ? TarotDisplayLocalizer.CardName(polarCard)
                : LocalizationService.GetString("Tooltip_Empty");
            sb.AppendLine(LocalizationService.GetString("Tooltip_Nlp") + " " + tarotNlp);
            sb.AppendLine(LocalizationService.GetString("Tooltip_Somatic") + " " + tarotSomatic);
            sb.AppendLine(LocalizationService.Format("Tooltip_PolarLine", polarLine));

            // TrimEnd drops the newline left by the last AppendLine, so the extra line is joined
            // by exactly one line break.
            return AppendLine(sb.ToString().TrimEnd(), additionalLine);
        }

        /// <summary>
        /// The hover version has no extra line and no NLP or somatic lines. It adds a
        /// correspondences header and separates the polar section with a blank line.
        /// </summary>
        public static string BuildMajorHoverTooltip(MajorArcana card, int number, DeckId deck)
        {
            if (card == null)
            {
                return string.Empty;
            }

            TarotContentCard contentCard;
            if (TarotContentLoader.TryGetCardForMajor(card.CardName, number, out contentCard))
            {
                return TarotContentTooltipBuilder.BuildCompact(
                    contentCard,
                    TarotDisplayLocalizer.CardTitle(number, card),
                    deck);
            }

            var sb = new StringBuilder();
            string planet = card.Planets.Count > 0
                ? string.Join(", ", card.Planets.Select(TarotDisplayLocalizer.Planet))
                : LocalizationService.GetString("Tooltip_Empty");
            string anchor = string.IsNullOrWhiteSpace(card.Anchor.ToString())
                ? LocalizationService.GetString("Tooltip_Empty")
                : card.Anchor.ToString();
            // The card's tags are shown here under the element label.
            string element = card.Tags.Count > 0
                ? TarotDisplayLocalizer.JoinList(card.Tags)
                : LocalizationService.GetString("Tooltip_Empty");
            int polarNumber = 21 - number;
            MajorArcana polarCard = TarotEngine.MajorSuit.ElementAtOrDefault(polarNumber);
            string polarLine = polarCard != null
                ? TarotDisplayLocalizer.CardName(polarCard)
                : LocalizationService.GetString("Tooltip_Empty");

            sb.AppendLine(TarotDisplayLocalizer.CardTitle(number, card));
            sb.AppendLine(LocalizationService.GetString("Tooltip_Correspondences"));
            sb.AppendLine($"{LocalizationService.GetString("Tooltip_Number")} {number}");
            sb.AppendLine(LocalizationService.GetString("Tooltip_Planet") + " " + planet);
            sb.AppendLine(LocalizationService.GetString("Tooltip_HebrewLetter") + " " + anchor);
            sb.AppendLine(LocalizationService.GetString("Tooltip_Element") + " " + element);
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Tooltip_Polar"));
            sb.AppendLine(LocalizationService.Format("Tooltip_PolarLine", polarLine));
            return sb.ToString().TrimEnd();
        }

        public static string BuildMinorTooltip(MinorArcana card, DeckId deck, string fallbackTitle = null)
        {
            if (card == null)
            {
                return string.Empty;
            }

            // A blank or null fallbackTitle is replaced by the localized minor-card name.
            string title = string.IsNullOrWhiteSpace(fallbackTitle)
                ? BuildMinorFallbackTitle(card)
                : fallbackTitle;

            TarotContentCard contentCard;
            if (TarotContentLoader.TryGetCardForMinor(card.Suit, card.CardNumber, out contentCard))
            {
                return TarotContentTooltipBuilder.Build(contentCard, title, deck);
            }

            var sb = new StringBuilder();
            string practice = string.IsNullOrWhiteSpace(card.TinyPractice)
                ? LocalizationService.GetString("Tooltip_Empty")
                : TarotDisplayLocalizer.Text(card.TinyPractice);
            // Planet.None counts as no ruler and shows the placeholder text.
            string planet = card.Ruler == Planet.None
                ? LocalizationService.GetString("Tooltip_Empty")
                : TarotDisplayLocalizer.Planet(card.Ruler);

            TarotNlpSomaticEntry tarotNlpSomatic = TarotEngine.GetMinorCardNlpSomatic(card.Suit, card.CardNumber);
            // When the engine has no NLP text, the tiny-practice text is used instead. That text
            // may itself already be the placeholder.
            string tarotNlp = string.IsNullOrWhiteSpace(tarotNlpSomatic.Nlp)
                ? practice
                : TarotDisplayLocalizer.Text(tarotNlpSomatic.Nlp);
            string tarotSomatic = string.IsNullOrWhiteSpace(tarotNlpSomatic.Somatic)
                ? LocalizationService.GetString("Tooltip_Empty")
                : TarotDisplayLocalizer.Text(tarotNlpSomatic.Somatic);

            sb.AppendLine(title);
            sb.AppendLine($"{LocalizationService.GetString("Tooltip_Number")} {card.CardNumber}");
            sb.AppendLine(LocalizationService.GetString("Tooltip_Planet") + " " + planet);
            sb.AppendLine(LocalizationService.GetString("Tooltip_Nlp") + " " + tarotNlp);
            sb.AppendLine(LocalizationService.GetString("Tooltip_Somatic") + " " + tarotSomatic);
            // The degree span is formatted through the Cards_DegreeRange template from StartDegree
            // and EndDegree.
            sb.AppendLine(LocalizationService.GetString("Cards_LabelDegrees") + " " + LocalizationService.Format("Cards_DegreeRange", card.StartDegree, card.EndDegree));
            sb.AppendLine(LocalizationService.GetString("Cards_LabelMeaning") + " " + TarotDisplayLocalizer.Text(card.Meaning));
            sb.AppendLine(LocalizationService.GetString("Cards_LabelPractice") + " " + practice);

            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// The compact minor tooltip has only the title, the correspondences header, the number,
        /// the planet and the degree range.
        /// </summary>
        public static string BuildMinorHoverTooltip(MinorArcana card, DeckId deck, string fallbackTitle = null)
        {
            if (card == null)
            {
                return string.Empty;
            }

            string title = string.IsNullOrWhiteSpace(fallbackTitle)
                ? BuildMinorFallbackTitle(card)
                : fallbackTitle;

            TarotContentCard contentCard;
            if (TarotContentLoader.TryGetCardForMinor(card.Suit, card.CardNumber, out contentCard))
            {
                return TarotContentTooltipBuilder.BuildCompact(contentCard, title, deck);
            }

            var sb = new StringBuilder();
            string planet = card.Ruler == Planet.None
                ? LocalizationService.GetString("Tooltip_Empty")
                : TarotDisplayLocalizer.Planet(card.Ruler);

            sb.AppendLine(title);
            sb.AppendLine(LocalizationService.GetString("Tooltip_Correspondences"));
            sb.AppendLine($"{LocalizationService.GetString("Tooltip_Number")} {card.CardNumber}");
            sb.AppendLine(LocalizationService.GetString("Tooltip_Planet") + " " + planet);
            sb.AppendLine(LocalizationService.GetString("Cards_LabelDegrees") + " " + LocalizationService.Format("Cards_DegreeRange", card.StartDegree, card.EndDegree));

            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// A blank extra line returns the content, with null turned into an empty string. Blank
        /// content returns the extra line alone. Otherwise the two are joined with
        /// Environment.NewLine.
        /// </summary>
        private static string AppendLine(string content, string additionalLine)
        {
            if (string.IsNullOrWhiteSpace(additionalLine))
            {
                return content ?? string.Empty;
            }

            if (string.IsNullOrWhiteSpace(content))
            {
                return additionalLine;
            }

            return content + System.Environment.NewLine + additionalLine;
        }

        /// <summary>
        /// This is reached only for two-digit and larger numbers. An even number adds its half with
        /// its number, e.g. 14 adds 7, and an odd number adds its two middle neighbours, e.g. 21
        /// adds 10 and 11. A null list or a number of 1 or less adds nothing.
        /// </summary>
        private static void AppendExtendedRelatedQualities(ICollection<string> relations, int number)
        {
            if (relations == null || number <= 1)
            {
                return;
            }

            if (number % 2 == 0)
            {
                relations.Add(FormatMajorForRelation(number / 2, true));
                return;
            }

            AppendSplitRelatedQualities(relations, number);
        }

        private static void AppendSplitRelatedQualities(ICollection<string> relations, int number)
        {
            if (relations == null || number <= 1)
            {
                return;
            }

            // Integer division gives the floor, so 9 yields 4 and 5, and 15 yields 7 and 8.
            int left = number / 2;
            int right = left + 1;
            relations.Add(FormatMajorForRelation(left, true));
            relations.Add(FormatMajorForRelation(right, true));
        }

        private static string FormatMajorForRelation(int number, bool includeNumber)
        {
            // ElementAtOrDefault returns null for a negative index or one past the end, so such
            // numbers show the localized unknown name instead of throwing.
            MajorArcana card = TarotEngine.MajorSuit.ElementAtOrDefault(number);
            string name = card != null
                ? TarotDisplayLocalizer.CardName(card)
                : LocalizationService.GetString("Common_Unknown");
            // The suffix has no space, as in "Name(7)".
            return includeNumber ? $"{name}({number})" : name;
        }

        private static string BuildMinorFallbackTitle(MinorArcana card)
        {
            if (card == null)
            {
                // A null card gets the localized unknown text rather than a name.
                return LocalizationService.GetString("Common_Unknown");
            }

            return TarotDisplayLocalizer.MinorName(card);
        }

        /// <summary>
        /// Maps each of the four suits to its localized label. Any other value falls back to the
        /// enum's own name.
        /// </summary>
        private static string GetSuitLabel(TarotSuit suit)
        {
            switch (suit)
            {
                case TarotSuit.Wands: return LocalizationService.GetString("Elements_SuitWands");
                case TarotSuit.Cups: return LocalizationService.GetString("Elements_SuitCups");
                case TarotSuit.Swords: return LocalizationService.GetString("Elements_SuitSwords");
                case TarotSuit.Pentacles: return LocalizationService.GetString("Elements_SuitPentacles");
                default: return suit.ToString();
            }
        }
    }
}
