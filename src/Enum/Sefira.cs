/*
 * Ten sefirot follow None; None at zero marks an unassigned value.
 */
namespace LorviVan.Enum
{
    public enum Sefira { None, Keter, Chokmah, Binah, Chesed, Geburah, Tiferet, Netzach, Hod, Yesod, Malkuth }
}
