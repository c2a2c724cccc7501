/*
 * Aggregates everything computed for one person: birth-time archetypes, element balances and
 * decan, their current-time counterparts, numerology, planetary hours, daily tarot, shadow work,
 * the integration plan and hourly guidance. The constructor gives every nested object a fresh
 * default instance, so a new profile can be serialized or read without null checks.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class PersonaProfile
    {
        public ArchetypeProfile MajorArchetype { get; set; }
        public ArchetypeProfile MinorArchetype { get; set; }

        public Element ElementalBalanceMajor { get; set; }
        public Element ElementalBalanceMinor { get; set; }

        public Decan BirthDecan { get; set; }

        public ArchetypeProfile CurrentMajorArchetype { get; set; }
        public ArchetypeProfile CurrentMinorArchetype { get; set; }

        public Element CurrentElementalBalanceMajor { get; set; }
        public Element CurrentElementalBalanceMinor { get; set; }

        public Decan CurrentDecan { get; set; }
        public NumerologyProfile Numerology { get; set; }
        public PlanetaryProfile PlanetaryHours { get; set; }
        public DailyTarotResult DailyTarot { get; set; }
        public ShadowProfile Shadow { get; set; }
        public DailyIntegrationPlan DailyIntegrationPlan { get; set; }
        /// <summary>
        /// Separate from DailyIntegrationPlan.Meditation. The constructor creates two distinct
        /// directive objects, so changing one does not change the other.
        /// </summary>
        public MeditationDirective MeditationDirective { get; set; }

        /// <summary>
        /// Starts empty through its property initializer rather than through the constructor.
        /// </summary>
        public List<HourlyGuidance> HourlyGuidance { get; set; } = new List<HourlyGuidance>();

        public PersonaProfile()
        {
            MajorArchetype = new ArchetypeProfile();
            MinorArchetype = new ArchetypeProfile();
            ElementalBalanceMajor = Element.None;
            ElementalBalanceMinor = Element.None;
            BirthDecan = new Decan();
            CurrentMajorArchetype = new ArchetypeProfile();
            CurrentMinorArchetype = new ArchetypeProfile();
            CurrentElementalBalanceMajor = Element.None;
            CurrentElementalBalanceMinor = Element.None;
            CurrentDecan = new Decan();
            Numerology = new NumerologyProfile();
            PlanetaryHours = new PlanetaryProfile();
            DailyTarot = new DailyTarotResult();
            Shadow = new ShadowProfile();
            DailyIntegrationPlan = new DailyIntegrationPlan();
            MeditationDirective = new MeditationDirective();
        }
    }
}
