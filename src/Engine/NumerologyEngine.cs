using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace LorviVan.Engine
{
    /// <summary>
    /// Core numbers, each reduced to 1-21 so it names a Major Arcana card. 0 means "not computed":
    /// an empty name, a name without the letters counted, or a birth date in year 1.
    /// </summary>
    public static class NumerologyEngine
    {
        private const string Vowels = "AEIOU";

        /// <summary>Sum of all digits of the date (yyyyMMdd).</summary>
        public static int ComputeLifePath(DateTime birthDate)
        {
            if (birthDate.Year <= 1) return 0;
            return Reduce(birthDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture).Sum(c => c - '0'));
        }

        public static int ComputeExpression(string fullName) => SumLetters(fullName, c => true);

        /// <summary>The date is not used; the number comes from the name's vowels.</summary>
        public static int ComputeSoulUrge(string fullName, DateTime birthDate) => SumLetters(fullName, c => Vowels.IndexOf(c) >= 0);

        /// <summary>The date is not used; the number comes from the name's consonants.</summary>
        public static int ComputePersonality(string fullName, DateTime birthDate) => SumLetters(fullName, c => Vowels.IndexOf(c) < 0);

        /// <summary>
        /// Pythagorean values A=1 … I=9, J=1 …; accents are dropped first, so Á counts as A.
        /// </summary>
        private static int SumLetters(string fullName, Func<char, bool> include)
        {
            if (string.IsNullOrWhiteSpace(fullName)) return 0;
            int sum = fullName.Normalize(NormalizationForm.FormD).ToUpperInvariant()
                .Where(c => c >= 'A' && c <= 'Z' && include(c))
                .Sum(c => (c - 'A') % 9 + 1);
            return Reduce(sum);
        }

        /// <summary>A sum over 21 is replaced by its digit sum until it is 21 or less; 32 gives 5.</summary>
        private static int Reduce(int n)
        {
            while (n > 21) n = n.ToString().Sum(c => c - '0');
            return n;
        }
    }
}
