/*
 * Groups a major and a minor archetype profile with one element; HourlyGuidance carries one of
 * these per hour.
 */
using LorviVan.Enum;

namespace LorviVan.Entities
{
    public class ArchetypeModifiers
    {
        public ArchetypeProfile MajorArchetype { get; set; }
        public ArchetypeProfile MinorArchetype { get; set; }
        public Element ElementalBalance { get; set; }
    }
}
