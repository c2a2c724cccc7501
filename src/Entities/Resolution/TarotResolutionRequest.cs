/*
 * Immutable input for a tarot lookup: an element plus the layer and decan system to use.
 */
using LorviVan.Enum;

namespace LorviVan.Entities.Resolution
{
    public sealed class TarotResolutionRequest
    {
        public Element Element { get; }

        public TarotLayer Layer { get; }
        public DecanSystemId DecanSystem { get; }

        public TarotResolutionRequest(Element element, TarotLayer layer, DecanSystemId decanSystem)
        {
            Element = element;
            Layer = layer;
            DecanSystem = decanSystem;
        }

        public static TarotResolutionRequest Default(Element element)
        {
            // Default uses the Standard layer and the ProjectGoldenDawn decan system, so only the
            // element varies.
            return new TarotResolutionRequest(element, TarotLayer.Standard, DecanSystemId.ProjectGoldenDawn);
        }
    }
}
