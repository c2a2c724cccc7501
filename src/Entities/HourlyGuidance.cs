/*
 * Collects what applies to one hour: its planetary hour, two guidance texts, numerology and
 * archetype modifiers, and the decan active then.
 */
using System;

namespace LorviVan.Entities
{
    public class HourlyGuidance
    {
        public DateTime Hour { get; set; }
        public PlanetaryHour PlanetaryRuler { get; set; }
        public string ExternalAction { get; set; }
        public string InternalPractice { get; set; }
        public NumerologyModifiers NumerologyModifiers { get; set; }
        public ArchetypeModifiers ArchetypeModifiers { get; set; }
        public Decan HourDecan { get; set; }
    }
}
