/*
 * The four minor suits after None, which is the zero default.
 */
namespace LorviVan.Enum
{
    public enum TarotSuit { None, Wands, Cups, Swords, Pentacles }
}
