/*
 * Fills three static lookup tables that pair an English key with a Translation holding Dutch (Nl),
 * Spanish (Es), German (De) and Papiamento (Pap) strings. BuildTermTranslations registers
 * elemental, planetary, zodiac, family, Kabbalistic, process, interface, keyword-group and colour
 * terms through AddTerm and AddMany, then calls AddSymbolTerms for card imagery words. AddMany
 * only loops over its keys and calls AddTerm, so every entry of Terms comes through AddTerm.
 * AddMajor writes to MajorNames and AddDirect to Direct in the same way. Every helper assigns
 * through the dictionary indexer, so a key registered again replaces the earlier entry instead of
 * throwing.
 */
using System.Collections.Generic;

namespace LorviVan.Services
{
    public static partial class TarotDisplayLocalizer
    {
        /// <summary>
        /// Writes one entry per call into Terms, so the Terms dictionary must already exist when
        /// this runs, or the first indexer assignment throws NullReferenceException. The order of
        /// calls matters only where a key repeats: the later call wins. The five arguments are
        /// always the key first, then Nl, Es, De and Pap, matching the AddTerm parameter order.
        /// </summary>
        private static void BuildTermTranslations()
        {
            // The first five keys are the four classical elements plus Spirit. Translations are
            // stored exactly as written, including accents and capitalisation, so the lookup side
            // gets these strings unchanged.
            AddTerm("Air", "Lucht", "Aire", "Luft", "Aire");
            AddTerm("Fire", "Vuur", "Fuego", "Feuer", "Kandela");
            AddTerm("Water", "Water", "Agua", "Wasser", "Awa");
            AddTerm("Earth", "Aarde", "Tierra", "Erde", "Tera");
            AddTerm("Spirit", "Geest", "Espíritu", "Geist", "Spiritu");
            // Sun, Moon and the five visible planets follow. Several entries give the key itself
            // as the translation, for example Venus in all four languages; that still creates a
            // full entry rather than leaving the key untranslated.
            AddTerm("Sun", "Zon", "Sol", "Sonne", "Solo");
            AddTerm("Moon", "Maan", "Luna", "Mond", "Luna");
            AddTerm("Mercury", "Mercurius", "Mercurio", "Merkur", "Merkurio");
            AddTerm("Venus", "Venus", "Venus", "Venus", "Venus");
            AddTerm("Mars", "Mars", "Marte", "Mars", "Mars");
            AddTerm("Jupiter", "Jupiter", "Júpiter", "Jupiter", "Jupiter");
            AddTerm("Saturn", "Saturnus", "Saturno", "Saturn", "Saturno");
            // Zodiac signs, registered in the order Aries to Pisces. The Dutch value for Aries is
            // "Ram", and AddSymbolTerms later registers a separate key "Ram". That is a different
            // key, so neither entry replaces the other.
            AddTerm("Aries", "Ram", "Aries", "Widder", "Aries");
            AddTerm("Taurus", "Stier", "Tauro", "Stier", "Tauro");
            AddTerm("Gemini", "Tweelingen", "Géminis", "Zwillinge", "Geminis");
            AddTerm("Cancer", "Kreeft", "Cáncer", "Krebs", "Kánser");
            AddTerm("Leo", "Leeuw", "Leo", "Löwe", "Leo");
            AddTerm("Virgo", "Maagd", "Virgo", "Jungfrau", "Virgo");
            AddTerm("Libra", "Weegschaal", "Libra", "Waage", "Libra");
            AddTerm("Scorpio", "Schorpioen", "Escorpio", "Skorpion", "Eskorpio");
            AddTerm("Sagittarius", "Boogschutter", "Sagitario", "Schütze", "Sagitario");
            AddTerm("Capricorn", "Steenbok", "Capricornio", "Steinbock", "Kaprikornio");
            AddTerm("Aquarius", "Waterman", "Acuario", "Wassermann", "Akuario");
            AddTerm("Pisces", "Vissen", "Piscis", "Fische", "Piskis");
            // Family and role words. "Care" here is capitalised, and AddMany below registers a
            // lowercase "care". Whether the two collide, with the later call replacing this entry,
            // depends on the comparer Terms was created with.
            AddTerm("Father", "Vader", "Padre", "Vater", "Tata");
            AddTerm("Mother", "Moeder", "Madre", "Mutter", "Mama");
            AddTerm("Son", "Zoon", "Hijo", "Sohn", "Yu hòmber");
            AddTerm("Daughter", "Dochter", "Hija", "Tochter", "Yu muhé");
            AddTerm("Source", "Bron", "Fuente", "Quelle", "Fuente");
            AddTerm("Thought", "Gedachte", "Pensamiento", "Gedanke", "Pensamentu");
            AddTerm("Logos", "Logos", "Logos", "Logos", "Logos");
            AddTerm("Care", "Zorg", "Cuidado", "Fürsorge", "Kuido");
            // The four worlds and the ten sefirot are stored with identical strings in every
            // language. A lookup therefore succeeds and returns the same spelling it was given, as
            // opposed to failing to find the key.
            AddTerm("Atziluth", "Atziluth", "Atziluth", "Atziluth", "Atziluth");
            AddTerm("Briah", "Briah", "Briah", "Briah", "Briah");
            AddTerm("Yetzirah", "Yetzirah", "Yetzirah", "Yetzirah", "Yetzirah");
            AddTerm("Assiah", "Assiah", "Assiah", "Assiah", "Assiah");
            AddTerm("Kether", "Kether", "Kether", "Kether", "Kether");
            AddTerm("Chokmah", "Chokmah", "Chokmah", "Chokmah", "Chokmah");
            AddTerm("Binah", "Binah", "Binah", "Binah", "Binah");
            AddTerm("Chesed", "Chesed", "Chesed", "Chesed", "Chesed");
            AddTerm("Geburah", "Geburah", "Geburah", "Geburah", "Geburah");
            AddTerm("Tiphareth", "Tiphareth", "Tiphareth", "Tiphareth", "Tiphareth");
            AddTerm("Netzach", "Netzach", "Netzach", "Netzach", "Netzach");
            AddTerm("Hod", "Hod", "Hod", "Hod", "Hod");
            AddTerm("Yesod", "Yesod", "Yesod", "Yesod", "Yesod");
            AddTerm("Malkuth", "Malkuth", "Malkuth", "Malkuth", "Malkuth");
            // Two groups of four follow: four modes (Active to Integrative), then four process
            // stages (Calcination to Conjunction). Each is a separate AddTerm call, so each key
            // gets its own Translation object.
            AddTerm("Active", "Actief", "Activo", "Aktiv", "Aktivo");
            AddTerm("Receptive", "Ontvankelijk", "Receptivo", "Empfänglich", "Receptivo");
            AddTerm("Reflective", "Reflectief", "Reflexivo", "Reflexiv", "Reflektivo");
            AddTerm("Integrative", "Integratief", "Integrador", "Integrativ", "Integrativo");
            AddTerm("Calcination", "Calcinatie", "Calcinación", "Kalzination", "Kalsinashon");
            AddTerm("Dissolution", "Oplossing", "Disolución", "Auflösung", "Disolushon");
            AddTerm("Separation", "Scheiding", "Separación", "Trennung", "Separashon");
            AddTerm("Conjunction", "Vereniging", "Conjunción", "Verbindung", "Konhunshon");
            // Labels for headings and fields such as Result, Timestamp and Description. A value
            // may contain a space, for example "Marca temporal" for Spanish, so code that consumes
            // these must not assume a single word.
            AddTerm("Daily", "Dagelijks", "Diario", "Täglich", "Diario");
            AddTerm("Tarot", "Tarot", "Tarot", "Tarot", "Tarot");
            AddTerm("Result", "Resultaat", "Resultado", "Ergebnis", "Resultado");
            AddTerm("Timestamp", "Tijdstempel", "Marca temporal", "Zeitstempel", "Marka di tempu");
            AddTerm("Practice", "Oefening", "Práctica", "Praxis", "Práktika");
            AddTerm("Description", "Beschrijving", "Descripción", "Beschreibung", "Deskripshon");
            AddTerm("Identity", "Identiteit", "Identidad", "Identität", "Identidat");
            AddTerm("Axis", "As", "Eje", "Achse", "Ehe");
            AddTerm("Natal", "Geboorte", "Natal", "Geburt", "Natal");
            AddTerm("Theme", "Thema", "Tema", "Thema", "Tema");
            AddTerm("Current", "Huidig", "Actual", "Aktuell", "Aktual");
            AddTerm("Psychological", "Psychologisch", "Psicológico", "Psychologisch", "Psikològiko");
            AddTerm("Weather", "Weer", "Clima", "Wetter", "Klima");
            AddTerm("Tension", "Spanning", "Tensión", "Spannung", "Tenshon");
            AddTerm("Growth", "Groei", "Crecimiento", "Wachstum", "Kresementu");
            AddTerm("Temporal", "Tijdelijk", "Temporal", "Zeitlich", "Temporal");
            AddTerm("Focus", "Focus", "Foco", "Fokus", "Fokus");
            // From here on AddMany maps several lowercase keys to one shared set of translations,
            // a many-to-one table. For example "beginning", "beginnings" and "chance" all yield
            // "potentieel" for Nl. Some keys contain a space, such as "inner wisdom" on the
            // intuition line, so they only match input that holds the whole phrase.
            AddMany(new[] { "potential", "beginning", "beginnings", "chance", "opportunity" }, "potentieel", "potencial", "Potenzial", "potensial");
            AddMany(new[] { "communication", "skill", "manifest", "clarity", "truth", "ideas" }, "helderheid", "claridad", "Klarheit", "klaridat");
            AddMany(new[] { "intuition", "intuitive", "inner wisdom", "subconscious" }, "intuïtie", "intuición", "Intuition", "intuishon");
            // Covers a lowercase "care" that also appears capitalised above. With an ordinal
            // comparer both keys coexist; with a case-insensitive one, this later call replaces
            // the earlier "Care" entry with these values.
            AddMany(new[] { "nurture", "nurturing", "fertility", "beauty", "care" }, "verzorging", "cuidado", "Fürsorge", "kuido");
            AddMany(new[] { "structure", "authority", "leadership", "control" }, "structuur", "estructura", "Struktur", "struktura");
            AddMany(new[] { "teaching", "tradition", "spiritual", "guidance" }, "onderricht", "enseñanza", "Lehre", "siñansa");
            AddMany(new[] { "choice", "choices", "relationships", "alignment", "harmony" }, "afstemming", "alineación", "Ausrichtung", "alineashon");
            AddMany(new[] { "will", "direction", "determination" }, "wil", "voluntad", "Wille", "boluntat");
            AddMany(new[] { "courage", "compassion", "strength" }, "moed", "coraje", "Mut", "kurashi");
            AddMany(new[] { "introspection", "study", "reflection", "retreat", "stillness" }, "reflectie", "reflexión", "Reflexion", "reflekshon");
            AddMany(new[] { "cycles", "change", "dynamic", "movement" }, "cyclus", "ciclo", "Zyklus", "siklo");
            AddMany(new[] { "balance", "balanced", "ethics", "fairness", "justice" }, "balans", "equilibrio", "Gleichgewicht", "balansa");
            // "perspective" and "new perspective" are separate keys that get the same values, so
            // either form of the phrase finds an entry.
            AddMany(new[] { "surrender", "new perspective", "perspective" }, "overgave", "entrega", "Hingabe", "entrega");
            AddMany(new[] { "transformation", "endings", "death", "renewal" }, "transformatie", "transformación", "Transformation", "transformashon");
            AddMany(new[] { "integration", "moderation", "temperance" }, "integratie", "integración", "Integration", "integrashon");
            AddMany(new[] { "shadow", "attachment", "attachments", "awareness" }, "schaduw", "sombra", "Schatten", "sombra");
            AddMany(new[] { "breakdown", "revelation", "chaos" }, "onthulling", "revelación", "Offenbarung", "revelashon");
            AddMany(new[] { "hope", "healing" }, "hoop", "esperanza", "Hoffnung", "speransa");
            AddMany(new[] { "fear", "fears", "dream", "dreams" }, "droom", "sueño", "Traum", "soño");
            AddMany(new[] { "joy", "happiness", "success", "victory", "triumph" }, "vreugde", "alegría", "Freude", "alegria");
            AddMany(new[] { "awakening", "accountability", "judgment" }, "ontwaken", "despertar", "Erwachen", "lanta");
            AddMany(new[] { "completion", "world", "culmination" }, "voltooiing", "finalización", "Vollendung", "kompletashon");
            AddMany(new[] { "action", "bold", "passion", "fiery" }, "handeling", "acción", "Handlung", "akshon");
            // Here the German value is lowercase ("emotional"), unlike most German values in these
            // groups. Strings are stored as given, so casing in output follows these arguments
            // exactly.
            AddMany(new[] { "emotional", "heart", "love", "feeling" }, "emotioneel", "emocional", "emotional", "emosional");
            AddMany(new[] { "abundance", "fulfillment", "satisfaction", "comfort" }, "overvloed", "abundancia", "Fülle", "abundansia");
            AddMany(new[] { "conflict", "challenge", "challenges", "competition" }, "uitdaging", "desafío", "Herausforderung", "desafio");
            // The German value "Hingabe" also appears on the "surrender" group above. Values may
            // repeat across unrelated keys; only keys need to be distinct for the entry to
            // survive.
            AddMany(new[] { "patience", "progress", "dedication", "effort", "work" }, "toewijding", "dedicación", "Hingabe", "dedikashon");
            AddMany(new[] { "wisdom", "understanding", "learning" }, "wijsheid", "sabiduría", "Weisheit", "sabiduria");
            AddMany(new[] { "legacy", "collective", "shared", "connection" }, "verbinding", "conexión", "Verbindung", "konekshon");
            // Colour names go back to single-key AddTerm calls with capitalised keys and
            // capitalised values in every language.
            AddTerm("White", "Wit", "Blanco", "Weiß", "Blanku");
            AddTerm("Black", "Zwart", "Negro", "Schwarz", "Pretu");
            AddTerm("Blue", "Blauw", "Azul", "Blau", "Blou");
            AddTerm("Green", "Groen", "Verde", "Grün", "Bèrdè");
            AddTerm("Red", "Rood", "Rojo", "Rot", "Kòrá");
            AddTerm("Yellow", "Geel", "Amarillo", "Gelb", "Hel");
            AddTerm("Orange", "Oranje", "Naranja", "Orange", "Oraño");
            AddTerm("Purple", "Paars", "Púrpura", "Violett", "Purper");
            AddTerm("Gold", "Goud", "Oro", "Gold", "Oro");
            AddTerm("Silver", "Zilver", "Plata", "Silber", "Plata");
            AddTerm("Brown", "Bruin", "Marrón", "Braun", "Maron");
            // Runs last, so any key in the symbol list that matched one registered above would
            // replace it. Terms such as "Lion" and "Leo" are distinct keys, so they are both kept.
            AddSymbolTerms();
        }

