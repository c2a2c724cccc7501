/*
 * Holds a title and two text blocks. The constructor sets each value once, turning null into
 * empty, and the private setters block later changes from outside.
 */
namespace LorviVan.Entities
{
    public class TarotNlpSomaticEntry
    {
        public TarotNlpSomaticEntry(string nlpTitle, string nlp, string somatic)
        {
            NlpTitle = nlpTitle ?? string.Empty;
            Nlp = nlp ?? string.Empty;
            Somatic = somatic ?? string.Empty;
        }

        public string NlpTitle { get; private set; }
        public string Nlp { get; private set; }
        public string Somatic { get; private set; }
    }
}
