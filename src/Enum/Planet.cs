/*
 * Ten planets follow None, so default(Planet) is None.
 */
namespace LorviVan.Enum
{
    public enum Planet { None, Saturn, Jupiter, Mars, Sun, Venus, Mercury, Moon, Uranus, Neptune, Pluto }
}
