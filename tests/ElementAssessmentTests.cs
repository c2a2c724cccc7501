/*
 * Answers the first question with Fire and the rest with Water, then checks the scores and the
 * dominant element. The expected first question is the English text, so this relies on en-US being
 * the current culture.
 */
using System.Linq;
using LorviVan.Engine;
using LorviVan.Enum;
using Xunit;

namespace LorviVan.Tests
{
    public class ElementAssessmentTests
    {
        [Fact]
        public void AnswersGiveScoresAndDominantElement()
        {
            var questions = ElementQuestionBank.GetLocalizedQuestions();
            Assert.Equal("When faced with a challenge, what comes first?", questions[0].QuestionText);

            // Water for every question but the first, which is answered with Fire.
            var answers = questions.Select((q, i) => q.Answers.First(a =>
                a.ElementWeights.ContainsKey(i == 0 ? Element.Fire : Element.Water))).ToList();
            var engine = new ElementAssessmentEngine();
            engine.ApplyAnswers(answers);

            var profile = engine.GetProfile();
            // The asserts expect each picked answer to add 2 to its element. With n questions,
            // Fire gets 2 and Water gets 2(n−1); for example, 10 questions give Water 18.
            Assert.Equal(2, profile[Element.Fire]);
            Assert.Equal(2 * (questions.Count - 1), profile[Element.Water]);
            Assert.Equal(0, profile[Element.Air]);
            Assert.Equal(Element.Water, engine.GetDominantElement());
        }
    }
}
