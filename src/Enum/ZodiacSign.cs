/*
 * Twelve signs in order from Aries after None, the zero default.
 */
namespace LorviVan.Enum
{
    public enum ZodiacSign { None, Aries, Taurus, Gemini, Cancer, Leo, Virgo, Libra, Scorpio, Sagittarius, Capricorn, Aquarius, Pisces }
}
