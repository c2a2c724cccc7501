/*
 * Renders English tarot display text (card names, suits, named attributes such as planets or
 * elements, and generated study sentences) in Dutch, Spanish, German or Papiamento, chosen from
 * LocalizationService.CurrentCulture. The static constructor fills three case-insensitive lookup
 * tables once. CardName consults MajorNames, TranslateNamedValue consults Terms, and Text tries an
 * exact Direct match, then fixed English sentence patterns, then word-by-word replacement from
 * Terms. The language is read from the culture on every call, so a culture switch takes effect
 * without rebuilding the tables, and anything with no entry comes back in English.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using LorviVan.Entities;
using LorviVan.Enum;

namespace LorviVan.Services
{
    public static partial class TarotDisplayLocalizer
    {
        /// <summary>
        /// Keyed by the English Major Arcana name, such as "The Empress". Because the comparer
        /// ignores case, "the empress" finds the same entry.
        /// </summary>
        private static readonly Dictionary<string, Translation> MajorNames = new Dictionary<string, Translation>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Keyed by whole English phrases or sentences, including their final punctuation. Text
        /// tries this table before any pattern or word-level translation, so an entry here takes
        /// priority.
        /// </summary>
        private static readonly Dictionary<string, Translation> Direct = new Dictionary<string, Translation>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds the single words and named values used by TranslateNamedValue and by the
        /// word-by-word pass in TranslateByTerms.
        /// </summary>
        private static readonly Dictionary<string, Translation> Terms = new Dictionary<string, Translation>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// C# runs this once, before the class is first used, so the tables are full before any
        /// lookup reads them.
        /// </summary>
        static TarotDisplayLocalizer()
        {
            BuildMajorNames();
            BuildDirectTranslations();
            BuildGeneratedContentTranslations();
            BuildTermTranslations();
        }

        public static string CardName(MajorArcana card)
        {
            return CardName(card?.CardName);
        }

        /// <summary>
        /// For a name with no entry, the result goes through Text, so an unknown name can still get
        /// a word-level translation. For example, "the empress" in a Dutch culture returns "De
        /// Keizerin".
        /// </summary>
        public static string CardName(string englishName)
        {
            // The result for null or blank input is the localized "unknown" string, not an empty
            // string. This differs from Text.
            if (string.IsNullOrWhiteSpace(englishName)) return LocalizationService.GetString("Common_Unknown");

            var trimmed = englishName.Trim();
            if (!MajorNames.TryGetValue(trimmed, out Translation translation)) return Text(trimmed);
            return Select(translation, trimmed);
        }

        public static string CardTitle(int number, MajorArcana card)
        {
            return CardTitle(number, card?.CardName);
        }

        /// <summary>
        /// The number is printed exactly as given and is not checked against the card. For example,
        /// 3 and "The Empress" under Dutch give "3. De Keizerin".
        /// </summary>
        public static string CardTitle(int number, string englishName)
        {
            return $"{number}. {CardName(englishName)}";
        }

        /// <summary>
        /// Translation runs in three stages, and each stage only runs if the earlier ones left the
        /// text unchanged. In English the text is only trimmed, so none of the tables is consulted.
        /// </summary>
        public static string Text(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return string.Empty;
            if (IsEnglish) return text.Trim();

            // Known mis-encoded punctuation sequences are replaced before lookup. Without this,
            // the Direct keys, which use plain punctuation, would not match.
            var trimmed = NormalizeMojibake(text.Trim());
            if (Direct.TryGetValue(trimmed, out Translation exact)) return Select(exact, trimmed);

            var generated = TranslateGeneratedOntologyText(trimmed);
            // An ordinal comparison detects whether a sentence pattern or Direct entry changed the
            // text. If a translation happened to equal its input, the text would still go on to
            // word replacement.
            if (!string.Equals(generated, trimmed, StringComparison.Ordinal)) return generated;

            return TranslateByTerms(trimmed);
        }

        /// <summary>
        /// Blank items are dropped both before and after translation. Null input, or a list that
        /// ends up empty, yields the "Tooltip_Empty" string rather than "".
        /// </summary>
        public static string JoinList(IEnumerable<string> values)
        {
            if (values == null) return LocalizationService.GetString("Tooltip_Empty");
            var translated = values.Where(v => !string.IsNullOrWhiteSpace(v)).Select(Text).Where(v => !string.IsNullOrWhiteSpace(v)).ToList();
            return translated.Count == 0 ? LocalizationService.GetString("Tooltip_Empty") : string.Join(", ", translated);
        }

        public static string Planet(Planet planet)
        {
            // Planet.None is mapped to the "none" string here. Every other value is translated by
            // its enum member name through the Terms table.
            return planet == LorviVan.Enum.Planet.None ? LocalizationService.GetString("Common_None") : Planet(planet.ToString());
        }

        public static string Planet(string value)
        {
            return TranslateNamedValue(value);
        }

        public static string Element(string value)
        {
            return TranslateNamedValue(value);
        }

        public static string Zodiac(string value)
        {
            return TranslateNamedValue(value);
        }

        public static string Meta(string value)
        {
            return TranslateNamedValue(value);
        }

        public static string Meta(MetaArchetype meta)
        {
            return Meta(meta.ToString());
        }

        /// <summary>
        /// The "None" check compares the text case-insensitively, so an enum member or a string
        /// named "None" both give the localized "none" string. A null value gives the same result.
        /// </summary>
        public static string Sefira(object value)
        {
            if (value == null) return LocalizationService.GetString("Common_None");
            string text = value.ToString();
            return string.Equals(text, "None", StringComparison.OrdinalIgnoreCase)
                ? LocalizationService.GetString("Common_None")
                : TranslateNamedValue(text);
        }

        public static string KabbalisticWorld(object value)
        {
            return value == null ? LocalizationService.GetString("Common_None") : TranslateNamedValue(value.ToString());
        }

        public static string ConsciousAspect(object value)
        {
            return value == null ? LocalizationService.GetString("Common_None") : TranslateNamedValue(value.ToString());
        }

        public static string AlchemicalProcess(object value)
        {
            return value == null ? LocalizationService.GetString("Common_None") : TranslateNamedValue(value.ToString());
        }

        public static string Suit(TarotSuit suit)
        {
            switch (suit)
            {
                case TarotSuit.Wands: return LocalizationService.GetString("Elements_SuitWands");
                case TarotSuit.Cups: return LocalizationService.GetString("Elements_SuitCups");
                case TarotSuit.Swords: return LocalizationService.GetString("Elements_SuitSwords");
                case TarotSuit.Pentacles: return LocalizationService.GetString("Elements_SuitPentacles");
                default: return LocalizationService.GetString("Common_None");
            }
        }

        /// <summary>
        /// Numbers up to 10 (including 0 or negatives) use the numbered format. Numbers 11 to 14
        /// become Page, Knight, Queen and King. Anything above 14 falls back to the numbered format
        /// as well.
        /// </summary>
        public static string MinorName(MinorArcana card)
        {
            if (card == null) return LocalizationService.GetString("Common_Unknown");
            if (card.CardNumber <= 10)
                return LocalizationService.Format("Cards_NumberOfSuit", card.CardNumber, Suit(card.Suit));

            switch (card.CardNumber)
            {
                case 11:
                    return LocalizationService.Format("Common_CourtOf", LocalizationService.GetString("Elements_CourtPage"), Suit(card.Suit));
                case 12:
                    return LocalizationService.Format("Common_CourtOf", LocalizationService.GetString("Elements_CourtKnight"), Suit(card.Suit));
                case 13:
                    return LocalizationService.Format("Common_CourtOf", LocalizationService.GetString("Elements_CourtQueen"), Suit(card.Suit));
                case 14:
                    return LocalizationService.Format("Common_CourtOf", LocalizationService.GetString("Elements_CourtKing"), Suit(card.Suit));
                default:
                    return LocalizationService.Format("Cards_NumberOfSuit", card.CardNumber, Suit(card.Suit));
            }
        }

        /// <summary>
        /// Blank input gives "Tooltip_Empty", and "None" gives "Common_None". Otherwise the whole
        /// trimmed value is looked up in Terms, and on a miss it goes through the full Text
        /// pipeline.
        /// </summary>
        public static string TranslateNamedValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return LocalizationService.GetString("Tooltip_Empty");
            string trimmed = value.Trim();
            if (string.Equals(trimmed, "None", StringComparison.OrdinalIgnoreCase)) return LocalizationService.GetString("Common_None");
            if (!Terms.TryGetValue(trimmed, out Translation translation)) return Text(trimmed);
            return Select(translation, trimmed);
        }

        /// <summary>
        /// Matches the trimmed text against fixed English sentence shapes and rebuilds each one in
        /// the target language from its translated captured parts. If no shape matches, it tries an
        /// exact Direct lookup. If that also fails, it returns the input unchanged, which tells
        /// Text to move on to word replacement.
        /// </summary>
        private static string TranslateGeneratedOntologyText(string text)
        {
            // The lazy groups plus the ^ and $ anchors require the whole sentence to match. The
            // first capture is translated as a card name and the second as a list of concepts.
            var phraseCard = Regex.Match(text, @"^(.*?) frames (.*?) as a pattern for psychological reflection and symbolic study\.$");
            if (phraseCard.Success)
            {
                return FormatGenerated(
                    "{0} kadert {1} als patroon voor psychologische reflectie en symbolische studie.",
                    "{0} enmarca {1} como patrón para reflexión psicológica y estudio simbólico.",
                    "{0} rahmt {1} als Muster für psychologische Reflexion und symbolisches Studium.",
                    "{0} ta enmarká {1} komo patron pa reflekshon psikológiko y estudio simbóliko.",
                    CardName(phraseCard.Groups[1].Value),
                    TranslateConceptPhrase(phraseCard.Groups[2].Value));
            }

            // The three captures are each translated as a single item through Text, not as lists.
            // A capture that itself contains ", " would therefore be split across the wrong
            // groups.
            var movement = Regex.Match(text, @"^Study the movement between (.*?), (.*?), and (.*?) to understand how this card shapes perception, feeling, and action\.$");
            if (movement.Success)
            {
                return FormatGenerated(
                    "Bestudeer de beweging tussen {0}, {1} en {2} om te begrijpen hoe deze kaart waarneming, gevoel en handeling vormt.",
                    "Estudia el movimiento entre {0}, {1} y {2} para comprender cómo esta carta moldea percepción, sentimiento y acción.",
                    "Studiere die Bewegung zwischen {0}, {1} und {2}, um zu verstehen, wie diese Karte Wahrnehmung, Gefühl und Handlung formt.",
                    "Studia e moveshon entre {0}, {1} y {2} pa komprendé kon e karchi aki ta forma persepshon, sintimentu y akshon.",
                    Text(movement.Groups[1].Value), Text(movement.Groups[2].Value), Text(movement.Groups[3].Value));
            }

            var balance = Regex.Match(text, @"^In balance, it supports a more conscious relationship to (.*?)\.$");
            if (balance.Success)
            {
                return FormatGenerated(
                    "In balans ondersteunt dit een bewustere relatie met {0}.",
                    "En equilibrio, apoya una relación más consciente con {0}.",
                    "Im Gleichgewicht unterstützt es eine bewusstere Beziehung zu {0}.",
                    "Den balansa, esaki ta sostené un relashon mas konsiente ku {0}.",
                    TranslateConceptPhrase(balance.Groups[1].Value));
            }

            var lesson = Regex.Match(text, @"^The lesson is to embody (.*?) in a way that stays grounded, relational, and ethically directed\.$");
            if (lesson.Success)
            {
                return FormatGenerated(
                    "De les is om {0} te belichamen op een manier die gegrond, relationeel en ethisch gericht blijft.",
                    "La lección es encarnar {0} de una forma enraizada, relacional y éticamente dirigida.",
                    "Die Lektion ist, {0} so zu verkörpern, dass es geerdet, beziehungsfähig und ethisch ausgerichtet bleibt.",
                    "E lès ta pa enkarná {0} na un manera ku ta keda firmá, relashonal y étikamente dirigí.",
                    TranslateConceptPhrase(lesson.Groups[1].Value));
            }

            var practice = Regex.Match(text, @"^Pause for three steady breaths and choose one small action that embodies (.*?) today\.$");
            if (practice.Success)
            {
                return FormatGenerated(
                    "Pauzeer drie rustige ademhalingen en kies vandaag één kleine handeling die {0} belichaamt.",
                    "Pausa tres respiraciones estables y elige hoy una acción pequeña que encarne {0}.",
                    "Halte drei ruhige Atemzüge inne und wähle heute eine kleine Handlung, die {0} verkörpert.",
                    "Para pa tres rosea stabil y skohe awe un akshon chikí ku ta enkarná {0}.",
                    TranslateConceptPhrase(practice.Groups[1].Value));
            }

            var question = Regex.Match(text, @"^Where do themes of (.*?) ask for attention in your life right now\?$");
            if (question.Success)
            {
                return FormatGenerated(
                    "Waar vragen thema's van {0} nu om aandacht in je leven?",
                    "¿Dónde piden atención ahora los temas de {0} en tu vida?",
                    "Wo bitten Themen von {0} gerade in deinem Leben um Aufmerksamkeit?",
                    "Unda temanan di {0} ta pidi atenshon den bo bida aworaki?",
                    TranslateConceptPhrase(question.Groups[1].Value));
            }

            // The pattern "card.?s" accepts any one character, or none, between "card" and "s".
            // This lets typed and typographic apostrophes, and the plain "cards", all match.
            var contemplate = Regex.Match(text, @"^What changes when you contemplate (.*?) as part of this card.?s lesson\?$");
            if (contemplate.Success)
            {
                return FormatGenerated(
                    "Wat verandert wanneer je {0} beschouwt als deel van de les van deze kaart?",
                    "¿Qué cambia cuando contemplas {0} como parte de la lección de esta carta?",
                    "Was verändert sich, wenn du {0} als Teil der Lektion dieser Karte betrachtest?",
                    "Kiko ta kambia ora bo kontemplá {0} komo parti di e lès di e karchi aki?",
                    Text(contemplate.Groups[1].Value));
            }

            // The whole text is replaced by a fixed paragraph. Whatever follows the prefix is
            // discarded, not translated.
            if (text.StartsWith("Technique focus:", StringComparison.OrdinalIgnoreCase))
                return Select(new Translation
                {
                    Nl = "Techniekfocus: gebruik deze kaart als een anker voor aandacht, herformulering en bewuste keuze. Verbind het patroon met adem of gebaar en activeer het wanneer deze kwaliteit nodig is.",
                    Es = "Foco técnico: usa esta carta como ancla de atención, reformulación y elección consciente. Vincula el patrón con respiración o gesto y actívalo cuando esta cualidad sea necesaria.",
                    De = "Technikfokus: Nutze diese Karte als Anker für Aufmerksamkeit, Umdeutung und bewusste Wahl. Verbinde das Muster mit Atem oder Geste und aktiviere es, wenn diese Qualität gebraucht wird.",
                    Pap = "Foko di técnika: usa e karchi aki komo ankla pa atenshon, reframe y eskohé konsiente. Konektá e patron ku rosea òf gesto y aktiv’é ora e kualidat aki ta nesesario."
                }, text);
            // These three English openings all map to the same fixed somatic paragraph, and the
            // rest of the text is discarded.
            if (text.StartsWith("Somatic focus:", StringComparison.OrdinalIgnoreCase)
                || text.StartsWith("Somatically", StringComparison.OrdinalIgnoreCase)
                || text.StartsWith("Somatic correlation:", StringComparison.OrdinalIgnoreCase))
                return Select(new Translation
                {
                    Nl = "Somatische focus: volg adem, houding en spierspanning zodat de betekenis van de kaart lichamelijk wordt gevoeld in plaats van alleen begrepen.",
                    Es = "Foco somático: observa respiración, postura y tensión muscular para que el significado de la carta se sienta corporalmente y no solo se comprenda.",
                    De = "Somatischer Fokus: Beobachte Atem, Haltung und Muskelspannung, damit die Bedeutung der Karte körperlich gespürt und nicht nur verstanden wird.",
                    Pap = "Foko somátiko: sigui rosea, postura y tenshon muscular pa e nifikashon di e karchi wordu sintí den kurpa, no solamente komprendé."
                }, text);

            return Direct.TryGetValue(text, out var translation) ? Select(translation, text) : text;
        }

        /// <summary>
        /// Splits an English list such as "order, form, and will" into items, translates each, and
        /// rejoins them with the target language's "and". Example: "order, form, and will" gives
        /// three items, rendered in Dutch as "X, Y en Z" with no comma before the final "and".
        /// </summary>
        private static string TranslateConceptPhrase(string phrase)
        {
            if (string.IsNullOrWhiteSpace(phrase)) return string.Empty;
            // Each " and " is turned into a comma first, so an item that itself contains "and" is
            // split as well. For example, "order and will" becomes two parts, joined by JoinTwo as
            // "X en Y" in Dutch.
            var parts = phrase.Replace(", and ", ", ").Replace(" and ", ", ")
                .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(part => Text(part.Trim()))
                .Where(part => !string.IsNullOrWhiteSpace(part))
                .ToList();
            if (parts.Count == 0) return string.Empty;
            if (parts.Count == 1) return parts[0];
            if (parts.Count == 2) return JoinTwo(parts[0], parts[1]);
            // Three or more parts join with commas, with only the target "and" before the last
            // part. For example, under Spanish: "A, B y C".
            return string.Join(", ", parts.Take(parts.Count - 1)) + " " + AndWord + " " + parts.Last();
        }

        private static string JoinTwo(string first, string second)
        {
            return first + " " + AndWord + " " + second;
        }

        /// <summary>
        /// If the culture is none of the four supported languages, this returns "and", matching
        /// Language's English fallback.
        /// </summary>
        private static string AndWord
        {
            get
            {
                switch (Language)
                {
                    case "nl": return "en";
                    case "es": return "y";
                    case "de": return "und";
                    case "pap": return "y";
                    default: return "and";
                }
            }
        }

        /// <summary>
        /// Replaces each word that has a Terms entry and leaves the rest of the text, including
        /// punctuation and spacing, as it is.
        /// </summary>
        private static string TranslateByTerms(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return string.Empty;
            // A token is a run of ASCII letters, optionally joined by a single hyphen, so
            // "Action-oriented" is looked up as one word. Letters with accents end a token.
            return Regex.Replace(text, @"[A-Za-z]+(?:-[A-Za-z]+)?", match =>
            {
                string word = match.Value;
                if (!Terms.TryGetValue(word, out Translation translation)) return word;
                string replacement = Select(translation, word);
                // A capitalized source word gets a capitalized replacement, so sentence-initial
                // words stay capitalized after lookup in the case-insensitive table.
                return IsTitleCase(word) ? ToTitleCase(replacement) : replacement;
            });
        }

        /// <summary>
        /// Only the first character is checked, so "ACTION" and "Action" are treated alike.
        /// </summary>
        private static bool IsTitleCase(string value)
        {
            return !string.IsNullOrWhiteSpace(value) && char.IsUpper(value[0]);
        }

        private static string ToTitleCase(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return value;
            // Only the first character is uppercased, using the current culture's casing rules.
            // For example, "moed" becomes "Moed".
            return char.ToUpper(value[0], LocalizationService.CurrentCulture) + value.Substring(1);
        }

        /// <summary>
        /// The captured arguments are translated before they arrive here. For an unsupported
        /// language the template "{0}" outputs only the first argument.
        /// </summary>
        private static string FormatGenerated(string nl, string es, string de, string pap, params object[] args)
        {
            string template;
            switch (Language)
            {
                case "nl": template = nl; break;
                case "es": template = es; break;
                case "de": template = de; break;
                case "pap": template = pap; break;
                default: template = "{0}"; break;
            }
            // Formatting uses the current culture, so numeric arguments would follow that
            // culture's conventions.
            return string.Format(LocalizationService.CurrentCulture, template, args);
        }

        /// <summary>
        /// Returns the field for the current language. It returns the English fallback when that
        /// field is blank or the language is English, and it never returns null for a null
        /// translation.
        /// </summary>
        private static string Select(Translation translation, string fallback)
        {
            if (translation == null) return fallback ?? string.Empty;
            switch (Language)
            {
                case "nl": return string.IsNullOrWhiteSpace(translation.Nl) ? fallback : translation.Nl;
                case "es": return string.IsNullOrWhiteSpace(translation.Es) ? fallback : translation.Es;
                case "de": return string.IsNullOrWhiteSpace(translation.De) ? fallback : translation.De;
                case "pap": return string.IsNullOrWhiteSpace(translation.Pap) ? fallback : translation.Pap;
                default: return fallback ?? string.Empty;
            }
        }

        private static bool IsEnglish
        {
            get
            {
                return Language == "en";
            }
        }

        /// <summary>
        /// Reduces the culture name to one of five codes by prefix. "pap" is tested first. Any
        /// other culture, for example "fr-FR", counts as English, so text is shown untranslated.
        /// </summary>
        private static string Language
        {
            get
            {
                // A null culture name is treated as empty, which falls through to "en".
                string name = LocalizationService.CurrentCulture.Name ?? string.Empty;
                if (name.StartsWith("pap", StringComparison.OrdinalIgnoreCase)) return "pap";
                if (name.StartsWith("nl", StringComparison.OrdinalIgnoreCase)) return "nl";
                if (name.StartsWith("es", StringComparison.OrdinalIgnoreCase)) return "es";
                if (name.StartsWith("de", StringComparison.OrdinalIgnoreCase)) return "de";
                return "en";
            }
        }

        /// <summary>
        /// Replaces each listed byte-misread sequence with plain ASCII punctuation. Unlisted
        /// sequences are left as they are.
        /// </summary>
        private static string NormalizeMojibake(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return value
                .Replace("â€™", "'")
                .Replace("â€œ", "\"")
                .Replace("â€\u009D", "\"")
                .Replace("â€”", "-")
                .Replace("â€“", "-")
                .Replace("â†’", "->");
        }

        /// <summary>
        /// Each call pairs an English key with four renderings, in the order Dutch, Spanish,
        /// German, Papiamento, which matches the nl/es/de/pap branches in Select.
        /// </summary>
        private static void BuildMajorNames()
        {
            AddMajor("The Soul", "De Ziel", "El Alma", "Die Seele", "E Alma");
            AddMajor("The Magician", "De Magiër", "El Mago", "Der Magier", "E Mago");
            AddMajor("The High Priestess", "De Hogepriesteres", "La Sacerdotisa", "Die Hohepriesterin", "E Sacerdotisa Haltu");
            AddMajor("The Empress", "De Keizerin", "La Emperatriz", "Die Herrscherin", "E Emperatriz");
            AddMajor("The Emperor", "De Keizer", "El Emperador", "Der Herrscher", "E Emperador");
            AddMajor("The Hierophant", "De Hiërofant", "El Hierofante", "Der Hierophant", "E Hierofante");
            AddMajor("The Lovers", "De Geliefden", "Los Enamorados", "Die Liebenden", "E Amantenan");
            AddMajor("The Chariot", "De Zegewagen", "El Carro", "Der Wagen", "E Kareta");
            AddMajor("Strength", "Kracht", "La Fuerza", "Kraft", "Forsa");
            AddMajor("The Hermit", "De Kluizenaar", "El Ermitaño", "Der Eremit", "E Ermitanio");
            AddMajor("Wheel of Fortune", "Rad van Fortuin", "La Rueda de la Fortuna", "Rad des Schicksals", "Rueda di Fortuna");
            AddMajor("Justice", "Gerechtigheid", "La Justicia", "Gerechtigkeit", "Hustisia");
            AddMajor("The Hanged Man", "De Gehangene", "El Colgado", "Der Gehängte", "E Horká");
            AddMajor("Death", "De Dood", "La Muerte", "Der Tod", "Morte");
            AddMajor("Temperance", "Gematigdheid", "La Templanza", "Mäßigkeit", "Temperansia");
            AddMajor("The Devil", "De Duivel", "El Diablo", "Der Teufel", "E Diablo");
            AddMajor("The Tower", "De Toren", "La Torre", "Der Turm", "E Toren");
            AddMajor("The Star", "De Ster", "La Estrella", "Der Stern", "E Strea");
            AddMajor("The Moon", "De Maan", "La Luna", "Der Mond", "E Luna");
            AddMajor("The Sun", "De Zon", "El Sol", "Die Sonne", "E Solo");
            AddMajor("Judgement", "Het Oordeel", "El Juicio", "Gericht", "Huisio");
            AddMajor("The World", "De Wereld", "El Mundo", "Die Welt", "E Mundo");
        }

        /// <summary>
        /// These keys only match when the whole trimmed text is equal to the key, ignoring case but
        /// not punctuation. The same words inside a longer sentence are not found here.
        /// </summary>
        private static void BuildDirectTranslations()
        {
            // This sentence only translates when its wording and final period match exactly. Any
            // change to the generator's English would send it down to word-level replacement
            // instead.
            AddDirect("When strained, its lesson can distort through fixation, inflation, or avoidance of lived experience.",
                "Onder spanning kan de les vervormen tot fixatie, inflatie of vermijding van geleefde ervaring.",
                "Bajo tensión, su lección puede distorsionarse mediante fijación, inflación o evitación de la experiencia vivida.",
                "Unter Spannung kann seine Lektion durch Fixierung, Aufblähung oder Vermeidung gelebter Erfahrung verzerrt werden.",
                "Bou di tenshon, su lès por distorshoná dor di fikshon, inflashon òf evitá eksperensia bibí.");
            AddDirect("Leadership, visibility, publishing.", "Leiderschap, zichtbaarheid, publicatie.", "Liderazgo, visibilidad, publicación.", "Führung, Sichtbarkeit, Veröffentlichung.", "Liderazgo, visibilidat, publikashon.");
            AddDirect("Reflection, journaling, dream work.", "Reflectie, dagboek, droomwerk.", "Reflexión, diario, trabajo con sueños.", "Reflexion, Tagebuch, Traumarbeit.", "Reflekshon, diario, trabou ku soño.");
            AddDirect("Writing, coding, communication.", "Schrijven, coderen, communicatie.", "Escritura, programación, comunicación.", "Schreiben, Programmieren, Kommunikation.", "Skibi, programá, komunikashon.");
            AddDirect("Design, art, relationship.", "Ontwerp, kunst, relatie.", "Diseño, arte, relación.", "Design, Kunst, Beziehung.", "Diseño, arte, relashon.");
            AddDirect("Action, courage, clearing obstacles.", "Handeling, moed, obstakels opruimen.", "Acción, coraje, despejar obstáculos.", "Handlung, Mut, Hindernisse klären.", "Akshon, kurashi, limpia obstákulonan.");
            AddDirect("Teaching, expansion, generosity.", "Onderwijs, uitbreiding, vrijgevigheid.", "Enseñanza, expansión, generosidad.", "Lehren, Ausdehnung, Großzügigkeit.", "Siñansa, ekspanshon, generosidat.");
            AddDirect("Planning, discipline, structure.", "Planning, discipline, structuur.", "Planificación, disciplina, estructura.", "Planung, Disziplin, Struktur.", "Planeashon, disiplina, struktura.");
            AddDirect("General inner work.", "Algemeen innerlijk werk.", "Trabajo interior general.", "Allgemeine innere Arbeit.", "Trabou interno general.");
            AddDirect("Pause and observe.", "Pauzeer en observeer.", "Pausa y observa.", "Halte inne und beobachte.", "Para un rato y observá.");
            AddDirect("Act consciously. Align thought, logos, care, and action.", "Handel bewust. Breng gedachte, logos, zorg en actie op één lijn.", "Actúa conscientemente. Alinea pensamiento, logos, cuidado y acción.", "Handle bewusst. Richte Gedanke, Logos, Fürsorge und Handlung aus.", "Aktua konsientemente. Alinia pensamentu, logos, kuido i akshon.");
            AddDirect("Focus on creativity and expression.", "Richt je op creativiteit en expressie.", "Enfócate en creatividad y expresión.", "Fokussiere Kreativität und Ausdruck.", "Fokus riba kreatividat y ekspreshon.");
            AddDirect("Focus on introspection and truth-seeking.", "Richt je op introspectie en waarheidszoeken.", "Enfócate en introspección y búsqueda de verdad.", "Fokussiere Innenschau und Wahrheitssuche.", "Fokus riba introspekshon y buska berdat.");
            AddDirect("Focus on mastery and leadership.", "Richt je op meesterschap en leiderschap.", "Enfócate en maestría y liderazgo.", "Fokussiere Meisterschaft und Führung.", "Fokus riba maestria y liderazgo.");
            AddDirect("Focus on harmonizing relationships.", "Richt je op het harmoniseren van relaties.", "Enfócate en armonizar relaciones.", "Fokussiere die Harmonisierung von Beziehungen.", "Fokus riba harmonisá relashonnan.");
            // Short labels are also kept in Direct so that Text translates them as whole phrases.
            // Otherwise TranslateByTerms would handle them one word at a time.
            AddDirect("Creative spark", "Creatieve vonk", "Chispa creativa", "Kreativer Funke", "Chispa kreativo");
            AddDirect("Initiative", "Initiatief", "Iniciativa", "Initiative", "Inisiativa");
            AddDirect("Expansion", "Uitbreiding", "Expansión", "Ausdehnung", "Ekspanshon");
            AddDirect("Stability", "Stabiliteit", "Estabilidad", "Stabilität", "Stabilidat");
            AddDirect("Challenge", "Uitdaging", "Desafío", "Herausforderung", "Desafio");
            AddDirect("Recognition", "Erkenning", "Reconocimiento", "Anerkennung", "Rekonosementu");
            AddDirect("Perseverance", "Volharding", "Perseverancia", "Ausdauer", "Perseveransia");
            AddDirect("Swift progress", "Snelle voortgang", "Progreso rápido", "Schneller Fortschritt", "Progreso lihé");
            AddDirect("Courage", "Moed", "Coraje", "Mut", "Kurashi");
            AddDirect("Responsibility", "Verantwoordelijkheid", "Responsabilidad", "Verantwortung", "Responsabilidat");
            AddDirect("Learning spark", "Leervonk", "Chispa de aprendizaje", "Lernfunke", "Chispa di siña");
            AddDirect("Action-oriented", "Handelingsgericht", "Orientado a la acción", "Handlungsorientiert", "Orientá riba akshon");
            AddDirect("Creative nurturing", "Creatieve verzorging", "Nutrición creativa", "Kreative Fürsorge", "Kuido kreativo");
            AddDirect("Mastery", "Meesterschap", "Maestría", "Meisterschaft", "Maestria");
            AddDirect("Emotional clarity", "Emotionele helderheid", "Claridad emocional", "Emotionale Klarheit", "Klaridat emosional");
            AddDirect("Connection", "Verbinding", "Conexión", "Verbindung", "Konekshon");
            AddDirect("Celebration", "Viering", "Celebración", "Feier", "Selebrashon");
            AddDirect("Contemplation", "Contemplatie", "Contemplación", "Kontemplation", "Kontemplashon");
            // The slash stays part of the key, so "Loss / release" only matches with the same
            // spacing around it.
            AddDirect("Loss / release", "Verlies / loslaten", "Pérdida / soltar", "Verlust / Loslassen", "Pèrdida / soltá");
            AddDirect("Nostalgia", "Nostalgie", "Nostalgia", "Nostalgie", "Nostalgia");
            AddDirect("Imagination", "Verbeelding", "Imaginación", "Vorstellungskraft", "Imaginashon");
            AddDirect("Departure", "Vertrek", "Partida", "Aufbruch", "Salida");
            AddDirect("Contentment", "Tevredenheid", "Contento", "Zufriedenheit", "Satisfakshon");
            AddDirect("Emotional completion", "Emotionele afronding", "Cierre emocional", "Emotionaler Abschluss", "Kompletashon emosional");
            AddDirect("Curiosity", "Nieuwsgierigheid", "Curiosidad", "Neugier", "Kuriosidat");
            AddDirect("Adventure", "Avontuur", "Aventura", "Abenteuer", "Aventura");
            AddDirect("Empathy", "Empathie", "Empatía", "Empathie", "Empatia");
            AddDirect("Emotional mastery", "Emotioneel meesterschap", "Maestría emocional", "Emotionale Meisterschaft", "Maestria emosional");
            AddDirect("Mental clarity", "Mentale helderheid", "Claridad mental", "Mentale Klarheit", "Klaridat mental");
            AddDirect("Decision", "Besluit", "Decisión", "Entscheidung", "Desishon");
            AddDirect("Heartbreak", "Hartzeer", "Dolor del corazón", "Herzschmerz", "Dolor di kurason");
            AddDirect("Rest", "Rust", "Descanso", "Ruhe", "Reposo");
            AddDirect("Conflict", "Conflict", "Conflicto", "Konflikt", "Konflikto");
            AddDirect("Transition", "Overgang", "Transición", "Übergang", "Transishon");
            AddDirect("Strategy", "Strategie", "Estrategia", "Strategie", "Strategia");
            AddDirect("Restriction", "Beperking", "Restricción", "Beschränkung", "Restrikshon");
            AddDirect("Anxiety", "Angst", "Ansiedad", "Angst", "Ansiedat");
            AddDirect("Endings", "Eindes", "Finales", "Enden", "Finalnan");
            AddDirect("Learning", "Leren", "Aprendizaje", "Lernen", "Siña");
            AddDirect("Action", "Handeling", "Acción", "Handlung", "Akshon");
            AddDirect("Wisdom", "Wijsheid", "Sabiduría", "Weisheit", "Sabiduria");
            AddDirect("Resource awareness", "Hulpbronbewustzijn", "Conciencia de recursos", "Ressourcenbewusstsein", "Konsenshi di rekursor");
            AddDirect("Balance", "Balans", "Equilibrio", "Gleichgewicht", "Balansa");
            AddDirect("Skill", "Vaardigheid", "Habilidad", "Fertigkeit", "Habilidat");
            AddDirect("Need", "Behoefte", "Necesidad", "Bedarf", "Nesesidat");
            AddDirect("Generosity", "Vrijgevigheid", "Generosidad", "Großzügigkeit", "Generosidat");
            AddDirect("Patience", "Geduld", "Paciencia", "Geduld", "Pasiensia");
            AddDirect("Craft", "Ambacht", "Oficio", "Handwerk", "Ofishi");
            AddDirect("Comfort", "Comfort", "Comodidad", "Komfort", "Komodidat");
            AddDirect("Abundance", "Overvloed", "Abundancia", "Fülle", "Abundansia");
            AddDirect("Discipline", "Discipline", "Disciplina", "Disziplin", "Disiplina");
            AddDirect("Nurture", "Verzorging", "Nutrir", "Nähren", "Kuido");
        }
    }
}
