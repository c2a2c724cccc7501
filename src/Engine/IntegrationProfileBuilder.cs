/*
 * Enriches a PersonaProfile with three integration layers: a shadow/growth profile, a meditation
 * directive and a daily integration plan. Every visible text is pulled from LocalizationService by
 * key. Enrich picks one dominant element and pairs it with a balancing element. It builds the
 * ShadowProfile first, because the meditation and the daily plan reuse its prompts, actions and
 * elements. Most keys are a root plus an element suffix (_Fire, _Water, _Air, _Earth or _Spirit),
 * so resources are looked up under those five variants. A missing persona, user, card or guidance
 * falls back to default text rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.Services;

namespace LorviVan.Engine
{
    /// <summary>
    /// Transforms the already-resolved Tarot persona into an operational integration layer.
    /// This class does not recalculate the birth chart. It reads PersonaProfile and produces:
    /// shadow/growth axis, a short meditation, and a daily integration plan.
    /// </summary>
    public static class IntegrationProfileBuilder
    {
        public static PersonaProfile Enrich(PersonaProfile persona, UserProfile user, Element gatewayElement)
        {
            // A null persona is replaced by a new empty profile, so the method never returns null.
            // The instance passed in is changed in place and returned, not copied.
            persona = persona ?? new PersonaProfile();

            // The order of these steps is required: the meditation reads the shadow's elements and
            // prompts, and the daily plan reads both the shadow and the meditation.
            Element dominantElement = ResolveDominantElement(persona, gatewayElement);
            ShadowProfile shadow = BuildShadowProfile(dominantElement);
            MeditationDirective meditation = BuildMeditationDirective(persona, shadow);
            DailyIntegrationPlan dailyPlan = BuildDailyIntegrationPlan(persona, user, shadow, meditation);

            // These assignments overwrite any earlier Shadow, MeditationDirective and
            // DailyIntegrationPlan on the profile, so calling Enrich again rebuilds all three.
            persona.Shadow = shadow;
            persona.MeditationDirective = meditation;
            persona.DailyIntegrationPlan = dailyPlan;

            return persona;
        }

        /// <summary>
        /// Pairs opposite elements: Fire with Water and Air with Earth, in both directions. Spirit,
        /// None and any other value map to Spirit, so the result is never None.
        /// </summary>
        public static Element GetBalancingElement(Element dominantElement)
        {
            switch (dominantElement)
            {
                case Element.Fire:
                    return Element.Water;
                case Element.Water:
                    return Element.Fire;
                case Element.Air:
                    return Element.Earth;
                case Element.Earth:
                    return Element.Air;
                case Element.Spirit:
                    return Element.Spirit;
                default:
                    return Element.Spirit;
            }
        }

        /// <summary>
        /// Priority order: a non-None gateway element wins, then the persona's current major
        /// balance, then its natal major balance, then Spirit. For example, with gateway None,
        /// current Earth and natal Fire, the result is Earth.
        /// </summary>
        private static Element ResolveDominantElement(PersonaProfile persona, Element gatewayElement)
        {
            if (gatewayElement != Element.None)
            {
                return gatewayElement;
            }

            if (persona != null)
            {
                if (persona.CurrentElementalBalanceMajor != Element.None)
                {
                    return persona.CurrentElementalBalanceMajor;
                }

                if (persona.ElementalBalanceMajor != Element.None)
                {
                    return persona.ElementalBalanceMajor;
                }
            }

            return Element.Spirit;
        }

        /// <summary>
        /// Example: dominant Fire gives balancing Water, metas Father and Mother, and text keys
        /// such as Integration_Shadow_Fire_CoreTension and Integration_Shadow_Fire_GrowthEdge.
        /// </summary>
        private static ShadowProfile BuildShadowProfile(Element dominantElement)
        {
            Element balancingElement = GetBalancingElement(dominantElement);
            ArchetypeProfile dominant = MetaArchetypeResolver.Resolve(dominantElement);
            ArchetypeProfile balancing = MetaArchetypeResolver.Resolve(balancingElement);

            ShadowProfile shadow = new ShadowProfile
            {
                DominantElement = dominantElement,
                BalancingElement = balancingElement,
                DominantMeta = dominant.Meta,
                BalancingMeta = balancing.Meta
            };

            // The five text fields share one prefix chosen by the dominant element. Any element
            // other than the four classical ones uses the Spirit prefix.
            string symbolicKeyPrefix = GetShadowKeyPrefix(dominantElement);
            shadow.CoreTension = S(symbolicKeyPrefix + "_CoreTension");
            shadow.GrowthEdge = S(symbolicKeyPrefix + "_GrowthEdge");
            shadow.SomaticAnchor = S(symbolicKeyPrefix + "_SomaticAnchor");
            shadow.ReflectionPrompt = S(symbolicKeyPrefix + "_ReflectionPrompt");
            shadow.RebalancingAction = S(symbolicKeyPrefix + "_RebalancingAction");

            return shadow;
        }

        /// <summary>
        /// The title uses the current major card name when there is one, otherwise a default title.
        /// The duration is 15 minutes when the balancing element is Spirit and 12 otherwise. The
        /// attention anchor falls back from the major name to the minor name to a generic pattern
        /// phrase. Inquiry and closing text are copied from the shadow, so they match the daily
        /// plan's reflection prompt.
        /// </summary>
        private static MeditationDirective BuildMeditationDirective(PersonaProfile persona, ShadowProfile shadow)
        {
            MajorArcana major = persona?.CurrentMajorArchetype?.MajorCard;
            string majorName = major == null ? string.Empty : TarotDisplayLocalizer.CardName(major);
            string minorName = FormatMinorName(persona?.CurrentMinorArchetype?.MinorCard);

            return new MeditationDirective
            {
                Title = string.IsNullOrWhiteSpace(majorName)
                    ? S("Integration_Meditation_DefaultTitle")
                    : F("Integration_Meditation_Title", majorName),
                DurationMinutes = shadow.BalancingElement == Element.Spirit ? 15 : 12,
                Posture = BuildPosture(shadow.BalancingElement),
                BreathPattern = BuildBreathPattern(shadow.BalancingElement),
                AttentionAnchor = F(
                    "Integration_Meditation_AttentionAnchor",
                    Safe(majorName, Safe(minorName, S("Integration_CurrentSymbolicPattern"))),
                    FormatElement(shadow.BalancingElement, true)),
                Inquiry = shadow.ReflectionPrompt,
                ClosingIntegration = shadow.RebalancingAction
            };
        }

        private static DailyIntegrationPlan BuildDailyIntegrationPlan(
            PersonaProfile persona,
            UserProfile user,
            ShadowProfile shadow,
            MeditationDirective meditation)
        {
            // The card names are resolved again here in the same way as in the meditation, so the
            // theme and orientation name the same cards as the meditation title.
            MajorArcana major = persona?.CurrentMajorArchetype?.MajorCard;
            string majorName = major == null ? string.Empty : TarotDisplayLocalizer.CardName(major);
            string minorName = FormatMinorName(persona?.CurrentMinorArchetype?.MinorCard);
            // The chosen hourly guidance ties the practical experiment and the evening review to
            // the current planetary hour when a matching entry exists.
            HourlyGuidance guidance = ChooseGuidance(persona);
            string dailyPracticeText = TarotDisplayLocalizer.Text(persona?.DailyTarot?.Practice?.Description);
            // A user's name is trimmed before use. A missing user or a blank name uses the
            // localized fallback instead.
            string userName = user != null && !string.IsNullOrWhiteSpace(user.FullName)
                ? user.FullName.Trim()
                : S("Integration_UserFallback");

            // The timestamp follows the daily tarot draw when one exists and otherwise uses the
            // current UTC time. The theme uses a different format key depending on whether a major
            // card name is present.
            return new DailyIntegrationPlan
            {
                Timestamp = persona?.DailyTarot?.Timestamp ?? DateTime.UtcNow,
                Theme = string.IsNullOrWhiteSpace(majorName)
                    ? F(
                        "Integration_Daily_ThemeWithoutMajor",
                        TarotDisplayLocalizer.Meta(shadow.DominantMeta),
                        TarotDisplayLocalizer.Meta(shadow.BalancingMeta))
                    : F(
                        "Integration_Daily_ThemeWithMajor",
                        majorName,
                        TarotDisplayLocalizer.Meta(shadow.BalancingMeta)),
                Orientation = F(
                    "Integration_Daily_Orientation",
                    userName,
                    Safe(majorName, S("Integration_DefaultMajorFallback")),
                    Safe(minorName, S("Integration_DefaultMinorFallback")),
                    FormatElement(shadow.DominantElement, true),
                    FormatElement(shadow.BalancingElement, true)),
                PsychologicalTask = shadow.GrowthEdge,
                PracticalExperiment = BuildPracticalExperiment(guidance, dailyPracticeText, shadow),
                RelationshipPractice = BuildRelationshipPractice(shadow.BalancingElement),
                SomaticCheckIn = shadow.SomaticAnchor,
                ReflectionPrompt = shadow.ReflectionPrompt,
                EveningIntegration = BuildEveningIntegration(guidance, shadow),
                Meditation = meditation ?? new MeditationDirective()
            };
        }

        /// <summary>
        /// The balancing element selects the key, for example Integration_Posture_Water when the
        /// dominant element is Fire.
        /// </summary>
        private static string BuildPosture(Element balancingElement)
        {
            return S(GetElementDirectiveKeyPrefix("Integration_Posture", balancingElement));
        }

        private static string BuildBreathPattern(Element balancingElement)
        {
            return S(GetElementDirectiveKeyPrefix("Integration_Breath", balancingElement));
        }

        /// <summary>
        /// The action comes from the guidance's external action when it is non-blank, otherwise
        /// from the shadow's rebalancing action. When a daily practice text exists, both are merged
        /// through one format key. Otherwise the action alone is returned.
        /// </summary>
        private static string BuildPracticalExperiment(HourlyGuidance guidance, string dailyPractice, ShadowProfile shadow)
        {
            string action = guidance != null && !string.IsNullOrWhiteSpace(guidance.ExternalAction)
                ? TarotDisplayLocalizer.Text(guidance.ExternalAction.Trim())
                : shadow.RebalancingAction;

            if (!string.IsNullOrWhiteSpace(dailyPractice))
            {
                return F("Integration_PracticalExperiment_WithPractice", action, TarotDisplayLocalizer.Text(dailyPractice.Trim()));
            }

            return action;
        }

        private static string BuildRelationshipPractice(Element balancingElement)
        {
            return S(GetElementDirectiveKeyPrefix("Integration_Relationship", balancingElement));
        }

        /// <summary>
        /// The review text prefers the guidance's internal practice and falls back to the shadow's
        /// growth edge. It is wrapped together with the lowercased name of the balancing element.
        /// </summary>
        private static string BuildEveningIntegration(HourlyGuidance guidance, ShadowProfile shadow)
        {
            string review = guidance != null && !string.IsNullOrWhiteSpace(guidance.InternalPractice)
                ? TarotDisplayLocalizer.Text(guidance.InternalPractice.Trim())
                : shadow.GrowthEdge;

            return F("Integration_EveningReview", FormatElement(shadow.BalancingElement, true), review);
        }

        /// <summary>
        /// Returns null for a missing or empty list. Otherwise it prefers an entry whose planetary
        /// ruler has exactly the same start and end time as the current hour, then the first
        /// non-null entry. If every entry is null, the result is null.
        /// </summary>
        private static HourlyGuidance ChooseGuidance(PersonaProfile persona)
        {
            List<HourlyGuidance> items = persona?.HourlyGuidance;

            if (items == null || items.Count == 0)
            {
                return null;
            }

            PlanetaryHour currentHour = persona.PlanetaryHours != null ? persona.PlanetaryHours.CurrentHour : null;

            if (currentHour != null)
            {
                HourlyGuidance match = items.FirstOrDefault(g => g != null && g.PlanetaryRuler != null
                    && g.PlanetaryRuler.StartTime == currentHour.StartTime
                    && g.PlanetaryRuler.EndTime == currentHour.EndTime);

                if (match != null)
                {
                    return match;
                }
            }

            return items.FirstOrDefault(g => g != null);
        }

        /// <summary>
        /// Returns empty for a null card, for suit None, or for a card number of zero or less.
        /// Callers treat empty as absent and switch to fallback text.
        /// </summary>
        private static string FormatMinorName(MinorArcana minor)
        {
            if (minor == null || minor.Suit == TarotSuit.None || minor.CardNumber <= 0)
            {
                return string.Empty;
            }

            return TarotDisplayLocalizer.MinorName(minor);
        }

        /// <summary>
        /// Whitespace-only values count as missing. The value is trimmed, but the fallback is
        /// returned as given.
        /// </summary>
        private static string Safe(string value, string fallback)
        {
            return string.IsNullOrWhiteSpace(value) ? fallback : value.Trim();
        }

        private static string S(string key)
        {
            return LocalizationService.GetString(key);
        }

        private static string F(string key, params object[] args)
        {
            return LocalizationService.Format(key, args);
        }

        private static string GetShadowKeyPrefix(Element element)
        {
            switch (element)
            {
                case Element.Fire: return "Integration_Shadow_Fire";
                case Element.Water: return "Integration_Shadow_Water";
                case Element.Air: return "Integration_Shadow_Air";
                case Element.Earth: return "Integration_Shadow_Earth";
                default: return "Integration_Shadow_Spirit";
            }
        }

        /// <summary>
        /// The returned string is used directly as the full lookup key. For example, root
        /// Integration_Breath with Water gives Integration_Breath_Water. Unlisted elements get the
        /// _Spirit suffix.
        /// </summary>
        private static string GetElementDirectiveKeyPrefix(string root, Element element)
        {
            switch (element)
            {
                case Element.Fire: return root + "_Fire";
                case Element.Water: return root + "_Water";
                case Element.Air: return root + "_Air";
                case Element.Earth: return root + "_Earth";
                default: return root + "_Spirit";
            }
        }

        /// <summary>
        /// Returns empty, without any lookup, for None or unlisted elements. Lowercasing uses the
        /// localization culture, so element names placed mid-sentence follow that culture's casing
        /// rules.
        /// </summary>
        private static string FormatElement(Element element, bool lowerCase)
        {
            string key;

            switch (element)
            {
                case Element.Fire:
                    key = "Elements_ElementFire";
                    break;
                case Element.Water:
                    key = "Elements_ElementWater";
                    break;
                case Element.Air:
                    key = "Elements_ElementAir";
                    break;
                case Element.Earth:
                    key = "Elements_ElementEarth";
                    break;
                case Element.Spirit:
                    key = "Elements_ElementSpirit";
                    break;
                default:
                    return string.Empty;
            }

            string value = S(key);
            return lowerCase
                ? value.ToLower(LocalizationService.CurrentCulture)
                : value;
        }

        /// <summary>
        /// Maps each of the four suits to its localized name. TarotSuit.None and any other value
        /// give an empty string.
        /// </summary>
        private static string FormatSuit(TarotSuit suit)
        {
            switch (suit)
            {
                case TarotSuit.Wands: return S("Elements_SuitWands");
                case TarotSuit.Cups: return S("Elements_SuitCups");
                case TarotSuit.Swords: return S("Elements_SuitSwords");
                case TarotSuit.Pentacles: return S("Elements_SuitPentacles");
                default: return string.Empty;
            }
        }
    }
}
