/*
 * Hebrew letters whose integers climb by units, then tens, then hundreds rather than by position.
 */
namespace LorviVan.Enum
{
    public enum HebrewAnchor
    {
        None,
        Aleph = 1,
        Beth = 2,
        Gimel = 3,
        Dalet = 4,
        He = 5,
        Vav = 6,
        Zayin = 7,
        Chet = 8,
        Tet = 9,
        Yod = 10,
        /// <summary>
        /// From Kaf onward the value steps by ten, and from Qof by hundreds, so a cast to int is
        /// not the ordinal.
        /// </summary>
        Kaf = 20,
        Lamed = 30,
        Mem = 40,
        Nun = 50,
        Samekh = 60,
        Ayin = 70,
        Pe = 80,
        Tzade = 90,
        Qof = 100,
        Resh = 200,
        Shin = 300,
        Tav = 400
    }
}