        /// <summary>
        /// Registers vocabulary for card imagery: objects, figures, poses and adjectives. Unlike
        /// the calls above, most Nl, Es and Pap values here are lowercase while German nouns stay
        /// capitalised, so each value keeps whatever casing it was given.
        /// </summary>
        private static void AddSymbolTerms()
        {
            // "The" is registered as a term of its own, so the definite article has an entry here
            // just like a noun. A phrase such as "The Dog" can therefore find a match for each of
            // its two words.
            AddTerm("The", "De", "El", "Der", "E");
            AddTerm("Cliff", "klif", "acantilado", "Klippe", "klif");
            AddTerm("Garb", "gewaad", "vestimenta", "Gewand", "paña");
            AddTerm("Feather", "veer", "pluma", "Feder", "pluma");
            AddTerm("Lilies", "lelies", "lirios", "Lilien", "lelianan");
            AddTerm("Mountain", "berg", "montaña", "Berg", "seru");
            AddTerm("Dog", "hond", "perro", "Hund", "kachó");
            AddTerm("Rose", "roos", "rosa", "Rose", "rosa");
            // Singular and plural forms are separate keys ("Rose" and "Roses", "Head" and
            // "Heads"). A plural finds an entry only if it is listed explicitly; nothing derives
            // one form from the other.
            AddTerm("Roses", "rozen", "rosas", "Rosen", "rosanan");
            AddTerm("Infinity", "oneindigheid", "infinito", "Unendlichkeit", "infinidat");
            AddTerm("Symbol", "symbool", "símbolo", "Symbol", "símbolo");
            AddTerm("Table", "tafel", "mesa", "Tisch", "mesa");
            AddTerm("Tools", "gereedschap", "herramientas", "Werkzeuge", "hermentnan");
            AddTerm("Wand", "staf", "vara", "Stab", "bara");
            AddTerm("Pointing", "wijzend", "apuntando", "zeigend", "mustrando");
            AddTerm("Up", "omhoog", "arriba", "oben", "ariba");
            AddTerm("Down", "omlaag", "abajo", "unten", "abou");
            // "Robe" gets the same Nl, De and Pap values as "Garb" above, while the Spanish
            // differs. Synonymous keys are not merged into one entry; each is registered on its
            // own.
            AddTerm("Robe", "gewaad", "túnica", "Gewand", "paña");
            AddTerm("Tunic", "tuniek", "túnica", "Tunika", "tunika");
            AddTerm("Snake", "slang", "serpiente", "Schlange", "kolebra");
            AddTerm("Belt", "riem", "cinturón", "Gürtel", "faha");
            AddTerm("Head", "hoofd", "cabeza", "Kopf", "kabes");
            AddTerm("Flowers", "bloemen", "flores", "Blumen", "flornan");
            AddTerm("Garden", "tuin", "jardín", "Garten", "kurá");
            AddTerm("Veil", "sluier", "velo", "Schleier", "velo");
            AddTerm("Pomegranates", "granaatappels", "granadas", "Granatäpfel", "granadanan");
            AddTerm("Pillars", "pilaren", "pilares", "Säulen", "pilarnan");
            AddTerm("Crescent", "sikkel", "creciente", "Mondsichel", "kresiente");
            AddTerm("Scroll", "rol", "pergamino", "Schriftrolle", "ròl");
            AddTerm("Crown", "kroon", "corona", "Krone", "korona");
            AddTerm("Stars", "sterren", "estrellas", "Sterne", "streanan");
            AddTerm("Throne", "troon", "trono", "Thron", "trono");
            AddTerm("Cushion", "kussen", "cojín", "Kissen", "kushin");
            AddTerm("Pearls", "parels", "perlas", "Perlen", "perlanan");
            AddTerm("Necklace", "ketting", "collar", "Halskette", "kadena");
            AddTerm("Wheat", "tarwe", "trigo", "Weizen", "trigu");
            AddTerm("Field", "veld", "campo", "Feld", "kunuku");
            AddTerm("Forest", "bos", "bosque", "Wald", "mondi");
            AddTerm("River", "rivier", "río", "Fluss", "riu");
            AddTerm("Scepter", "scepter", "cetro", "Zepter", "scepter");
            // The key "Ram" is distinct from "Aries", whose Dutch value is "Ram". Matching is by
            // key, so registering it here does not affect the zodiac entry.
            AddTerm("Ram", "ram", "carnero", "Widder", "ram");
            AddTerm("Heads", "hoofden", "cabezas", "Köpfe", "kabesnan");
            AddTerm("Globe", "wereldbol", "globo", "Globus", "globo");
            AddTerm("Armor", "pantser", "armadura", "Rüstung", "armadura");
            AddTerm("Triple", "drievoudig", "triple", "dreifach", "triple");
            AddTerm("Cross", "kruis", "cruz", "Kreuz", "krus");
            AddTerm("Keys", "sleutels", "llaves", "Schlüssel", "yabinan");
            AddTerm("Hand", "hand", "mano", "Hand", "man");
            AddTerm("Gesture", "gebaar", "gesto", "Geste", "gesto");
            AddTerm("Angel", "engel", "ángel", "Engel", "angel");
            AddTerm("Tree", "boom", "árbol", "Baum", "pal'i");
            AddTerm("Knowledge", "kennis", "conocimiento", "Wissen", "saber");
            AddTerm("Life", "leven", "vida", "Leben", "bida");
            AddTerm("Cloud", "wolk", "nube", "Wolke", "nubia");
            AddTerm("Chariot", "zegewagen", "carro", "Wagen", "kareta");
            AddTerm("Sphinxes", "sfinxen", "esfinges", "Sphinxe", "sfinxnan");
            AddTerm("Canopy", "baldakijn", "dosel", "Baldachin", "dak");
            AddTerm("Shoulders", "schouders", "hombros", "Schultern", "skoudernan");
            AddTerm("Square", "vierkant", "cuadrado", "Quadrat", "kuadrá");
            // Some translations are multi-word, for example the Pap value here and "ku hala" for
            // "Winged" below. Callers that split or join words must expect spaces inside a value.
            AddTerm("Breastplate", "borstplaat", "pectoral", "Brustplatte", "plaka di pecho");
            AddTerm("City", "stad", "ciudad", "Stadt", "stat");
            AddTerm("Background", "achtergrond", "fondo", "Hintergrund", "fondo");
            AddTerm("Winged", "gevleugeld", "alado", "geflügelt", "ku hala");
            AddTerm("Lion", "leeuw", "león", "Löwe", "leon");
            AddTerm("Woman", "vrouw", "mujer", "Frau", "muhé");
            AddTerm("Garland", "guirlande", "guirnalda", "Girlande", "guirlanda");
            AddTerm("Lantern", "lantaarn", "linterna", "Laterne", "lanterna");
            AddTerm("Within", "binnenin", "dentro", "innen", "paden");
            AddTerm("Staff", "staf", "bastón", "Stab", "baston");
            AddTerm("Cloak", "mantel", "manto", "Mantel", "manto");
            AddTerm("Wheel", "rad", "rueda", "Rad", "rueda");
            AddTerm("Creatures", "wezens", "criaturas", "Wesen", "kriaturanan");
            AddTerm("Eagle", "adelaar", "águila", "Adler", "águila");
            AddTerm("Bull", "stier", "toro", "Stier", "toro");
            // "Serpent" repeats the values given to "Snake" above. Each key still gets its own
            // Translation object because AddTerm allocates a new one on every call.
            AddTerm("Serpent", "slang", "serpiente", "Schlange", "kolebra");
            AddTerm("Letters", "letters", "letras", "Buchstaben", "letranan");
            AddTerm("Scales", "weegschalen", "balanzas", "Waage", "balansanan");
            AddTerm("Sword", "zwaard", "espada", "Schwert", "spada");
            AddTerm("Jewel", "juweel", "joya", "Juwel", "hoya");
            AddTerm("Mantle", "mantel", "manto", "Mantel", "manto");
            AddTerm("Seated", "zittend", "sentado", "sitzend", "sentá");
            AddTerm("Position", "houding", "posición", "Position", "posishon");
            AddTerm("Inverted", "omgekeerd", "invertido", "umgekehrt", "invertí");
            AddTerm("Figure", "figuur", "figura", "Figur", "figura");
            AddTerm("Halo", "halo", "aureola", "Heiligenschein", "halo");
            AddTerm("Rope", "touw", "cuerda", "Seil", "kabuyá");
            AddTerm("Pose", "houding", "postura", "Pose", "postura");
            AddTerm("Calm", "kalm", "calma", "ruhig", "trankil");
            AddTerm("Expression", "expressie", "expresión", "Ausdruck", "ekspreshon");
            AddTerm("Horse", "paard", "caballo", "Pferd", "kabai");
            AddTerm("Rider", "ruiter", "jinete", "Reiter", "kabayé");
            AddTerm("Rising", "rijzend", "naciente", "aufgehend", "subiendo");
            AddTerm("Fallen", "gevallen", "caídos", "gefallen", "kaí");
            AddTerm("Banner", "banier", "estandarte", "Banner", "bandera");
            AddTerm("Towers", "torens", "torres", "Türme", "torennan");
            AddTerm("Cups", "bekers", "copas", "Kelche", "kòpi");
            AddTerm("Flowing", "stromend", "fluyente", "fließend", "fluendo");
            AddTerm("Triangle", "driehoek", "triángulo", "Dreieck", "triángulo");
            AddTerm("Path", "pad", "sendero", "Pfad", "pad");
            AddTerm("Iris", "iris", "iris", "Iris", "iris");
            AddTerm("Devil", "duivel", "diablo", "Teufel", "diablo");
            AddTerm("Chains", "ketenen", "cadenas", "Ketten", "kadenanan");
            AddTerm("Torch", "toorts", "antorcha", "Fackel", "torch");
            AddTerm("Tail", "staart", "cola", "Schwanz", "rabu");
            AddTerm("Flames", "vlammen", "llamas", "Flammen", "vlamnan");
            AddTerm("Cave", "grot", "cueva", "Höhle", "spelonk");
            AddTerm("Pentagram", "pentagram", "pentagrama", "Pentagramm", "pentagrama");
            AddTerm("Male", "mannelijk", "masculino", "männlich", "maskulino");
            AddTerm("Female", "vrouwelijk", "femenino", "weiblich", "femenino");
            AddTerm("Lightning", "bliksem", "rayo", "Blitz", "rayo");
            // "Bolt" and "Lightning" share the Spanish and Pap value "rayo", so translating the
            // two-word phrase word by word yields the same word twice for those languages.
            AddTerm("Bolt", "schicht", "rayo", "Blitz", "rayo");
            AddTerm("Falling", "vallend", "cayendo", "fallend", "kaiendo");
        }

