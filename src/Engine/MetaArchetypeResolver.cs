/*
 * Maps an element to an ArchetypeProfile that differs only in its element and MetaArchetype: Fire
 * is Father, Water is Mother, Air is Daughter, Earth is Son and Spirit is Source. Every call
 * returns a new instance. No branch returns null, so callers can read Meta directly.
 */
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    public static class MetaArchetypeResolver
    {
        public static ArchetypeProfile Resolve(Element element)
        {
            switch (element)
            {
                case Element.Fire:
                    // Only the first two arguments differ between branches. The remaining six are
                    // null or None in every case, so those profile fields carry no information
                    // from this resolver.
                    return new ArchetypeProfile(
                        Element.Fire,
                        MetaArchetype.Father,
                        null,
                        null,
                        HebrewAnchor.None,
                        KabbalisticWorld.None,
                        Alchemy.None,
                        ConsciousExpression.None);
                case Element.Water:
                    return new ArchetypeProfile(
                          Element.Water,
                        MetaArchetype.Mother,
                        null,
                        null,
                        HebrewAnchor.None,
                        KabbalisticWorld.None,
                        Alchemy.None,
                        ConsciousExpression.None);
                case Element.Air:
                    return new ArchetypeProfile(
                          Element.Air,
                        MetaArchetype.Daughter,
                        null,
                        null,
                        HebrewAnchor.None,
                        KabbalisticWorld.None,
                        Alchemy.None,
                        ConsciousExpression.None);
                case Element.Earth:
                    return new ArchetypeProfile(
                          Element.Earth,
                        MetaArchetype.Son,
                        null,
                        null,
                        HebrewAnchor.None,
                        KabbalisticWorld.None,
                        Alchemy.None,
                        ConsciousExpression.None);
                case Element.Spirit:
                    return new ArchetypeProfile(
                          Element.Spirit,
                        MetaArchetype.Source,
                        null,
                        null,
                        HebrewAnchor.None,
                        KabbalisticWorld.None,
                        Alchemy.None,
                        ConsciousExpression.None);
                // Element.None and any unlisted value produce a profile with Element.None and
                // MetaArchetype.None instead of null.
                default:
                    return new ArchetypeProfile(
                        Element.None,
                        MetaArchetype.None,
                        null,
                        null,
                        HebrewAnchor.None,
                        KabbalisticWorld.None,
                        Alchemy.None,
                        ConsciousExpression.None);
            }
        }
    }
}
