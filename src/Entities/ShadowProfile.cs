/*
 * Pairs a dominant element and meta archetype with balancing counterparts, plus text describing
 * the tension, growth edge and rebalancing practices. The constructor sets the enums to None and
 * every string to empty.
 */
using LorviVan.Enum;

namespace LorviVan.Entities
{
    public class ShadowProfile
    {
        public Element DominantElement { get; set; }
        public Element BalancingElement { get; set; }

        public MetaArchetype DominantMeta { get; set; }
        public MetaArchetype BalancingMeta { get; set; }

        public string CoreTension { get; set; }
        public string GrowthEdge { get; set; }

        public string SomaticAnchor { get; set; }
        public string ReflectionPrompt { get; set; }
        public string RebalancingAction { get; set; }

        public ShadowProfile()
        {
            DominantElement = Element.None;
            BalancingElement = Element.None;
            DominantMeta = MetaArchetype.None;
            BalancingMeta = MetaArchetype.None;
            CoreTension = string.Empty;
            GrowthEdge = string.Empty;
            SomaticAnchor = string.Empty;
            ReflectionPrompt = string.Empty;
            RebalancingAction = string.Empty;
        }
    }
}
