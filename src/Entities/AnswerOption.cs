/*
 * Holds one selectable answer: its text and an integer weight per Element.
 */
using LorviVan.Enum;
using System.Collections.Generic;

namespace LorviVan.Entities
{
    public class AnswerOption
    {
        public string Text { get; set; }
        public Dictionary<Element, int> ElementWeights { get; set; }
    }
}
