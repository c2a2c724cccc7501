/*
 * Pairs a question text with its list of weighted answer options.
 */
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class AssessmentQuestion
    {
        public string QuestionText { get; set; }
        public List<AnswerOption> Answers { get; set; }
    }
}
