/*
 * Tallies element scores from answer options in one shared table: Reset sets five elements to
 * zero, ApplyAnswer adds one option's weights, and ApplyAnswers rescores a whole list from zero.
 */
using System.Collections.Generic;
using System.Linq;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Engine
{
    public class ElementAssessmentEngine
    {
        // Stockage interne des scores
        private Dictionary<Element, int> _scores;

        public ElementAssessmentEngine()
        {
            Reset();
        }

        // Réinitialiser les scores
        public void Reset()
        {
            _scores = new Dictionary<Element, int>
            {
                { Element.Fire, 0 },
                { Element.Water, 0 },
                { Element.Air, 0 },
                { Element.Earth, 0 },
                { Element.Spirit, 0 }
            };
        }

        // Appliquer les poids d’une AnswerOption
        public void ApplyAnswer(AnswerOption answer)
        {
            if (answer == null || answer.ElementWeights == null)
                return;

            foreach (var kv in answer.ElementWeights)
            {
                // The current value is read before the weight is added, so a weight for any
                // element outside the five set up in Reset throws KeyNotFoundException.
                _scores[kv.Key] += kv.Value;
            }
        }

        // Appliquer une liste complète
        public void ApplyAnswers(IEnumerable<AnswerOption> answers)
        {
            // Because the scores are reset first, repeated calls replace earlier scores rather
            // than add to them, and a null list leaves all five at zero.
            Reset();
            if (answers == null)
                return;

            foreach (var a in answers)
                ApplyAnswer(a);
        }

        // Retourner l’élément dominant
        public Element GetDominantElement()
        {
            // The descending sort is stable, so on a tie, including the all-zero case, the tied
            // element that comes first in the dictionary's enumeration wins.
            return _scores.OrderByDescending(kv => kv.Value).First().Key;
        }

        // Retourner un profil complet
        public Dictionary<Element, int> GetProfile()
        {
            // Callers get a copy, so changing it leaves the internal scores untouched.
            return new Dictionary<Element, int>(_scores);
        }
    }
}
