/*
 * Describes one archetype as a set of enum tags plus a major and a minor tarot card. Both
 * constructors set every enum property and leave both card properties non-null. Readers need no
 * null checks on MajorCard or MinorCard unless a caller later assigns null through the setters.
 */
using LorviVan.Enum;

namespace LorviVan.Entities
{
    public class ArchetypeProfile
    {
        public Element Elemental { get; set; }
        public MetaArchetype Meta { get; set; }
        public MajorArcana MajorCard { get; set; }
        public MinorArcana MinorCard { get; set; }
        public HebrewAnchor Hebrew { get; set; }
        public KabbalisticWorld World { get; set; }
        public Alchemy AlchemicalProcess { get; set; }
        public ConsciousExpression ConsciousAspect { get; set; }

        public ArchetypeProfile()
        {
            Elemental = Element.None;
            Meta = MetaArchetype.None;
            ConsciousAspect = ConsciousExpression.None;
            AlchemicalProcess = Alchemy.None;
            Hebrew = HebrewAnchor.None;
            World = KabbalisticWorld.None;
            MajorCard = new MajorArcana();
            MinorCard = new MinorArcana();
        }

        /// <summary>
        /// Only element and meta are required. Null cards are replaced with empty card objects, and
        /// omitted enum arguments default to None.
        /// </summary>
        public ArchetypeProfile(Element element, MetaArchetype meta, MajorArcana majorCard = null, MinorArcana minorCard = null, HebrewAnchor hebrew = HebrewAnchor.None, KabbalisticWorld world = KabbalisticWorld.None, Alchemy alchemy = Alchemy.None, ConsciousExpression consciousness = ConsciousExpression.None)
        {
            Elemental = element;
            Meta = meta;
            MajorCard = majorCard ?? new MajorArcana();
            MinorCard = minorCard ?? new MinorArcana();
            Hebrew = hebrew;
            World = world;
            AlchemicalProcess = alchemy;
            ConsciousAspect = consciousness;
        }
    }
}