        /// <summary>
        /// Calls AddTerm once per key, so each key gets its own new Translation object with equal
        /// field values, not one shared instance. An empty sequence adds nothing. A repeated key
        /// inside keys simply overwrites itself with identical values.
        /// </summary>
        private static void AddMany(IEnumerable<string> keys, string nl, string es, string de, string pap)
        {
            // Keys are passed through unchanged; no trimming or case folding happens here, so
            // "inner wisdom" is stored with its space.
            foreach (var key in keys) AddTerm(key, nl, es, de, pap);
        }

        /// <summary>
        /// Same shape as AddTerm but writes to MajorNames instead of Terms, keeping major-card
        /// names in a table separate from general vocabulary.
        /// </summary>
        private static void AddMajor(string key, string nl, string es, string de, string pap)
        {
            // The indexer assignment adds the key or silently replaces an existing entry, so
            // registering the same key twice keeps only the last translation.
            MajorNames[key] = new Translation { Nl = nl, Es = es, De = de, Pap = pap };
        }

        /// <summary>
        /// Writes to the Direct table with the same parameter order as the other helpers: Nl, Es,
        /// De, Pap after the key.
        /// </summary>
        private static void AddDirect(string key, string nl, string es, string de, string pap)
        {
            // A new Translation is built per call; a later call with the same key replaces this
            // object in Direct.
            Direct[key] = new Translation { Nl = nl, Es = es, De = de, Pap = pap };
        }

        /// <summary>
        /// Every entry in Terms, whether from direct calls, AddMany or AddSymbolTerms, is created
        /// here.
        /// </summary>
        private static void AddTerm(string key, string nl, string es, string de, string pap)
        {
            // Uses the indexer rather than Add, so a duplicate key replaces the stored Translation
            // instead of throwing ArgumentException. Fields not set in the initializer would keep
            // their default values, but all four are set on every call.
            Terms[key] = new Translation { Nl = nl, Es = es, De = de, Pap = pap };
        }
    }
}
