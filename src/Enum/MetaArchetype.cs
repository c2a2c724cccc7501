/*
 * Archetypes from Source to Daughter; an unassigned value reads as None.
 */
namespace LorviVan.Enum
{
    public enum MetaArchetype { None, Source, Father, Mother, Son, Daughter }
}
