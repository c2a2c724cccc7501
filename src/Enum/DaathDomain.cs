/*
 * Only member besides the None default is Daath; zero means unset.
 */
namespace LorviVan.Enum
{
    public enum DaathDomain { None, Daath }
}
