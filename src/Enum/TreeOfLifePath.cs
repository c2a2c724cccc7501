/*
 * Path letters numbered 1 to 22 in a row, unlike HebrewAnchor, so converting between the two must
 * match names, not integers.
 */
namespace LorviVan.Enum
{
    public enum TreeOfLifePath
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
        Kaf = 11,
        Lamed = 12,
        Mem = 13,
        Nun = 14,
        Samekh = 15,
        Ayin = 16,
        Pe = 17,
        Tzade = 18,
        Qof = 19,
        Resh = 20,
        Shin = 21,
        Tav = 22
    }
}
