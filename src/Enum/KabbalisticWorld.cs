/*
 * Four kabbalistic worlds after None, which is zero and the default.
 */
namespace LorviVan.Enum
{
    public enum KabbalisticWorld { None, Atzilut, Briah, Yetzirah, Assiyah }
}
