/*
 * Tarot layers, Standard or DaathMastery; None (zero) is the default.
 */
namespace LorviVan.Enum
{
    public enum TarotLayer { None, Standard, DaathMastery }
}
