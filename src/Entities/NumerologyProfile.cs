/*
 * Holds four core numbers, a list of future numbers and breakdown texts keyed by integer.
 */
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class NumerologyProfile
    {
        public int LifePath { get; set; }
        public int Expression { get; set; }
        public int SoulUrge { get; set; }
        public int Personality { get; set; }

        public List<int> FutureNumbers { get; set; }
        public Dictionary<int, string> StepByStepBreakdown { get; set; }

        public NumerologyProfile()
        {
            LifePath = 0;
            Expression = 0;
            SoulUrge = 0;
            Personality = 0;
            FutureNumbers = new List<int>();
            StepByStepBreakdown = new Dictionary<int, string>();
        }

        /// <summary>
        /// This shorter form chains to the full constructor and leaves soul urge and personality at
        /// 0.
        /// </summary>
        public NumerologyProfile(int lifePath, int expression, List<int> futureNumbers, Dictionary<int, string> stepByStepBreakdown)
            : this(lifePath, expression, 0, 0, futureNumbers, stepByStepBreakdown)
        {
        }

        public NumerologyProfile(int lifePath, int expression, int soulUrge, int personality, List<int> futureNumbers, Dictionary<int, string> stepByStepBreakdown)
        {
            LifePath = lifePath;
            Expression = expression;
            SoulUrge = soulUrge;
            Personality = personality;
            // Null collections are replaced with empty ones, so a profile built by any constructor
            // exposes a non-null list and dictionary.
            FutureNumbers = futureNumbers ?? new List<int>();
            StepByStepBreakdown = stepByStepBreakdown ?? new Dictionary<int, string>();
        }
    }
}
