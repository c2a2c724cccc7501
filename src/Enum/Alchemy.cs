/*
 * Lists alchemical principles; None, at zero, is the default value.
 */
namespace LorviVan.Enum
{
    public enum Alchemy { None, Sulfur, Salt, Mercury, Conjunction, Quintessence, Void }
}
