/*
 * Turns a PersonaProfile into six display strings: identity axis, natal theme, current weather,
 * tension and growth, temporal focus and practical guidance. Names are localized through
 * TarotDisplayLocalizer and LocalizationService. A null persona yields the Common_Unknown text in
 * five fields and a short default sentence for guidance. Otherwise each missing card, decan,
 * numerology value or hour falls back individually to unknown text, zero or a fixed phrase.
 */
using System;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    /// <summary>
    /// Converts PersonaProfile into a readable interpretation layer.
    /// Does not change mathematical values; it only interprets and organizes them.
    /// </summary>
    public static class PersonaInterpretationEngine
    {
        public static PersonaInterpretation Interpret(PersonaProfile persona, DateTime now)
        {
            if (persona == null)
            {
                return new PersonaInterpretation
                {
                    IdentityAxis = LorviVan.Services.LocalizationService.GetString("Common_Unknown"),
                    NatalTheme = LorviVan.Services.LocalizationService.GetString("Common_Unknown"),
                    CurrentPsychologicalWeather = LorviVan.Services.LocalizationService.GetString("Common_Unknown"),
                    TensionAndGrowth = LorviVan.Services.LocalizationService.GetString("Common_Unknown"),
                    TemporalFocus = LorviVan.Services.LocalizationService.GetString("Common_Unknown"),
                    PracticalGuidance = LorviVan.Services.TarotDisplayLocalizer.Text("Pause and observe.")
                };
            }

            var major = persona.MajorArchetype;
            var currentMajor = persona.CurrentMajorArchetype;
            var currentMinor = persona.CurrentMinorArchetype;
            var hour = persona.PlanetaryHours?.CurrentHour;
            var numbers = persona.Numerology;

            // The unknown text is fetched once and reused as the fallback for every missing card
            // or archetype name below.
            string unknown = LorviVan.Services.LocalizationService.GetString("Common_Unknown");
            string metaName = major != null ? LorviVan.Services.TarotDisplayLocalizer.Meta(major.Meta) : unknown;
            string elementName = major != null ? LorviVan.Services.TarotDisplayLocalizer.Element(major.Elemental.ToString()) : unknown;
            string majorName = major?.MajorCard != null ? LorviVan.Services.TarotDisplayLocalizer.CardName(major.MajorCard) : unknown;
            string currentMajorName = currentMajor?.MajorCard != null ? LorviVan.Services.TarotDisplayLocalizer.CardName(currentMajor.MajorCard) : unknown;
            string currentMinorName = currentMinor?.MinorCard != null ? LorviVan.Services.TarotDisplayLocalizer.MinorName(currentMinor.MinorCard) : unknown;

            var interpretation = new PersonaInterpretation
            {
                IdentityAxis = $"{metaName} ({elementName}) -> {majorName}",
                NatalTheme = $"{LorviVan.Services.LocalizationService.Format("Planetary_DecanFormat", persona.BirthDecan?.Degree ?? 0d, LorviVan.Services.TarotDisplayLocalizer.Planet(persona.BirthDecan?.RulingPlanet ?? Planet.None))}, {LorviVan.Services.LocalizationService.Format("Numerology_LifePath", numbers?.LifePath ?? 0)}",
                CurrentPsychologicalWeather = $"{currentMajorName} / {currentMinorName}",
                TensionAndGrowth = $"{LorviVan.Services.TarotDisplayLocalizer.Element(persona.ElementalBalanceMajor.ToString())} / {LorviVan.Services.TarotDisplayLocalizer.Element(persona.CurrentElementalBalanceMajor.ToString())}",
                TemporalFocus = hour != null
                    ? LorviVan.Services.TarotDisplayLocalizer.Planet(hour.PlanetRuler)
                    : LorviVan.Services.LocalizationService.GetString("Planetary_NoHours"),
                PracticalGuidance = persona.DailyTarot != null
                    ? LorviVan.Services.TarotDisplayLocalizer.Text(persona.DailyTarot.Practice.Description)
                    : LorviVan.Services.TarotDisplayLocalizer.Text("Act consciously. Align thought, logos, care, and action.")
            };

            return interpretation;
        }
    }
}
