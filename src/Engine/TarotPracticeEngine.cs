/*
 * Chooses a titled body practice for a minor card and records the hour's ruling planet with it.
 * The choice is made in this order: a null card gives the Presence practice, and a catalog
 * practice with non-blank title and description is used next, after localization. Otherwise the
 * card number picks a fixed localized pair, and numbers other than 2–10 fall back to Presence. All
 * built-in text comes from LocalizationService keys.
 */
using LorviVan.Entities;
using LorviVan.Services;
using System;
using Enum = LorviVan.Enum;

namespace LorviVan.Engine
{
    public static class TarotPracticeEngine
    {
        public static TarotPractice GetPracticeFor(MinorArcana card, Enum.Planet hourRuler)
        {
            // The card and planet are recorded even when the card is null, and the planet plays no
            // part in choosing the practice.
            var practice = new TarotPractice
            {
                Card = card,
                RulingPlanet = hourRuler
            };

            if (card == null)
                return practice.With(
                    T("TarotPractice_Presence_Title"),
                    T("TarotPractice_Presence_Description"));

            // When no catalog is available, selection falls through to the card-number switch.
            if (TarotContentLoader.TryGetCatalog(out var catalog))
            {
                var contentPractice = catalog.FindPractice(card.Suit, card.CardNumber);
                // A catalog entry is used only when both its title and description are non-blank;
                // otherwise the built-in text applies.
                if (contentPractice != null &&
                    !string.IsNullOrWhiteSpace(contentPractice.Title) &&
                    !string.IsNullOrWhiteSpace(contentPractice.Description))
                {
                    return practice.With(
                        LocalizeContentPracticeTitle(card, contentPractice.Title),
                        LocalizeContentPracticeDescription(contentPractice.Description));
                }
            }

            switch (card.CardNumber)
            {
                case 2:
                    return practice.With(
                        T("TarotPractice_BreathFocus_Title"),
                        T("TarotPractice_BreathFocus_Description"));
                case 3:
                    return practice.With(
                        T("TarotPractice_ExpansionGesture_Title"),
                        T("TarotPractice_ExpansionGesture_Description"));
                case 4:
                    return practice.With(
                        T("TarotPractice_Grounding_Title"),
                        T("TarotPractice_Grounding_Description"));
                case 5:
                    return practice.With(
                        T("TarotPractice_ConflictReset_Title"),
                        T("TarotPractice_ConflictReset_Description"));
                case 6:
                    return practice.With(
                        T("TarotPractice_AlignmentScan_Title"),
                        T("TarotPractice_AlignmentScan_Description"));
                case 7:
                    return practice.With(
                        T("TarotPractice_FocusedGaze_Title"),
                        T("TarotPractice_FocusedGaze_Description"));
                case 8:
                    return practice.With(
                        T("TarotPractice_PowerStance_Title"),
                        T("TarotPractice_PowerStance_Description"));
                case 9:
                    return practice.With(
                        T("TarotPractice_IntrospectionBreath_Title"),
                        T("TarotPractice_IntrospectionBreath_Description"));
                case 10:
                    return practice.With(
                        T("TarotPractice_CompletionRitual_Title"),
                        T("TarotPractice_CompletionRitual_Description"));
                // Any card number outside 2–10 gets the Presence practice.
                default:
                    return practice.With(
                        T("TarotPractice_Presence_Title"),
                        T("TarotPractice_Presence_Description"));
            }
        }

        /// <summary>
        /// A blank title or "Reflective Practice" (in any case) becomes the generic title. Any
        /// other title ending in " Practice" is replaced by a formatted title built from the card's
        /// localized name, so its own words are dropped. All remaining titles go through
        /// TarotDisplayLocalizer.Text.
        /// </summary>
        private static string LocalizeContentPracticeTitle(MinorArcana card, string title)
        {
            if (string.IsNullOrWhiteSpace(title) || string.Equals(title, "Reflective Practice", StringComparison.OrdinalIgnoreCase))
                return LocalizationService.GetString("ContentPractice_ReflectivePracticeTitle");

            if (title.EndsWith(" Practice", StringComparison.OrdinalIgnoreCase))
                return LocalizationService.Format("ContentPractice_CardPracticeTitle", TarotDisplayLocalizer.MinorName(card));

            return TarotDisplayLocalizer.Text(title);
        }

        /// <summary>
        /// A null description becomes empty. Every case-sensitive "Reflection: " is swapped for the
        /// localized prefix plus a space before the whole text is localized.
        /// </summary>
        private static string LocalizeContentPracticeDescription(string description)
        {
            return TarotDisplayLocalizer.Text((description ?? string.Empty)
                .Replace("Reflection: ", LocalizationService.GetString("ContentPractice_ReflectionPrefix") + " "));
        }

        private static string T(string key)
        {
            return LocalizationService.GetString(key);
        }
    }
}
