/*
 * Builds the element self-assessment: twenty multiple-choice questions, each offering five answers
 * that each point to one element with a weight of 2. Question and answer texts are looked up by
 * resource key through LocalizationService, and the English literal beside each key is used when
 * the lookup gives nothing usable. Because the public property simply calls the builder, every
 * read returns brand-new question, answer and dictionary objects and repeats all the lookups.
 */
using System;
using System.Collections.Generic;
using LorviVan.Entities;
using LorviVan.Enum;
using LorviVan.Services;

namespace LorviVan.Engine
{
    /// <summary>
    /// Static and stateless: each build calls LocalizationService again, so no translated text is
    /// held here between builds.
    /// </summary>
    public static class ElementQuestionBank
    {
        /// <summary>
        /// Each access rebuilds the whole bank, so two reads give different list instances, edits
        /// made to one are gone on the next read, and 120 localization lookups run each time (20
        /// questions plus 100 answers); a caller reading it in a loop pays that cost on every
        /// iteration.
        /// </summary>
        public static List<AssessmentQuestion> Questions => GetLocalizedQuestions();

        /// <summary>
        /// Builds the list in display order: a question's position in the returned list is the
        /// order it is added here, and nothing sorts or shuffles it afterwards.
        /// </summary>
        public static List<AssessmentQuestion> GetLocalizedQuestions()
        {
            var questions = new List<AssessmentQuestion>();

            // Every question follows the same shape: key ElementAssessment_Qn for the prompt,
            // ElementAssessment_Qn_A1 to _A5 for the answers, and the answers always in Fire,
            // Water, Air, Earth, Spirit order. A consumer that identifies an element by answer
            // position relies on that order, so a new question must keep it.
            questions.Add(Question("ElementAssessment_Q1", "When faced with a challenge, what comes first?",
                Answer("ElementAssessment_Q1_A1", "Immediate action", Element.Fire),
                Answer("ElementAssessment_Q1_A2", "Emotional reflection", Element.Water),
                Answer("ElementAssessment_Q1_A3", "Thinking it through", Element.Air),
                Answer("ElementAssessment_Q1_A4", "Practical planning", Element.Earth),
                Answer("ElementAssessment_Q1_A5", "Inner alignment", Element.Spirit)));

            // The fallback string is what the user sees whenever the resource for the key is
            // missing, blank or returned as the key itself, so it must stay a complete readable
            // sentence rather than a placeholder.
            questions.Add(Question("ElementAssessment_Q2", "Your energy is highest when you are...",
                Answer("ElementAssessment_Q2_A1", "Leading or initiating", Element.Fire),
                Answer("ElementAssessment_Q2_A2", "Connecting deeply", Element.Water),
                Answer("ElementAssessment_Q2_A3", "Learning or analyzing", Element.Air),
                Answer("ElementAssessment_Q2_A4", "Building something tangible", Element.Earth),
                Answer("ElementAssessment_Q2_A5", "Centered and aware", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q3", "Others often describe you as...",
                Answer("ElementAssessment_Q3_A1", "Intense or driven", Element.Fire),
                Answer("ElementAssessment_Q3_A2", "Empathetic or intuitive", Element.Water),
                Answer("ElementAssessment_Q3_A3", "Curious or articulate", Element.Air),
                Answer("ElementAssessment_Q3_A4", "Reliable or grounded", Element.Earth),
                Answer("ElementAssessment_Q3_A5", "Calm or insightful", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q4", "Conflict is best resolved by...",
                Answer("ElementAssessment_Q4_A1", "Confronting it directly", Element.Fire),
                Answer("ElementAssessment_Q4_A2", "Understanding feelings involved", Element.Water),
                Answer("ElementAssessment_Q4_A3", "Discussing it logically", Element.Air),
                Answer("ElementAssessment_Q4_A4", "Letting actions prove stability", Element.Earth),
                Answer("ElementAssessment_Q4_A5", "Rising above the conflict", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q5", "Your natural pace is...",
                Answer("ElementAssessment_Q5_A1", "Fast and impulsive", Element.Fire),
                Answer("ElementAssessment_Q5_A2", "Rhythmic and adaptive", Element.Water),
                Answer("ElementAssessment_Q5_A3", "Variable and responsive", Element.Air),
                Answer("ElementAssessment_Q5_A4", "Steady and consistent", Element.Earth),
                Answer("ElementAssessment_Q5_A5", "Timeless and observant", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q6", "What motivates you most?",
                Answer("ElementAssessment_Q6_A1", "Purpose and vision", Element.Fire),
                Answer("ElementAssessment_Q6_A2", "Meaning and connection", Element.Water),
                Answer("ElementAssessment_Q6_A3", "Understanding and ideas", Element.Air),
                Answer("ElementAssessment_Q6_A4", "Security and results", Element.Earth),
                Answer("ElementAssessment_Q6_A5", "Truth and alignment", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q7", "In uncertainty, you trust...",
                Answer("ElementAssessment_Q7_A1", "Your will", Element.Fire),
                Answer("ElementAssessment_Q7_A2", "Your intuition", Element.Water),
                Answer("ElementAssessment_Q7_A3", "Your reasoning", Element.Air),
                Answer("ElementAssessment_Q7_A4", "Your experience", Element.Earth),
                Answer("ElementAssessment_Q7_A5", "Inner knowing", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q8", "Your strength under pressure is...",
                Answer("ElementAssessment_Q8_A1", "Decisiveness", Element.Fire),
                Answer("ElementAssessment_Q8_A2", "Emotional resilience", Element.Water),
                Answer("ElementAssessment_Q8_A3", "Adaptability", Element.Air),
                Answer("ElementAssessment_Q8_A4", "Endurance", Element.Earth),
                Answer("ElementAssessment_Q8_A5", "Detachment and clarity", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q9", "You feel most alive when...",
                Answer("ElementAssessment_Q9_A1", "Taking bold steps", Element.Fire),
                Answer("ElementAssessment_Q9_A2", "Sharing deep moments", Element.Water),
                Answer("ElementAssessment_Q9_A3", "Exploring new ideas", Element.Air),
                Answer("ElementAssessment_Q9_A4", "Creating stability", Element.Earth),
                Answer("ElementAssessment_Q9_A5", "Being fully present", Element.Spirit)));

            // The element comes only from the argument, not from the answer text or its A-number,
            // so rewording an answer or its resource string leaves scoring untouched; changing the
            // element argument is the only thing that moves an answer to another element.
            questions.Add(Question("ElementAssessment_Q10", "Your inner compass is guided by...",
                Answer("ElementAssessment_Q10_A1", "Thought", Element.Fire),
                Answer("ElementAssessment_Q10_A2", "Feeling / Care", Element.Water),
                Answer("ElementAssessment_Q10_A3", "Speech / Logos", Element.Air),
                Answer("ElementAssessment_Q10_A4", "Action / Deed", Element.Earth),
                Answer("ElementAssessment_Q10_A5", "Being", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q11", "When you need to restore your center, you are drawn to...",
                Answer("ElementAssessment_Q11_A1", "Movement, heat, or challenge", Element.Fire),
                Answer("ElementAssessment_Q11_A2", "Feeling fully and reconnecting", Element.Water),
                Answer("ElementAssessment_Q11_A3", "Distance, perspective, or study", Element.Air),
                Answer("ElementAssessment_Q11_A4", "Order, rest, and tangible care", Element.Earth),
                Answer("ElementAssessment_Q11_A5", "Silence, prayer, or meditation", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q12", "A healthy boundary feels like...",
                Answer("ElementAssessment_Q12_A1", "A clear decisive no", Element.Fire),
                Answer("ElementAssessment_Q12_A2", "Honest emotional truth", Element.Water),
                Answer("ElementAssessment_Q12_A3", "Clean language and understanding", Element.Air),
                Answer("ElementAssessment_Q12_A4", "Consistent limits and routines", Element.Earth),
                Answer("ElementAssessment_Q12_A5", "Inner stillness that does not need to prove itself", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q13", "In collaborative work, you naturally contribute by...",
                Answer("ElementAssessment_Q13_A1", "Generating momentum", Element.Fire),
                Answer("ElementAssessment_Q13_A2", "Protecting connection", Element.Water),
                Answer("ElementAssessment_Q13_A3", "Clarifying the idea", Element.Air),
                Answer("ElementAssessment_Q13_A4", "Organizing the next steps", Element.Earth),
                Answer("ElementAssessment_Q13_A5", "Holding the deeper purpose", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q14", "When plans change suddenly, your first instinct is to...",
                Answer("ElementAssessment_Q14_A1", "Improvise and act fast", Element.Fire),
                Answer("ElementAssessment_Q14_A2", "Sense how everyone is affected", Element.Water),
                Answer("ElementAssessment_Q14_A3", "Reframe and rethink the strategy", Element.Air),
                Answer("ElementAssessment_Q14_A4", "Stabilize what is essential", Element.Earth),
                Answer("ElementAssessment_Q14_A5", "Pause and read the larger pattern", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q15", "Growth feels real to you when...",
                Answer("ElementAssessment_Q15_A1", "You are braver than before", Element.Fire),
                Answer("ElementAssessment_Q15_A2", "Your heart is more open", Element.Water),
                Answer("ElementAssessment_Q15_A3", "Your understanding becomes clearer", Element.Air),
                Answer("ElementAssessment_Q15_A4", "Your habits become steadier", Element.Earth),
                Answer("ElementAssessment_Q15_A5", "Your awareness becomes wider", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q16", "At the end of a good day, you feel satisfied because you...",
                Answer("ElementAssessment_Q16_A1", "Took courageous initiative", Element.Fire),
                Answer("ElementAssessment_Q16_A2", "Shared something meaningful", Element.Water),
                Answer("ElementAssessment_Q16_A3", "Learned or articulated something new", Element.Air),
                Answer("ElementAssessment_Q16_A4", "Completed something practical", Element.Earth),
                Answer("ElementAssessment_Q16_A5", "Stayed connected to presence", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q17", "When something feels untrue, you notice it first in...",
                Answer("ElementAssessment_Q17_A1", "Your urge to confront it", Element.Fire),
                Answer("ElementAssessment_Q17_A2", "Your emotional undertow", Element.Water),
                Answer("ElementAssessment_Q17_A3", "A mismatch in the logic", Element.Air),
                Answer("ElementAssessment_Q17_A4", "Your body or environment", Element.Earth),
                Answer("ElementAssessment_Q17_A5", "A quiet inner dissonance", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q18", "Under stress, the pattern you most need to watch is...",
                Answer("ElementAssessment_Q18_A1", "Reactivity or over-force", Element.Fire),
                Answer("ElementAssessment_Q18_A2", "Over-absorption or emotional flooding", Element.Water),
                Answer("ElementAssessment_Q18_A3", "Overthinking or detachment", Element.Air),
                Answer("ElementAssessment_Q18_A4", "Rigidity or inertia", Element.Earth),
                Answer("ElementAssessment_Q18_A5", "Checking out from the concrete world", Element.Spirit)));

            questions.Add(Question("ElementAssessment_Q19", "When someone needs support, you instinctively...",
                Answer("ElementAssessment_Q19_A1", "Encourage them into action", Element.Fire),
                Answer("ElementAssessment_Q19_A2", "Offer warmth and empathy", Element.Water),
                Answer("ElementAssessment_Q19_A3", "Help them think it through", Element.Air),
                Answer("ElementAssessment_Q19_A4", "Give grounded practical help", Element.Earth),
                Answer("ElementAssessment_Q19_A5", "Create reflective space without pressure", Element.Spirit)));

            // Last of twenty questions. Summing the weight of one chosen answer per question
            // yields 40 points spread over the five elements; for example, choosing Fire eleven
            // times and Earth nine times gives Fire 22 and Earth 18, and nothing for the others.
            questions.Add(Question("ElementAssessment_Q20", "To integrate a major realization, you most need to...",
                Answer("ElementAssessment_Q20_A1", "Act on it while the energy is alive", Element.Fire),
                Answer("ElementAssessment_Q20_A2", "Let the feeling move through you", Element.Water),
                Answer("ElementAssessment_Q20_A3", "Name the insight clearly", Element.Air),
                Answer("ElementAssessment_Q20_A4", "Build it into daily life", Element.Earth),
                Answer("ElementAssessment_Q20_A5", "Sit with it until it settles into being", Element.Spirit)));

            // The caller owns the returned list; nothing here keeps a reference to it.
            return questions;
        }

        /// <summary>
        /// Wraps a prompt and its answers. The params array is copied into a new List, so the list
        /// the question holds is separate from the array; an explicit null array produces a
        /// question with an empty answer list instead of a null one.
        /// </summary>
        private static AssessmentQuestion Question(string key, string fallback, params AnswerOption[] answers)
        {
            return new AssessmentQuestion
            {
                QuestionText = Localize(key, fallback),
                Answers = new List<AnswerOption>(answers ?? Array.Empty<AnswerOption>())
            };
        }

        /// <summary>
        /// Each answer carries exactly one weight entry, its element mapped to 2. The other four
        /// elements have no key at all rather than a zero value, so code reading the weights must
        /// use TryGetValue or iterate the entries; the dictionary indexer throws
        /// KeyNotFoundException for a missing element.
        /// </summary>
        private static AnswerOption Answer(string key, string fallback, Element element)
        {
            return new AnswerOption
            {
                Text = Localize(key, fallback),
                ElementWeights = new Dictionary<Element, int>
                {
                    { element, 2 }
                }
            };
        }

        /// <summary>
        /// Returns the translated string for the key, or the fallback when the translation is
        /// unusable; a null fallback becomes the empty string, so the result is never null.
        /// </summary>
        private static string Localize(string key, string fallback)
        {
            string value = LocalizationService.GetString(key);
            // A lookup that returns null, empty, whitespace, or exactly the key text (compared
            // case-sensitively) counts as missing. Example: if the service echoes back
            // ElementAssessment_Q3, the user sees "Others often describe you as..." instead of the
            // raw key; a value that differs from the key only in letter case is still treated as a
            // real translation.
            if (string.IsNullOrWhiteSpace(value) || string.Equals(value, key, StringComparison.Ordinal))
                return fallback ?? string.Empty;

            // Any other value, including one with surrounding spaces, is returned unchanged.
            return value;
        }
    }
}
