/*
 * Court card ranks from Page to King, with None at zero.
 */
namespace LorviVan.Enum
{
    public enum CourtRank { None, Page, Knight, Queen, King }
}
