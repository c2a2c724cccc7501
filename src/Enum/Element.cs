/*
 * Classical elements plus Spirit; None, at zero, is the default.
 */
namespace LorviVan.Enum
{
    public enum Element { None, Fire, Water, Air, Earth, Spirit }
}
