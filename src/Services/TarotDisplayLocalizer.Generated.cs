/*
 * Fills TarotDisplayLocalizer's table of direct translations with fixed English display texts and
 * their Dutch, Spanish, German and Papiamento versions, one AddDirect call per English key, with
 * the five texts always in that order. The calls come in groups: the major arcana notes, which
 * alternate a technique text with a text opening "Somatic:" for twenty-two pairs; then the minor
 * arcana notes, the tiny practices, names and tags, and finally labels for the daily result's
 * properties. Nothing is computed here: each call only hands literal strings to AddDirect, so the
 * set of keys and their exact spelling is the whole content. The fifth text serves the pap-CW
 * culture that LocalizationService builds for any culture name starting with "pap".
 */
namespace LorviVan.Services
{
    public static partial class TarotDisplayLocalizer
    {
        /// <summary>
        /// The nl/es/de/pap translations of the fixed English texts that the built-in card data
        /// hands to Text and that no other table holds. It must never throw: an exception here
        /// breaks every TarotDisplayLocalizer call. It runs after BuildDirectTranslations and
        /// AddDirect replaces on a repeated key, so no key here repeats one of that table.
        /// </summary>
        private static void BuildGeneratedContentTranslations()
        {
            // Notes of the major arcana: NLP technique and somatic correlation (TarotEngine).
            AddDirect("Install a 'begin' state: drop perfectionism, future-pace a small first step, and anchor lightness + curiosity. Use a micro-commitment script: 'One step, now.'",
                "Installeer een 'begin'-toestand: laat perfectionisme los, projecteer een kleine eerste stap in de toekomst en veranker lichtheid + nieuwsgierigheid. Gebruik een micro-commitmentzin: 'Eén stap, nu.'",
                "Instala un estado de 'comenzar': suelta el perfeccionismo, proyecta al futuro un pequeño primer paso y ancla ligereza + curiosidad. Usa una frase de microcompromiso: 'Un paso, ahora.'",
                "Installiere einen 'Anfangen'-Zustand: lass Perfektionismus los, projiziere einen kleinen ersten Schritt in die Zukunft und verankere Leichtigkeit + Neugier. Nutze einen Mikro-Commitment-Satz: 'Ein Schritt, jetzt.'",
                "Instalá un estado di 'kuminsá': laga perfekshonismo bai, proyektá un promé paso chikí den futuro i ankra liviandat + kuriosidat. Usa un frase di mikro-kompromiso: 'Un paso, awor.'");
            // Somatic half of the pair that begins with the unnumbered technique text above it.
            // Each major note here is followed by its "Somatic:" text, and each of the two is a
            // separate key, so each needs its own call.
            AddDirect("Somatic: soften jaw/shoulders, open chest, and let breath rise a little higher. Feel springy feet and relaxed hands—readiness without tension.",
                "Somatisch: ontspan kaak en schouders, open de borst en laat de adem iets hoger komen. Voel verende voeten en ontspannen handen: paraatheid zonder spanning.",
                "Somático: suaviza mandíbula y hombros, abre el pecho y deja que la respiración suba un poco más. Siente pies ágiles y manos relajadas: disposición sin tensión.",
                "Somatisch: Kiefer und Schultern weich werden lassen, Brust öffnen und den Atem etwas höher steigen lassen. Spüre federnde Füße und entspannte Hände – Bereitschaft ohne Anspannung.",
                "Somátiko: suavisá bo kakiña i skoudernan, habri bo pechu i laga bo rosea subi un tiki mas haltu. Sinti pianan elástiko i mannan relahá: prontitut sin tenshon.");
            // Technique text that uses the term "submodalities". All four translations carry that
            // term in their own spelling, so rewording the English key means rewriting the other
            // four texts to match.
            AddDirect("Anchor agency: shift from passive thinking to chosen direction. Use submodalities to brighten the desired outcome, then link it to a physical cue for instant focus.",
                "Veranker daadkracht: verschuif van passief denken naar een gekozen richting. Gebruik submodaliteiten om de gewenste uitkomst helderder te maken en koppel die aan een lichamelijk signaal voor directe focus.",
                "Ancla la agencia: pasa del pensamiento pasivo a una dirección elegida. Usa submodalidades para iluminar el resultado deseado y vincúlalo a una señal física para un enfoque inmediato.",
                "Verankere Handlungsfähigkeit: wechsle vom passiven Denken zu einer gewählten Richtung. Nutze Submodalitäten, um das gewünschte Ergebnis aufzuhellen, und verknüpfe es mit einem körperlichen Signal für sofortigen Fokus.",
                "Ankra bo kapasidat di aktua: pasa for di pensamentu pasivo pa un direkshon skohé. Usa submodalidatnan pa hasi e resultado deseá mas kla, despues konektá esaki ku un señal físiko pa fokus inmediato.");
            // The key keeps a period after "engaged core" and ends with "before action." Any edit
            // of this wording in the card data must be copied here, or the card data's text no
            // longer matches this entry.
            AddDirect("Somatic: upright spine, steady gaze, engaged core. Feel warmth in solar plexus and a clean, deliberate exhale before action.",
                "Somatisch: rechte wervelkolom, vaste blik, actieve kern. Voel warmte in de zonnevlecht en een heldere, bewuste uitademing vóór de handeling.",
                "Somático: columna erguida, mirada firme, centro activado. Siente calor en el plexo solar y una exhalación limpia y deliberada antes de actuar.",
                "Somatisch: aufrechte Wirbelsäule, ruhiger Blick, aktivierte Körpermitte. Spüre Wärme im Solarplexus und ein klares, bewusstes Ausatmen vor dem Handeln.",
                "Somátiko: spina dorsal rekto, bista fiho, sentro di kurpa aktivá. Sinti kalor den plekso solar i un ekshalashon limpi i konsiente promé ku bo aktua.");
            // The key has an em dash before "what is known without proof?". The translations use a
            // colon or their own dash there, which is free to differ because only the English text
            // is the key.
            AddDirect("Access quiet intuition: run a brief 'internal check'—what is known without proof? Use a pause pattern + sensory calibration to separate noise from signal.",
                "Maak contact met stille intuïtie: doe een korte 'innerlijke check': wat weet je zonder bewijs? Gebruik een pauzepatroon + zintuiglijke kalibratie om ruis van signaal te scheiden.",
                "Accede a la intuición silenciosa: haz un breve 'chequeo interno': ¿qué se sabe sin pruebas? Usa un patrón de pausa + calibración sensorial para separar el ruido de la señal.",
                "Greife auf die stille Intuition zu: mache einen kurzen 'inneren Check' – was ist ohne Beweis bekannt? Nutze ein Pausenmuster + sinnliche Kalibrierung, um Rauschen von Signal zu trennen.",
                "Yega na bo intuishon silensioso: hasi un 'chèk interno' kórtiku: kiko bo sa sin prueba? Usa un patron di pousa + kalibrashon sensorial pa separá zonido di señal.");
            // The key writes "brow/eyes" with a slash. The translations spell it out as two words,
            // which has no effect on the lookup.
            AddDirect("Somatic: soften belly, slow breath, relax brow/eyes. Feel a still pool in the lower abdomen; hands relaxed, attention inward.",
                "Somatisch: ontspan de buik, vertraag de adem, ontspan voorhoofd en ogen. Voel een stille poel in de onderbuik; handen ontspannen, aandacht naar binnen.",
                "Somático: suaviza el vientre, respira despacio, relaja el ceño y los ojos. Siente un estanque quieto en el bajo vientre; manos relajadas, atención hacia dentro.",
                "Somatisch: Bauch weich, Atem langsam, Stirn und Augen entspannt. Spüre einen stillen Teich im Unterbauch; Hände entspannt, Aufmerksamkeit nach innen.",
                "Somátiko: suavisá bo barika, rosea poko poko, relahá bo frenta i wowonan. Sinti un tanki trankil den parti abou di bo barika; mannan relahá, atenshon paden.");
            AddDirect("Reframe creation as cultivation: future-pace steady care, schedule one nourishing act, and anchor 'I grow what I feed.'",
                "Herkader creëren als cultiveren: projecteer vaste zorg in de toekomst, plan één voedende handeling en veranker 'Ik laat groeien wat ik voed.'",
                "Reencuadra la creación como cultivo: proyecta al futuro un cuidado constante, agenda un acto nutritivo y ancla 'Crece lo que alimento.'",
                "Deute Erschaffen als Kultivieren um: projiziere beständige Fürsorge in die Zukunft, plane eine nährende Handlung und verankere 'Ich lasse wachsen, was ich nähre.'",
                "Reenmarká krea komo kultivá: proyektá kuido konstante den futuro, planifiká un akshon ku ta nutri i ankra 'Mi ta laga krese loke mi ta alimentá.'");
            // The key joins "belly/hips" with a slash and puts an em dash before "safe, fertile
            // stability". The em dash is one character of the key and has to stay exactly as
            // written.
            AddDirect("Somatic: warm belly/hips, deeper diaphragmatic breathing. Feel grounded pelvis and open heart—safe, fertile stability.",
                "Somatisch: warme buik en heupen, diepere buikademhaling. Voel een geaard bekken en een open hart: veilige, vruchtbare stabiliteit.",
                "Somático: vientre y caderas cálidos, respiración diafragmática más profunda. Siente la pelvis enraizada y el corazón abierto: estabilidad segura y fértil.",
                "Somatisch: warmer Bauch und Hüften, tiefere Zwerchfellatmung. Spüre ein geerdetes Becken und ein offenes Herz – sichere, fruchtbare Stabilität.",
                "Somátiko: barika i kadera kayente, rosea mas profundo ku diafragma. Sinti un pelvis firme riba tera i un kurason habrí: stabilidat sigur i fértil.");
            // Technique text about a calm command state. It differs from the minor key "Anchor a
            // calm command state aligned with values and purpose." further down, so the two
            // entries do not replace each other.
            AddDirect("Install a calm command state: define rules, roles, and priorities. Use a values filter to make decisions clean, then anchor firmness without aggression.",
                "Installeer een kalme leiderschapstoestand: bepaal regels, rollen en prioriteiten. Gebruik een waardenfilter om zuivere beslissingen te nemen en veranker daarna vastberadenheid zonder agressie.",
                "Instala un estado de mando sereno: define reglas, roles y prioridades. Usa un filtro de valores para decidir con limpieza y luego ancla firmeza sin agresión.",
                "Installiere einen ruhigen Führungszustand: lege Regeln, Rollen und Prioritäten fest. Nutze einen Wertefilter für klare Entscheidungen und verankere dann Festigkeit ohne Aggression.",
                "Instalá un estado trankil di mando: defini reglanan, ròlnan i prioridatnan. Usa un filter di balornan pa tuma desishonnan limpi, despues ankra firmesa sin agreshon.");
            // Somatic text paired with the command-state technique above. It writes "voice/breath"
            // with a slash, and the translations turn that into two words joined by "and".
            AddDirect("Somatic: feet grounded, spine tall, shoulders down. Feel weight centered through hips; voice/breath steady and controlled.",
                "Somatisch: voeten geaard, wervelkolom lang, schouders omlaag. Voel het gewicht gecentreerd via de heupen; stem en adem rustig en beheerst.",
                "Somático: pies enraizados, columna alta, hombros abajo. Siente el peso centrado a través de las caderas; voz y respiración estables y controladas.",
                "Somatisch: Füße geerdet, Wirbelsäule lang, Schultern unten. Spüre das Gewicht über die Hüften zentriert; Stimme und Atem ruhig und kontrolliert.",
                "Somátiko: pianan firme riba tera, spina dorsal largu, skoudernan abou. Sinti bo peso sentrá den bo kadera; bos i rosea stabil i kontrolá.");
            // The key names "meta-model questions" and ends with "the chosen code.". The German
            // text keeps "Kodex" and the Dutch text keeps "code", but only the English sentence is
            // the key.
            AddDirect("Reframe inherited beliefs into chosen principles. Use meta-model questions to test assumptions, then future-pace behavior that matches the chosen code.",
                "Herkader overgenomen overtuigingen tot gekozen principes. Gebruik metamodelvragen om aannames te toetsen en projecteer dan gedrag in de toekomst dat bij de gekozen code past.",
                "Reencuadra las creencias heredadas como principios elegidos. Usa preguntas del metamodelo para poner a prueba los supuestos y luego proyecta al futuro una conducta acorde con el código elegido.",
                "Deute übernommene Überzeugungen zu gewählten Prinzipien um. Nutze Metamodell-Fragen, um Annahmen zu prüfen, und projiziere dann Verhalten in die Zukunft, das zum gewählten Kodex passt.",
                "Reenmarká kreensianan heredá komo prinsipionan skohé. Usa preguntanan di metamodelo pa tèst suposishonnan, despues proyektá den futuro un komportashon ku ta kuadra ku e kódigo skohé.");
            // The key includes the parenthesis "(spine support)". The parenthesis is part of the
            // string, so card text without it would not match this entry.
            AddDirect("Somatic: open throat/chest for truthful speech. Slow exhale, relaxed jaw; feel stability in the back body (spine support).",
                "Somatisch: open keel en borst voor waarachtig spreken. Langzame uitademing, ontspannen kaak; voel stabiliteit in de achterkant van het lichaam (steun van de wervelkolom).",
                "Somático: abre garganta y pecho para un habla veraz. Exhalación lenta, mandíbula relajada; siente estabilidad en la parte posterior del cuerpo (apoyo de la columna).",
                "Somatisch: Kehle und Brust öffnen für wahrhaftiges Sprechen. Langsames Ausatmen, entspannter Kiefer; spüre Stabilität im hinteren Körper (Halt der Wirbelsäule).",
                "Somátiko: habri bo garganta i pechu pa papia berdat. Ekshalashon lento, kakiña relahá; sinti stabilidat den parti patras di bo kurpa (sosten di spina dorsal).");
            // The key writes "desire + duty" with a spaced plus sign and quotes 'yes' in single
            // quotes. The translations keep the plus notation.
            AddDirect("Use parts-integration to unify desire + duty. Clarify the true 'yes' with a values check, then anchor commitment to the chosen path.",
                "Gebruik delenintegratie om verlangen + plicht te verenigen. Verhelder het echte 'ja' met een waardencheck en veranker dan toewijding aan het gekozen pad.",
                "Usa la integración de partes para unir deseo + deber. Aclara el 'sí' verdadero con una revisión de valores y luego ancla el compromiso con el camino elegido.",
                "Nutze Teile-Integration, um Wunsch + Pflicht zu vereinen. Kläre das wahre 'Ja' mit einem Werte-Check und verankere dann die Verpflichtung für den gewählten Weg.",
                "Usa integrashon di partinan pa uni deseo + deber. Aklará e 'sí' berdadero ku un chèk di balornan, despues ankra kompromiso ku e kaminda skohé.");
            // Somatic text with no slash or dash. The key is the whole two-sentence string, not
            // each sentence on its own.
            AddDirect("Somatic: heart warmth with grounded legs. Notice breath becomes smooth when aligned; shoulders soften when the choice is true.",
                "Somatisch: warmte in het hart met geaarde benen. Merk dat de adem soepel wordt als je in lijn bent; de schouders worden zacht als de keuze klopt.",
                "Somático: calor en el corazón con piernas enraizadas. Nota que la respiración se vuelve fluida cuando estás alineado; los hombros se suavizan cuando la elección es verdadera.",
                "Somatisch: Herzenswärme mit geerdeten Beinen. Bemerke, dass der Atem weich wird, wenn du im Einklang bist; die Schultern lösen sich, wenn die Wahl stimmt.",
                "Somátiko: kalor den kurason ku pianan firme. Nota kon bo rosea ta bira suave ora bo ta alineá; bo skoudernan ta suavisá ora e eskoho ta berdadero.");
            // The key quotes 'drive with control' in single quotes and uses "go-cue" with a
            // hyphen. The Dutch text keeps the English word "drive" inside its own quote.
            AddDirect("Anchor 'drive with control': set a target, chunk into steps, and install a go-cue. Add a pause-check to keep momentum precise.",
                "Veranker 'drive met controle': stel een doel, knip het op in stappen en installeer een startsignaal. Voeg een pauzecheck toe om het momentum precies te houden.",
                "Ancla 'impulso con control': fija un objetivo, divídelo en pasos e instala una señal de arranque. Añade una pausa de control para mantener el impulso preciso.",
                "Verankere 'Antrieb mit Kontrolle': setze ein Ziel, zerlege es in Schritte und installiere ein Startsignal. Ergänze einen Pausen-Check, damit der Schwung präzise bleibt.",
                "Ankra 'impulso ku kontrol': pone un meta, parti esaki den pasonan i instalá un señal di arranke. Agregá un pousa di kontrol pa tene e momentum presiso.");
            // The key has "legs/core" and an em dash before "power that stays guided". Dutch and
            // Spanish end that clause with a colon instead of a dash.
            AddDirect("Somatic: engaged legs/core, forward energy through torso. Breath rhythmic; hands steady—power that stays guided.",
                "Somatisch: actieve benen en kern, voorwaartse energie door de romp. Ritmische adem; handen stil: kracht die gestuurd blijft.",
                "Somático: piernas y centro activos, energía hacia delante por el torso. Respiración rítmica; manos firmes: poder que sigue guiado.",
                "Somatisch: aktive Beine und Körpermitte, Vorwärtsenergie durch den Rumpf. Rhythmischer Atem; ruhige Hände – Kraft, die gelenkt bleibt.",
                "Somátiko: pianan i sentro di kurpa aktivá, energia pa dilanti dor di bo tronko. Rosea ritmiko; mannan stabil: poder ku ta keda guiá.");
            // The key hyphenates "softness-with-strength" and writes "breathing + self-talk". The
            // Papiamento text keeps the hyphenated form as "suavidat-ku-forsa".
            AddDirect("Anchor courage as softness-with-strength: reframe fear into energy and install a calm dominance over impulse. Use breathing + self-talk to stabilize.",
                "Veranker moed als zachtheid-met-kracht: herkader angst tot energie en installeer een kalme beheersing over impulsen. Gebruik ademhaling + innerlijke dialoog om te stabiliseren.",
                "Ancla el coraje como suavidad con fuerza: reencuadra el miedo como energía e instala un dominio sereno sobre el impulso. Usa la respiración + el diálogo interno para estabilizarte.",
                "Verankere Mut als Sanftheit-mit-Stärke: deute Angst in Energie um und installiere eine ruhige Souveränität über den Impuls. Nutze Atmung + Selbstgespräch zur Stabilisierung.",
                "Ankra kurashi komo suavidat-ku-forsa: reenmarká miedu komo energia i instalá un dominio trankil riba impulso. Usa rosea + papia ku bo mes pa stabilisá.");
            // Somatic text whose last clause, "exhale lengthens to signal safety", is part of the
            // key. Shortening it in the card data would leave this entry unused.
            AddDirect("Somatic: heart steady, belly relaxed, shoulders loose. Feel strength in spine and hips; exhale lengthens to signal safety.",
                "Somatisch: hart rustig, buik ontspannen, schouders los. Voel kracht in wervelkolom en heupen; de uitademing wordt langer als teken van veiligheid.",
                "Somático: corazón estable, vientre relajado, hombros sueltos. Siente fuerza en la columna y las caderas; la exhalación se alarga como señal de seguridad.",
                "Somatisch: Herz ruhig, Bauch entspannt, Schultern locker. Spüre Kraft in Wirbelsäule und Hüften; das Ausatmen wird länger als Signal der Sicherheit.",
                "Somátiko: kurason stabil, barika relahá, skoudernan soltu. Sinti forsa den spina dorsal i kadera; ekshalashon ta bira mas largu komo señal di seguridat.");
            // Technique text built on "pattern interrupt via intentional solitude". Later keys
            // reuse the words "pattern interrupt" inside longer sentences; each of those strings
            // is a separate entry.
            AddDirect("Use pattern interrupt via intentional solitude: reduce inputs, ask one clean question, and anchor clarity returning from silence.",
                "Gebruik een patroononderbreking via bewuste eenzaamheid: verminder prikkels, stel één heldere vraag en veranker de helderheid die uit de stilte terugkeert.",
                "Usa una interrupción de patrón mediante la soledad intencional: reduce estímulos, haz una sola pregunta clara y ancla la claridad que vuelve del silencio.",
                "Nutze eine Musterunterbrechung durch bewusste Einsamkeit: reduziere Reize, stelle eine klare Frage und verankere die Klarheit, die aus der Stille zurückkehrt.",
                "Usa un interupshon di patron pa medio di soledat intenshonal: redusí estímulonan, hasi un pregunta limpi i ankra e klaridat ku ta bolbe for di silensio.");
            // The key opens with "Somatic: downshift nervous system" and an em dash, and puts
            // 'light' in plain single quotes.
            AddDirect("Somatic: downshift nervous system—slow breath, relaxed face. Feel stillness in chest and a gentle 'light' behind the eyes.",
                "Somatisch: laat het zenuwstelsel terugschakelen: langzame adem, ontspannen gezicht. Voel stilte in de borst en een zacht 'licht' achter de ogen.",
                "Somático: baja la marcha del sistema nervioso: respiración lenta, rostro relajado. Siente quietud en el pecho y una suave 'luz' detrás de los ojos.",
                "Somatisch: das Nervensystem herunterfahren – langsamer Atem, entspanntes Gesicht. Spüre Stille in der Brust und ein sanftes 'Licht' hinter den Augen.",
                "Somátiko: laga bo sistema nervioso baha: rosea lento, kara relahá. Sinti trankilidat den bo pechu i un 'lus' suave tras di bo wowonan.");
            AddDirect("Reframe change as rotation, not punishment. Future-pace adaptability: 'When it turns, I adjust.' Install a flexibility cue for uncertainty.",
                "Herkader verandering als rotatie, niet als straf. Projecteer aanpassingsvermogen in de toekomst: 'Als het draait, pas ik me aan.' Installeer een flexibiliteitssignaal voor onzekerheid.",
                "Reencuadra el cambio como rotación, no como castigo. Proyecta al futuro la adaptabilidad: 'Cuando gira, me ajusto.' Instala una señal de flexibilidad para la incertidumbre.",
                "Deute Veränderung als Drehung um, nicht als Strafe. Projiziere Anpassungsfähigkeit in die Zukunft: 'Wenn es sich dreht, passe ich mich an.' Installiere ein Flexibilitätssignal für Unsicherheit.",
                "Reenmarká kambio komo rotashon, no komo kastigu. Proyektá adaptabilidat den futuro: 'Ora e dren, mi ta ahustá.' Instalá un señal di flexibilidat pa inseguridat.");
            // Somatic text with "hands/forearms". A minor-arcana key below also says "loosen
            // hands/forearms", but the full strings differ, so both entries stay.
            AddDirect("Somatic: loosen grip in hands/forearms, soften knees. Breath stays mobile; feel hips ready to pivot rather than brace.",
                "Somatisch: laat de greep in handen en onderarmen los, maak de knieën zacht. De adem blijft beweeglijk; voel heupen die klaar zijn om te draaien in plaats van zich schrap te zetten.",
                "Somático: afloja el agarre de manos y antebrazos, suaviza las rodillas. La respiración sigue móvil; siente las caderas listas para girar en lugar de tensarse.",
                "Somatisch: Griff in Händen und Unterarmen lockern, Knie weich. Der Atem bleibt beweglich; spüre Hüften, die bereit sind zu drehen, statt sich zu verspannen.",
                "Somátiko: lòs e gara den bo mannan i brasanan, suavisá bo rudianan. Rosea ta keda mobil; sinti bo kadera kla pa dren enbes di tensá.");
            // The key writes "inputs/outputs" and puts an em dash before "fair, not harsh". Dutch
            // turns the dash into a colon and German keeps a spaced dash.
            AddDirect("Install self-correction: check inputs/outputs, name truth precisely, and adjust behavior. Anchor impartial clarity—fair, not harsh.",
                "Installeer zelfcorrectie: controleer input en output, benoem de waarheid precies en pas gedrag aan. Veranker onpartijdige helderheid: eerlijk, niet hard.",
                "Instala la autocorrección: revisa entradas y salidas, nombra la verdad con precisión y ajusta la conducta. Ancla una claridad imparcial: justa, no dura.",
                "Installiere Selbstkorrektur: prüfe Ein- und Ausgaben, benenne die Wahrheit präzise und passe das Verhalten an. Verankere unparteiische Klarheit – fair, nicht hart.",
                "Instalá outokorekshon: chèk loke ta drenta i loke ta sali, nombra berdat presisamente i ahustá bo komportashon. Ankra klaridat imparsial: hustu, no duru.");
            // Short somatic key of two sentences ending "clean and measured." It must match the
            // card data's text in full, down to the final period.
            AddDirect("Somatic: symmetrical posture, steady gaze, calm diaphragm. Feel weight evenly distributed; breath clean and measured.",
                "Somatisch: symmetrische houding, vaste blik, rustig middenrif. Voel het gewicht gelijk verdeeld; adem helder en afgemeten.",
                "Somático: postura simétrica, mirada firme, diafragma sereno. Siente el peso distribuido de forma pareja; respiración limpia y medida.",
                "Somatisch: symmetrische Haltung, ruhiger Blick, gelassenes Zwerchfell. Spüre das Gewicht gleichmäßig verteilt; Atem klar und gemessen.",
                "Somátiko: postura simétriko, bista fiho, diafragma trankil. Sinti bo peso distribuí igual; rosea limpi i medí.");
            // The key quotes the question 'What if this pause is the path?' with the question mark
            // inside. The Spanish text adds the opening ¿ only on its own side.
            AddDirect("Use reframing by inversion: 'What if this pause is the path?' Anchor patience, and future-pace insight emerging when forcing stops.",
                "Gebruik herkaderen door omkering: 'Wat als deze pauze het pad is?' Veranker geduld en projecteer inzicht in de toekomst dat opkomt wanneer het forceren stopt.",
                "Usa el reencuadre por inversión: '¿Y si esta pausa es el camino?' Ancla la paciencia y proyecta al futuro la comprensión que surge cuando se deja de forzar.",
                "Nutze Umdeutung durch Umkehrung: 'Was, wenn diese Pause der Weg ist?' Verankere Geduld und projiziere Einsicht in die Zukunft, die entsteht, wenn das Erzwingen aufhört.",
                "Usa reenmarkamentu pa medio di inbershon: 'Kiko si e pousa aki ta e kaminda?' Ankra pasenshi i proyektá den futuro e komprenshon ku ta surgi ora bo stop di forsa.");
            // Somatic text with "neck/shoulders", "blood/heat" and an em dash before "relax the
            // need to act".
            AddDirect("Somatic: soften neck/shoulders, slow exhale. Feel gentle traction through spine; allow blood/heat to move—relax the need to act.",
                "Somatisch: ontspan nek en schouders, langzame uitademing. Voel een zachte rek door de wervelkolom; laat bloed en warmte stromen: laat de drang om te handelen los.",
                "Somático: suaviza cuello y hombros, exhalación lenta. Siente una suave tracción a lo largo de la columna; deja que la sangre y el calor se muevan: suelta la necesidad de actuar.",
                "Somatisch: Nacken und Schultern weich, langsames Ausatmen. Spüre einen sanften Zug entlang der Wirbelsäule; lass Blut und Wärme fließen – löse den Drang zu handeln.",
                "Somátiko: suavisá bo nèk i skoudernan, ekshalashon lento. Sinti un strech suave dor di bo spina dorsal; laga sanger i kalor move: soltá e nesesidat di aktua.");
            // Starts with "Reframe endings as completion." followed by a period. The minor key
            // "Reframe endings as completion and install..." differs right after "completion", so
            // each keeps its own translations.
            AddDirect("Reframe endings as completion. Use timeline work to close the old chapter, then install a renewed identity statement and future-pace new behavior.",
                "Herkader eindes als voltooiing. Gebruik tijdlijnwerk om het oude hoofdstuk af te sluiten, installeer dan een vernieuwde identiteitsuitspraak en projecteer nieuw gedrag in de toekomst.",
                "Reencuadra los finales como culminación. Usa el trabajo con la línea del tiempo para cerrar el capítulo viejo, luego instala una declaración de identidad renovada y proyecta al futuro la nueva conducta.",
                "Deute Enden als Vollendung um. Nutze Timeline-Arbeit, um das alte Kapitel abzuschließen, installiere dann eine erneuerte Identitätsaussage und projiziere neues Verhalten in die Zukunft.",
                "Reenmarká fin komo kompletashon. Usa trabou ku liña di tempu pa sera e kapítulo bieu, despues instalá un deklarashon renobá di identidat i proyektá komportashon nobo den futuro.");
            // Somatic key of two sentences ending "new space." It has no slash or dash, so every
            // character is plain punctuation.
            AddDirect("Somatic: long exhale, release in chest/belly. Feel heaviness drop from shoulders; then a fresh inhale that signals new space.",
                "Somatisch: lange uitademing, loslaten in borst en buik. Voel de zwaarte van je schouders vallen; daarna een frisse inademing die nieuwe ruimte aangeeft.",
                "Somático: exhalación larga, soltar en pecho y vientre. Siente cómo el peso cae de los hombros; luego una inhalación fresca que señala espacio nuevo.",
                "Somatisch: langes Ausatmen, Lösen in Brust und Bauch. Spüre, wie die Schwere von den Schultern fällt; dann ein frisches Einatmen, das neuen Raum anzeigt.",
                "Somátiko: ekshalashon largu, soltá den pechu i barika. Sinti e pisadez kai for di bo skoudernan; despues un inhalashon fresku ku ta señalá espasio nobo.");
            // The key holds the parenthesis "(breath + tempo)". German renders it as "(Atem +
            // Takt)", which is free because only the English text is the key.
            AddDirect("Install moderation: blend extremes into one workable rhythm. Anchor calm pacing (breath + tempo) and future-pace consistent balance.",
                "Installeer gematigdheid: meng uitersten tot één werkbaar ritme. Veranker een kalm tempo (adem + tempo) en projecteer consequente balans in de toekomst.",
                "Instala la moderación: mezcla los extremos en un ritmo viable. Ancla un ritmo sereno (respiración + tempo) y proyecta al futuro un equilibrio constante.",
                "Installiere Mäßigung: vermische Extreme zu einem tragfähigen Rhythmus. Verankere ruhiges Tempo (Atem + Takt) und projiziere beständiges Gleichgewicht in die Zukunft.",
                "Instalá moderashon: kombiná ekstremonan den un ritmo ku ta traha. Ankra un paso trankil (rosea + tempo) i proyektá balansa konstante den futuro.");
            // Somatic text with a semicolon after "relaxed jaw". The Spanish and German texts keep
            // the semicolon, Dutch and Papiamento too.
            AddDirect("Somatic: smooth, even breathing; relaxed jaw. Feel gentle warmth in heart and belly; movements slow and coordinated.",
                "Somatisch: soepele, gelijkmatige ademhaling; ontspannen kaak. Voel zachte warmte in hart en buik; bewegingen langzaam en gecoördineerd.",
                "Somático: respiración suave y pareja; mandíbula relajada. Siente un calor suave en el corazón y el vientre; movimientos lentos y coordinados.",
                "Somatisch: weiche, gleichmäßige Atmung; entspannter Kiefer. Spüre sanfte Wärme in Herz und Bauch; Bewegungen langsam und koordiniert.",
                "Somátiko: rosea suave i igual; kakiña relahá. Sinti kalor suave den kurason i barika; movementunan lento i kordiná.");
            // The key chains "trigger → craving → payoff" with arrow characters and quotes 'I
            // choose, not the craving.'. The arrows are single characters that must stay in the
            // key, and all four translations keep them.
            AddDirect("Expose the hook: name the trigger → craving → payoff. Use pattern interrupt + reframe to choose power over impulse. Anchor 'I choose, not the craving.'",
                "Leg de haak bloot: benoem trigger → verlangen → beloning. Gebruik patroononderbreking + herkaderen om kracht boven impuls te kiezen. Veranker 'Ik kies, niet het verlangen.'",
                "Expón el anzuelo: nombra el detonante → el antojo → la recompensa. Usa interrupción de patrón + reencuadre para elegir poder sobre impulso. Ancla 'Elijo yo, no el antojo.'",
                "Lege den Haken offen: benenne Auslöser → Verlangen → Belohnung. Nutze Musterunterbrechung + Umdeutung, um Kraft statt Impuls zu wählen. Verankere 'Ich wähle, nicht das Verlangen.'",
                "Eksponé e hoki: nombra e detonante → e gana → e rekompensa. Usa interupshon di patron + reenmarkamentu pa skohe poder riba impulso. Ankra 'Ami ta skohe, no e gana.'");
            // Somatic text with "throat/solar plexus". It says "Unclench hands, ground feet",
            // which the translations turn into plain verbs for relaxing the hands and placing the
            // feet.
            AddDirect("Somatic: notice tightening in throat/solar plexus; soften and lengthen exhale. Unclench hands, ground feet, relax eyes to regain control.",
                "Somatisch: merk aanspanning op in keel en zonnevlecht; verzacht en verleng de uitademing. Ontspan de handen, zet de voeten neer, ontspan de ogen om de controle terug te krijgen.",
                "Somático: nota la tensión en garganta y plexo solar; suaviza y alarga la exhalación. Abre las manos, apoya los pies, relaja los ojos para recuperar el control.",
                "Somatisch: bemerke Enge in Kehle und Solarplexus; mache das Ausatmen weicher und länger. Hände lösen, Füße erden, Augen entspannen, um die Kontrolle zurückzugewinnen.",
                "Somátiko: nota e tenshon den bo garganta i plekso solar; suavisá i alargá bo ekshalashon. Lòs bo mannan, pone bo pianan firme, relahá bo wowonan pa rekuperá kontrol.");
            // The key uses "post-event integration" followed by a colon and three steps. The
            // translations keep that colon and the three-step order.
            AddDirect("Reframe disruption as truth revealed. Use post-event integration: extract the lesson, choose the rebuild priority, and future-pace resilient action.",
                "Herkader ontwrichting als onthulde waarheid. Gebruik integratie na de gebeurtenis: haal de les eruit, kies de prioriteit voor de wederopbouw en projecteer veerkrachtig handelen in de toekomst.",
                "Reencuadra la disrupción como verdad revelada. Usa la integración posterior al evento: extrae la lección, elige la prioridad de reconstrucción y proyecta al futuro una acción resiliente.",
                "Deute Erschütterung als offenbarte Wahrheit um. Nutze Integration nach dem Ereignis: ziehe die Lektion heraus, wähle die Priorität für den Wiederaufbau und projiziere widerstandsfähiges Handeln in die Zukunft.",
                "Reenmarká disrupshon komo berdat revelá. Usa integrashon despues di e suseso: saka e lès, skohe e prioridat pa rekonstruí i proyektá akshon resiliente den futuro.");
            // The key opens "Somatic: discharge shock" with an em dash and writes "tremor/heat"
            // with a slash.
            AddDirect("Somatic: discharge shock—slow exhale, widen peripheral vision. Feel feet, relax shoulders; let tremor/heat move out safely.",
                "Somatisch: ontlaad de schok: langzame uitademing, verbreed het perifere zicht. Voel je voeten, ontspan de schouders; laat trillen en warmte veilig wegstromen.",
                "Somático: descarga el choque: exhalación lenta, amplía la visión periférica. Siente los pies, relaja los hombros; deja que el temblor y el calor salgan con seguridad.",
                "Somatisch: Schock entladen – langsames Ausatmen, peripheres Sehen weiten. Füße spüren, Schultern lösen; lass Zittern und Hitze sicher abfließen.",
                "Somátiko: deskargá e shòk: ekshalashon lento, hanchá bo bista periferal. Sinti bo pianan, relahá bo skoudernan; laga tembla i kalor sali ku seguridat.");
            // Technique text on installing hope, ending with "for daily access." The Dutch text
            // turns that ending into a whole clause, which does not change the key.
            AddDirect("Install hope as a trainable state: visualize the healed future with sensory detail, then anchor the feeling to a cue for daily access.",
                "Installeer hoop als een trainbare toestand: visualiseer de genezen toekomst met zintuiglijk detail en veranker dat gevoel daarna aan een signaal, zodat je er dagelijks bij kunt.",
                "Instala la esperanza como un estado entrenable: visualiza el futuro sanado con detalle sensorial y luego ancla esa sensación a una señal para acceder a ella a diario.",
                "Installiere Hoffnung als trainierbaren Zustand: visualisiere die geheilte Zukunft mit sinnlichen Details und verankere das Gefühl dann an ein Signal für den täglichen Zugang.",
                "Instalá speransa komo un estado ku bo por entrená: visualisá e futuro kurá ku detaye sensorial, despues ankra e sintimentu na un señal pa bo por yega na dje tur dia.");
            // Somatic key of two sentences ending "through sternum." It has no slash, dash or
            // quote.
            AddDirect("Somatic: open chest, relaxed belly, softer gaze. Breath becomes cool and spacious; feel gentle uplift through sternum.",
                "Somatisch: open borst, ontspannen buik, zachtere blik. De adem wordt koel en ruim; voel een zachte opwaartse beweging door het borstbeen.",
                "Somático: pecho abierto, vientre relajado, mirada más suave. La respiración se vuelve fresca y amplia; siente una suave elevación a través del esternón.",
                "Somatisch: offene Brust, entspannter Bauch, weicherer Blick. Der Atem wird kühl und weit; spüre ein sanftes Aufrichten durch das Brustbein.",
                "Somátiko: pechu habrí, barika relahá, bista mas suave. Rosea ta bira fresku i amplio; sinti un subida suave dor di bo esternon.");
            // The key quotes the question 'What is actually here?' in single quotes. The Spanish
            // text adds ¿ only on its own side.
            AddDirect("Defuse fear by separating imagination from evidence. Use submodalities to shrink scary imagery, then anchor curiosity: 'What is actually here?'",
                "Ontkracht angst door verbeelding van bewijs te scheiden. Gebruik submodaliteiten om enge beelden te verkleinen en veranker dan nieuwsgierigheid: 'Wat is hier werkelijk?'",
                "Desactiva el miedo separando la imaginación de la evidencia. Usa submodalidades para reducir las imágenes aterradoras y luego ancla la curiosidad: '¿Qué hay realmente aquí?'",
                "Entschärfe Angst, indem du Vorstellung von Beweisen trennst. Nutze Submodalitäten, um beängstigende Bilder zu verkleinern, und verankere dann Neugier: 'Was ist tatsächlich hier?'",
                "Desaktivá miedu dor di separá imaginashon for di evidensia. Usa submodalidatnan pa hasi imágennan spantoso chikí, despues ankra kuriosidat: 'Kiko tin aki di bèrdat?'");
            // The key opens "Somatic: calm the gut" followed by an em dash. It writes "low and
            // steady", matching the wording the card data passes word for word.
            AddDirect("Somatic: calm the gut—slow exhale, soften belly, relax brow. Ground feet; keep breath low and steady to reduce anxiety.",
                "Somatisch: kalmeer de buik: langzame uitademing, zachte buik, ontspannen voorhoofd. Zet de voeten neer; houd de adem laag en rustig om angst te verminderen.",
                "Somático: calma el vientre: exhalación lenta, vientre suave, ceño relajado. Apoya los pies; mantén la respiración baja y estable para reducir la ansiedad.",
                "Somatisch: beruhige den Bauch – langsames Ausatmen, weicher Bauch, entspannte Stirn. Füße erden; halte den Atem tief und ruhig, um Angst zu verringern.",
                "Somátiko: kalma bo barika: ekshalashon lento, barika suave, frenta relahá. Pone bo pianan firme; tene bo rosea abou i stabil pa redusí ansiedat.");
            // The key contains a curly apostrophe in "that’s" and quotes 'shine' in single quotes.
            // The curly apostrophe is a different character from a straight one, so the card data
            // must use the same character for this entry to match.
            AddDirect("Anchor joy and confidence via resource recall; future-pace consistent expression of true self. Install a 'shine' cue that’s stable, not performative.",
                "Veranker vreugde en zelfvertrouwen via het oproepen van hulpbronnen; projecteer een consequente expressie van je ware zelf in de toekomst. Installeer een 'stralen'-signaal dat stabiel is, niet gespeeld.",
                "Ancla alegría y confianza mediante el recuerdo de recursos; proyecta al futuro una expresión constante de tu verdadero ser. Instala una señal de 'brillar' que sea estable, no una actuación.",
                "Verankere Freude und Zuversicht über Ressourcen-Erinnerung; projiziere einen beständigen Ausdruck deines wahren Selbst in die Zukunft. Installiere ein 'Strahlen'-Signal, das stabil ist, nicht gespielt.",
                "Ankra alegria i konfiansa pa medio di rekordá rekursonan; proyektá den futuro un ekspreshon konstante di bo ser berdadero. Instalá un señal di 'bria' ku ta stabil, no un aktuashon.");
            // Somatic text with "chest/solar plexus". It ends with "natural smile." and has no
            // other special characters.
            AddDirect("Somatic: warmth in chest/solar plexus, upright posture. Breath bright and easy; face relaxed into natural smile.",
                "Somatisch: warmte in borst en zonnevlecht, rechte houding. Adem helder en licht; gezicht ontspannen in een natuurlijke glimlach.",
                "Somático: calor en el pecho y el plexo solar, postura erguida. Respiración luminosa y fácil; rostro relajado en una sonrisa natural.",
                "Somatisch: Wärme in Brust und Solarplexus, aufrechte Haltung. Atem hell und leicht; Gesicht entspannt zu einem natürlichen Lächeln.",
                "Somátiko: kalor den pechu i plekso solar, postura rekto. Rosea kla i fásil; kara relahá den un sonrisa natural.");
            // The key quotes 'life review' and uses "meta-frame" with a hyphen. The translations
            // fold the hyphen into one word or keep it, which does not affect matching.
            AddDirect("Run a 'life review' meta-frame: what is being asked now? Reframe guilt into responsibility; future-pace decisive alignment with the call.",
                "Gebruik een 'levensterugblik'-metakader: wat wordt er nu gevraagd? Herkader schuld tot verantwoordelijkheid; projecteer een besliste afstemming op de roeping in de toekomst.",
                "Usa un metamarco de 'revisión de vida': ¿qué se te pide ahora? Reencuadra la culpa como responsabilidad; proyecta al futuro una alineación decidida con el llamado.",
                "Nutze einen 'Lebensrückblick'-Metarahmen: Was wird jetzt verlangt? Deute Schuld in Verantwortung um; projiziere entschlossene Ausrichtung auf den Ruf in die Zukunft.",
                "Usa un metamarko di 'revishon di bida': kiko ta wòrdu pidí awor? Reenmarká kulpa komo responsabilidat; proyektá den futuro un alineashon desidí ku e yamada.");
            // Somatic text with "chest/throat" and 'stand up' in single quotes. The Papiamento
            // text renders that phrase as 'lanta para'.
            AddDirect("Somatic: expansion in chest/throat, strong spine. Breath deepens; feel a clean 'stand up' energy through legs and back.",
                "Somatisch: verruiming in borst en keel, sterke wervelkolom. De adem verdiept zich; voel een heldere 'opstaan'-energie door benen en rug.",
                "Somático: expansión en pecho y garganta, columna fuerte. La respiración se profundiza; siente una energía limpia de 'ponerse de pie' por piernas y espalda.",
                "Somatisch: Weite in Brust und Kehle, starke Wirbelsäule. Der Atem vertieft sich; spüre eine klare 'Aufstehen'-Energie durch Beine und Rücken.",
                "Somátiko: ekspanshon den pechu i garganta, spina dorsal fuerte. Rosea ta bira mas profundo; sinti un energia limpi di 'lanta para' dor di bo pianan i lomba.");
            // Technique text about completion and wholeness. It differs from "Reframe endings as
            // completion..." above and below, so none of the three replaces another.
            AddDirect("Install completion: integrate lessons into a coherent identity. Anchor wholeness and future-pace sustaining the new level as normal life.",
                "Installeer voltooiing: integreer lessen in een samenhangende identiteit. Veranker heelheid en projecteer in de toekomst hoe je het nieuwe niveau als normaal leven vasthoudt.",
                "Instala la culminación: integra las lecciones en una identidad coherente. Ancla la totalidad y proyecta al futuro sostener el nuevo nivel como vida normal.",
                "Installiere Vollendung: integriere Lektionen in eine stimmige Identität. Verankere Ganzheit und projiziere in die Zukunft, wie du die neue Ebene als normales Leben hältst.",
                "Instalá kompletashon: integrá lèsnan den un identidat koherente. Ankra totalidat i proyektá den futuro kon bo ta sostené e nivel nobo komo bida normal.");
            // Last entry of the major notes. The key uses an em dash after "coherence" and the
            // arrows in "feet → spine → crown", which every translation keeps.
            AddDirect("Somatic: full-body coherence—balanced stance, relaxed shoulders, open breath. Feel connected through feet → spine → crown; calm satisfaction.",
                "Somatisch: samenhang in het hele lichaam: evenwichtige stand, ontspannen schouders, open adem. Voel de verbinding van voeten → wervelkolom → kruin; rustige voldoening.",
                "Somático: coherencia de todo el cuerpo: postura equilibrada, hombros relajados, respiración abierta. Siente la conexión de pies → columna → coronilla; satisfacción serena.",
                "Somatisch: Kohärenz im ganzen Körper – ausgewogener Stand, entspannte Schultern, offener Atem. Spüre die Verbindung Füße → Wirbelsäule → Scheitel; ruhige Zufriedenheit.",
                "Somátiko: koherensia den henter bo kurpa: posishon balansá, skoudernan relahá, rosea habrí. Sinti konekshon dor di pia → spina dorsal → kòrona di kabes; satisfakshon trankil.");

            // Notes of the minor arcana: NLP techniques, and the somatic notes that no prefix rule in TranslateGeneratedOntologyText covers (TarotEngine).
            AddDirect("For the Ace of Wands, the NLP technique would be designed to help ignite the spark of inspiration, creativity, and new beginnings, akin to how the Ace of Wands represents the initial burst of energy and potential. The technique focuses on activating the motivation to take...",
                "Voor de Aas van Staven is de NLP-techniek bedoeld om de vonk van inspiratie, creativiteit en nieuwe beginnen te ontsteken, zoals de Aas van Staven de eerste uitbarsting van energie en potentieel voorstelt. De techniek richt zich op het activeren van de motivatie om...",
                "Para el As de Bastos, la técnica de PNL estaría diseñada para encender la chispa de la inspiración, la creatividad y los nuevos comienzos, tal como el As de Bastos representa el primer estallido de energía y potencial. La técnica se centra en activar la motivación para...",
                "Für das Ass der Stäbe soll die NLP-Technik helfen, den Funken von Inspiration, Kreativität und Neuanfängen zu entzünden, so wie das Ass der Stäbe den ersten Ausbruch von Energie und Potenzial darstellt. Die Technik konzentriert sich darauf, die Motivation zu aktivieren, um...",
                "Pa e As di Bastonnan, e téknika di PNL ta diseñá pa yuda sende e chispa di inspirashon, kreatividat i kuminsamentu nobo, meskos ku e As di Bastonnan ta representá e promé eksploshon di energia i potensial. E téknika ta enfoká riba aktivá e motivashon pa tuma...");
            // Somatic text for the element Fire. It begins with "Fire in the Body:" instead of
            // "Somatic", so its wording is matched as one whole key.
            AddDirect("Fire in the Body: Fire finds its somatic counterpart in the energy centers of the Solar Plexus and Sacral Chakras. These centers govern vitality, motivation, and creative expression.",
                "Vuur in het lichaam: Vuur vindt zijn somatische tegenhanger in de energiecentra van de zonnevlecht- en sacraalchakra. Deze centra sturen vitaliteit, motivatie en creatieve expressie.",
                "Fuego en el cuerpo: el Fuego encuentra su contraparte somática en los centros de energía de los chakras del plexo solar y sacro. Estos centros rigen la vitalidad, la motivación y la expresión creativa.",
                "Feuer im Körper: Feuer findet sein somatisches Gegenstück in den Energiezentren von Solarplexus- und Sakralchakra. Diese Zentren lenken Vitalität, Motivation und kreativen Ausdruck.",
                "Kandela den kurpa: Kandela ta haña su kontraparti somátiko den e sentronan di energia di e chakra di plekso solar i e chakra sakral. E sentronan aki ta goberná vitalidat, motivashon i ekspreshon kreativo.");
            // The key names the Two of Wands and quotes "commanding perspective" with escaped
            // double quotes. The Dutch text uses single quotes there, and the quotes in the key
            // stay double.
            AddDirect("The NLP technique associated with the Two of Wands is designed to help build confidence and strategic vision for planning and taking decisive action. It anchors the inner state of \"commanding perspective\" so future choices feel clearer and empowered.",
                "De NLP-techniek bij de Twee van Staven helpt zelfvertrouwen en strategische visie op te bouwen om te plannen en daadkrachtig te handelen. Ze verankert de innerlijke toestand van 'overzicht vanuit leiderschap', zodat toekomstige keuzes helderder en krachtiger aanvoelen.",
                "La técnica de PNL asociada al Dos de Bastos está pensada para construir confianza y visión estratégica para planificar y actuar con decisión. Ancla el estado interior de \"perspectiva de mando\" para que las decisiones futuras se sientan más claras y empoderadas.",
                "Die NLP-Technik zum Zwei der Stäbe soll Zuversicht und strategische Weitsicht aufbauen, um zu planen und entschlossen zu handeln. Sie verankert den inneren Zustand der \"souveränen Perspektive\", damit sich künftige Entscheidungen klarer und gestärkt anfühlen.",
                "E téknika di PNL asosiá ku e Dos di Bastonnan ta diseñá pa yuda konstruí konfiansa i vishon strategiko pa planifiká i tuma akshon desisivo. E ta ankra e estado interno di \"perspektiva di mando\" pa eskohonan den futuro sinti mas kla i ku mas poder.");
            // Technique text on future pacing. The Dutch and German texts keep the English term
            // "future pacing", while the Spanish and Papiamento texts translate it.
            AddDirect("Use future pacing to mentally rehearse successful expansion, resource alignment, and steady momentum. Anchor a confident posture while visualizing the next horizon and the steps that carry progress forward.",
                "Gebruik future pacing om succesvolle groei, afstemming van hulpbronnen en gestaag momentum mentaal te repeteren. Veranker een zelfverzekerde houding terwijl je de volgende horizon visualiseert en de stappen die de vooruitgang dragen.",
                "Usa la proyección al futuro para ensayar mentalmente una expansión exitosa, la alineación de recursos y un impulso constante. Ancla una postura segura mientras visualizas el próximo horizonte y los pasos que llevan el progreso adelante.",
                "Nutze Future Pacing, um erfolgreiche Ausdehnung, ausgerichtete Ressourcen und stetigen Schwung mental zu proben. Verankere eine selbstsichere Haltung, während du den nächsten Horizont und die Schritte visualisierst, die den Fortschritt tragen.",
                "Usa proyekshon den futuro pa ensayá den bo mente un ekspanshon eksitoso, alineashon di rekursonan i momentum konstante. Ankra un postura ku konfiansa miéntras bo ta visualisá e siguiente horizonte i e pasonan ku ta hiba progreso dilanti.");
            // Somatic text written as full sentences ("Somatic focus is on..."). It writes
            // "chest/breath" and "arms/shoulders", which the translations spell out as pairs of
            // words.
            AddDirect("Somatic focus is on open chest/breath and a sense of outward reach through the arms/shoulders, as if signaling readiness to receive opportunities. Maintain core warmth and balanced stance to embody growth.",
                "De somatische focus ligt op een open borst en adem en een gevoel van naar buiten reiken via armen en schouders, alsof je aangeeft klaar te zijn om kansen te ontvangen. Houd warmte in je kern en een evenwichtige stand om groei te belichamen.",
                "El foco somático está en el pecho y la respiración abiertos y en una sensación de alcance hacia fuera por brazos y hombros, como si señalaras disposición a recibir oportunidades. Mantén calor en el centro y una postura equilibrada para encarnar el crecimiento.",
                "Der somatische Fokus liegt auf offener Brust und offenem Atem und einem Gefühl des Hinausreichens durch Arme und Schultern, als würdest du Bereitschaft signalisieren, Chancen zu empfangen. Halte Wärme in der Körpermitte und einen ausgewogenen Stand, um Wachstum zu verkörpern.",
                "E fokus somátiko ta riba pechu i rosea habrí i un sintimentu di alkansá pafó dor di bo brasanan i skoudernan, manera si bo ta señalá ku bo ta kla pa risibí oportunidatnan. Tene kalor den sentro di bo kurpa i un posishon balansá pa enkarná kresementu.");
            // Technique text on anchoring arrival and belonging. It has no special characters, and
            // the key is the whole two-sentence string.
            AddDirect("Anchor the emotional state of arrival, celebration, and belonging so it can be recalled to reinforce stability and gratitude. Use a brief gesture paired with a memory of harmonious success to stabilize the nervous system.",
                "Veranker de emotionele toestand van aankomen, vieren en erbij horen, zodat je die kunt oproepen om stabiliteit en dankbaarheid te versterken. Gebruik een kort gebaar gekoppeld aan een herinnering aan harmonieus succes om het zenuwstelsel te stabiliseren.",
                "Ancla el estado emocional de llegada, celebración y pertenencia para poder evocarlo y reforzar la estabilidad y la gratitud. Usa un breve gesto unido al recuerdo de un éxito armonioso para estabilizar el sistema nervioso.",
                "Verankere den emotionalen Zustand von Ankommen, Feiern und Zugehörigkeit, damit du ihn abrufen kannst, um Stabilität und Dankbarkeit zu stärken. Nutze eine kurze Geste, verbunden mit der Erinnerung an harmonischen Erfolg, um das Nervensystem zu stabilisieren.",
                "Ankra e estado emoshonal di yegada, selebrashon i pertenensia pa bo por hal'é bèk pa fortalesé stabilidat i gratitut. Usa un gesto kórtiku kombiná ku un rekuerdo di éksito armonioso pa stabilisá e sistema nervioso.");
            // The key writes "pattern interrupt + internal dialogue shift". That is a different
            // string from the major key built on "pattern interrupt via intentional solitude", so
            // both entries stay.
            AddDirect("Reframe competitive tension as creative friction: redirect scattered conflict into structured challenge and skill-building. Use a pattern interrupt + internal dialogue shift to turn agitation into focused play.",
                "Herkader competitieve spanning als creatieve wrijving: leid versnipperd conflict om naar gestructureerde uitdaging en vaardigheidsopbouw. Gebruik een patroononderbreking + verschuiving in de innerlijke dialoog om onrust om te zetten in gericht spel.",
                "Reencuadra la tensión competitiva como fricción creativa: redirige el conflicto disperso hacia un desafío estructurado y el desarrollo de habilidades. Usa una interrupción de patrón + un cambio en el diálogo interno para convertir la agitación en juego enfocado.",
                "Deute Konkurrenzspannung als kreative Reibung um: lenke zerstreuten Konflikt in strukturierte Herausforderung und Kompetenzaufbau. Nutze eine Musterunterbrechung + einen Wechsel im inneren Dialog, um Unruhe in fokussiertes Spiel zu verwandeln.",
                "Reenmarká tenshon kompetitivo komo frikshon kreativo: redirigí konflikto plamá pa un desafio strukturá i desaroyo di abilidat. Usa un interupshon di patron + un kambio den bo diálogo interno pa transformá agitashon den wega enfoká.");
            // Somatic text that opens "Somatic correlation is in" and uses an em dash before
            // "heat, quick breath". It also says "loosen hands/forearms", which the major key
            // above says too inside a different sentence.
            AddDirect("Somatic correlation is in heightened sympathetic activation—heat, quick breath, tight shoulders. Regulate through slower exhale, widen peripheral vision, and loosen hands/forearms to convert tension into coordination.",
                "De somatische correlatie ligt in verhoogde sympathische activatie: hitte, snelle adem, gespannen schouders. Reguleer met een tragere uitademing, verbreed het perifere zicht en maak handen en onderarmen los om spanning in coördinatie om te zetten.",
                "La correlación somática está en una activación simpática elevada: calor, respiración rápida, hombros tensos. Regula con una exhalación más lenta, amplía la visión periférica y afloja manos y antebrazos para convertir la tensión en coordinación.",
                "Die somatische Entsprechung liegt in erhöhter sympathischer Aktivierung – Hitze, schneller Atem, angespannte Schultern. Reguliere durch langsameres Ausatmen, weite das periphere Sehen und lockere Hände und Unterarme, um Spannung in Koordination zu verwandeln.",
                "E korelashon somátiko ta den un aktivashon simpátiko elevá: kalor, rosea lihé, skoudernan tensá. Regulá ku un ekshalashon mas lento, hanchá bo bista periferal i lòs bo mannan i brasanan pa konvertí tenshon den kordinashon.");
            // Technique text on earned recognition. Its two sentences end with "calm leadership."
            // and must match the card data's string in full.
            AddDirect("Anchor the felt sense of earned recognition and inner validation so confidence can be accessed without external dependency. Pair a victory memory with a physical cue to reinforce calm leadership.",
                "Veranker het gevoelde besef van verdiende erkenning en innerlijke bevestiging, zodat zelfvertrouwen bereikbaar is zonder afhankelijkheid van buitenaf. Koppel een overwinningsherinnering aan een lichamelijk signaal om kalm leiderschap te versterken.",
                "Ancla la sensación sentida de reconocimiento merecido y validación interior para acceder a la confianza sin depender de lo externo. Une el recuerdo de una victoria a una señal física para reforzar un liderazgo sereno.",
                "Verankere das gefühlte Wissen um verdiente Anerkennung und innere Bestätigung, damit Selbstvertrauen ohne äußere Abhängigkeit zugänglich ist. Verknüpfe eine Siegeserinnerung mit einem körperlichen Signal, um ruhige Führung zu stärken.",
                "Ankra e sintimentu di rekonosementu merecí i validashon interno pa bo por yega na konfiansa sin dependé di pafó. Kombiná un rekuerdo di viktoria ku un señal físiko pa fortalesé liderazgo trankil.");
            // The key writes "gesture + phrase cue". The translations keep the plus sign between
            // the two words.
            AddDirect("Anchor an assertive, protected state that supports saying no and holding ground under pressure. Use a gesture + phrase cue to access steady resolve during challenge.",
                "Veranker een assertieve, beschermde toestand die helpt om nee te zeggen en stand te houden onder druk. Gebruik een gebaar + een zin als signaal om bij uitdaging vaste vastberadenheid op te roepen.",
                "Ancla un estado asertivo y protegido que ayude a decir no y a mantenerte firme bajo presión. Usa una señal de gesto + frase para acceder a una determinación estable ante el desafío.",
                "Verankere einen selbstbewussten, geschützten Zustand, der hilft, Nein zu sagen und unter Druck standzuhalten. Nutze ein Signal aus Geste + Satz, um in Herausforderungen ruhige Entschlossenheit abzurufen.",
                "Ankra un estado asertivo i protehá ku ta yuda bo bisa nò i keda firme bou di preshon. Usa un señal di gesto + frase pa yega na determinashon stabil durante desafio.");
            // The key quotes "action trigger" with escaped double quotes and has a parenthesis
            // "(messages landing, actions completing)". The Dutch text uses single quotes, the
            // others keep double quotes.
            AddDirect("Create an \"action trigger\" anchor to move quickly from intention into execution. Use a short visualization of aligned motion (messages landing, actions completing) to prevent hesitation.",
                "Maak een 'actietrigger'-anker om snel van intentie naar uitvoering te gaan. Gebruik een korte visualisatie van afgestemde beweging (berichten die aankomen, acties die afronden) om aarzeling te voorkomen.",
                "Crea un ancla de \"disparador de acción\" para pasar rápido de la intención a la ejecución. Usa una breve visualización de movimiento alineado (mensajes que llegan, acciones que se completan) para evitar la vacilación.",
                "Erzeuge einen \"Handlungsauslöser\"-Anker, um schnell von der Absicht zur Umsetzung zu kommen. Nutze eine kurze Visualisierung ausgerichteter Bewegung (Nachrichten kommen an, Handlungen werden abgeschlossen), um Zögern zu verhindern.",
                "Krea un ankra di \"detonante di akshon\" pa pasa lihé for di intenshon pa ehekushon. Usa un visualisashon kórtiku di movementu alineá (mensahenan ku ta yega, akshonnan ku ta kompletá) pa evitá duda.");
            // Technique text on resilience that ends "preparing for the final push." It has no
            // quote, dash or slash.
            AddDirect("Anchor resilience by recalling a time of endurance and pairing it with a protective cue. Rehearse maintaining boundaries while remaining flexible, preparing for the final push.",
                "Veranker veerkracht door een tijd van doorzetten op te roepen en die te koppelen aan een beschermend signaal. Repeteer het bewaken van grenzen terwijl je flexibel blijft, als voorbereiding op de laatste inspanning.",
                "Ancla la resiliencia recordando un momento de resistencia y uniéndolo a una señal protectora. Ensaya mantener los límites sin perder flexibilidad, preparándote para el último empujón.",
                "Verankere Widerstandskraft, indem du dich an eine Zeit des Durchhaltens erinnerst und sie mit einem schützenden Signal verbindest. Übe, Grenzen zu halten und dabei flexibel zu bleiben, als Vorbereitung auf den letzten Schub.",
                "Ankra resiliensia dor di rekordá un tempu di persistensia i kombin'é ku un señal protektor. Ensayá mantené bo limitenan miéntras bo ta keda flexibel, preparando bo pa e último esfuerso.");
            // The key names "chunking-down" and quotes "lightening the load" with escaped double
            // quotes. The Papiamento text starts with a verb instead of the technique's name.
            AddDirect("Use chunking-down to break burdens into manageable units and reframe responsibility into delegation and prioritization. Anchor the state of \"lightening the load\" through a cue linked to relief.",
                "Gebruik opknippen om lasten in hanteerbare delen te verdelen en herkader verantwoordelijkheid als delegeren en prioriteren. Veranker de toestand van 'de last verlichten' via een signaal dat aan opluchting gekoppeld is.",
                "Usa la división en partes para romper las cargas en unidades manejables y reencuadra la responsabilidad como delegación y priorización. Ancla el estado de \"aligerar la carga\" con una señal vinculada al alivio.",
                "Nutze Chunking-down, um Lasten in handhabbare Einheiten zu zerlegen, und deute Verantwortung in Delegieren und Priorisieren um. Verankere den Zustand \"die Last erleichtern\" über ein Signal, das mit Erleichterung verknüpft ist.",
                "Parti e karganan den pida maneabel i reenmarká responsabilidat komo delegá i prioritisá. Ankra e estado di \"hasi e karga mas liviano\" ku un señal konektá ku alivio.");
            // The key uses an em dash before "curiosity, experimentation, and openness". The
            // translations use a colon or a spaced dash there.
            AddDirect("Anchor a playful learning state—curiosity, experimentation, and openness. Pair a small gesture with the feeling of discovery so creative exploration becomes repeatable.",
                "Veranker een speelse leertoestand: nieuwsgierigheid, experimenteren en openheid. Koppel een klein gebaar aan het gevoel van ontdekken, zodat creatief verkennen herhaalbaar wordt.",
                "Ancla un estado de aprendizaje lúdico: curiosidad, experimentación y apertura. Une un pequeño gesto a la sensación de descubrimiento para que la exploración creativa sea repetible.",
                "Verankere einen spielerischen Lernzustand – Neugier, Experimentieren und Offenheit. Verknüpfe eine kleine Geste mit dem Gefühl des Entdeckens, damit kreatives Erkunden wiederholbar wird.",
                "Ankra un estado di siña hungando: kuriosidat, eksperimentashon i apertura. Kombiná un gesto chikí ku e sintimentu di deskubrimentu pa eksplorashon kreativo bira repetibel.");
            // The key quotes "pause" as a sub-anchor with escaped double quotes. That quoting must
            // stay, since the quotes are characters of the key.
            AddDirect("Calibrate intensity: anchor courageous forward motion while adding a \"pause\" sub-anchor to prevent impulsive overreach. Use an internal checklist cue before action to keep fire disciplined.",
                "Kalibreer intensiteit: veranker moedige voorwaartse beweging en voeg een 'pauze'-subanker toe om impulsief doorschieten te voorkomen. Gebruik vóór het handelen een innerlijk checklistsignaal om het vuur gedisciplineerd te houden.",
                "Calibra la intensidad: ancla el movimiento valiente hacia delante y añade un subancla de \"pausa\" para evitar excesos impulsivos. Usa una señal de lista de control interna antes de actuar para mantener el fuego disciplinado.",
                "Kalibriere die Intensität: verankere mutige Vorwärtsbewegung und füge einen \"Pause\"-Unteranker hinzu, um impulsives Übers-Ziel-Hinausschießen zu verhindern. Nutze vor dem Handeln ein inneres Checklisten-Signal, damit das Feuer diszipliniert bleibt.",
                "Kalibrá e intensidat: ankra movementu kurashi pa dilanti i agregá un sub-ankra di \"pousa\" pa evitá eksagerashon impulsivo. Usa un señal di lista di chèk interno promé ku bo aktua pa tene e kandela disipliná.");
            // Technique text on charismatic confidence ending with "stabilize mood." It has no
            // special characters.
            AddDirect("Anchor charismatic confidence and self-trust; amplify warmth and leadership through a recalled state of empowered presence. Use submodalities to brighten inner imagery and stabilize mood.",
                "Veranker charismatische zekerheid en vertrouwen in jezelf; versterk warmte en leiderschap via een opgeroepen toestand van krachtige aanwezigheid. Gebruik submodaliteiten om innerlijke beelden helderder te maken en de stemming te stabiliseren.",
                "Ancla una confianza carismática y la confianza en ti; amplifica la calidez y el liderazgo mediante un estado evocado de presencia empoderada. Usa submodalidades para iluminar las imágenes interiores y estabilizar el ánimo.",
                "Verankere charismatische Zuversicht und Selbstvertrauen; verstärke Wärme und Führung über einen abgerufenen Zustand gestärkter Präsenz. Nutze Submodalitäten, um innere Bilder aufzuhellen und die Stimmung zu stabilisieren.",
                "Ankra konfiansa karismátiko i konfiansa den bo mes; amplifiká kalor i liderazgo pa medio di un estado rekordá di presensia ku poder. Usa submodalidatnan pa hasi imágennan interno mas kla i stabilisá bo estado di ánimo.");
            // The key uses an em dash before "leading by vision". It differs from the major key
            // "Install a calm command state...", so both keep their own translations.
            AddDirect("Anchor a calm command state aligned with values and purpose. Use a cue to access strategic decisiveness—leading by vision rather than reaction.",
                "Veranker een kalme leiderschapstoestand die aansluit bij waarden en doel. Gebruik een signaal om strategische besluitvaardigheid op te roepen: leiden vanuit visie in plaats van reactie.",
                "Ancla un estado de mando sereno alineado con valores y propósito. Usa una señal para acceder a la decisión estratégica: liderar desde la visión y no desde la reacción.",
                "Verankere einen ruhigen Führungszustand im Einklang mit Werten und Sinn. Nutze ein Signal, um strategische Entschlusskraft abzurufen – aus Vision führen statt aus Reaktion.",
                "Ankra un estado trankil di mando alineá ku balornan i propósito. Usa un señal pa yega na desishon strategiko: guia for di vishon enbes di reakshon.");
            // The key writes "love/peace" with a slash. The translations render it as two nouns
            // joined by "or".
            AddDirect("Anchor the state of fresh emotional openness and receptivity so it can be recalled for healing and connection. Pair a gentle gesture with a memory of pure love/peace to reaccess softness.",
                "Veranker de toestand van frisse emotionele openheid en ontvankelijkheid, zodat je die kunt oproepen voor heling en verbinding. Koppel een zacht gebaar aan een herinnering aan pure liefde of vrede om zachtheid opnieuw te bereiken.",
                "Ancla el estado de apertura emocional fresca y receptividad para poder evocarlo en la sanación y la conexión. Une un gesto suave al recuerdo de un amor o una paz puros para volver a acceder a la ternura.",
                "Verankere den Zustand frischer emotionaler Offenheit und Empfänglichkeit, damit du ihn für Heilung und Verbindung abrufen kannst. Verknüpfe eine sanfte Geste mit der Erinnerung an reine Liebe oder reinen Frieden, um wieder Zugang zur Sanftheit zu finden.",
                "Ankra e estado di apertura emoshonal fresku i resepsividat pa bo por hal'é bèk pa kurashon i konekshon. Kombiná un gesto suave ku un rekuerdo di amor òf pas puru pa bolbe yega na suavidat.");
            // Technique text on rapport-building and mirroring. Its wording ends "healthy
            // partnership behaviors." with no special characters.
            AddDirect("Use rapport-building and mirroring internally to align self with mutual harmony and trust. Anchor a shared-connection state and future-pace healthy partnership behaviors.",
                "Gebruik rapport opbouwen en spiegelen innerlijk om jezelf af te stemmen op wederzijdse harmonie en vertrouwen. Veranker een toestand van gedeelde verbinding en projecteer gezond partnerschapsgedrag in de toekomst.",
                "Usa la creación de rapport y el reflejo interno para alinearte con la armonía y la confianza mutuas. Ancla un estado de conexión compartida y proyecta al futuro conductas de pareja saludables.",
                "Nutze Rapport-Aufbau und inneres Spiegeln, um dich auf gegenseitige Harmonie und Vertrauen auszurichten. Verankere einen Zustand geteilter Verbindung und projiziere gesundes Partnerschaftsverhalten in die Zukunft.",
                "Usa konstrukshon di rapport i reflehá paden pa alineá bo mes ku armonia i konfiansa mutuo. Ankra un estado di konekshon kompartí i proyektá komportashon salú di pareha den futuro.");
            // The key writes "auditory/visual recall" with a slash. Dutch and Papiamento rephrase
            // it as sound and image, Spanish and German keep the slash.
            AddDirect("Anchor joy, celebration, and supportive belonging. Use an auditory/visual recall of shared laughter and link it to a cue so social nourishment is accessible.",
                "Veranker vreugde, viering en ondersteunende verbondenheid. Roep gedeeld gelach op in klank en beeld en koppel het aan een signaal, zodat sociale voeding bereikbaar is.",
                "Ancla la alegría, la celebración y la pertenencia que sostiene. Usa el recuerdo auditivo/visual de risas compartidas y vincúlalo a una señal para que el alimento social esté a tu alcance.",
                "Verankere Freude, Feiern und tragende Zugehörigkeit. Nutze eine auditive/visuelle Erinnerung an gemeinsames Lachen und verknüpfe sie mit einem Signal, damit soziale Nahrung erreichbar ist.",
                "Ankra alegria, selebrashon i pertenensia ku ta sostené. Usa un rekuerdo di tende i mira harimentu kompartí i konekt'é ku un señal pa alimento sosial ta na bo alkanse.");
            // The key holds the parenthesis "(brightness, distance)". Each translation keeps its
            // own parenthesis with the two words.
            AddDirect("Interrupt emotional stagnation by changing submodalities (brightness, distance) and reframe options as real nourishment. Anchor curiosity to re-engage with new emotional offers.",
                "Doorbreek emotionele stilstand door submodaliteiten te veranderen (helderheid, afstand) en herkader opties als echte voeding. Veranker nieuwsgierigheid om opnieuw in te gaan op nieuwe emotionele aanbiedingen.",
                "Interrumpe el estancamiento emocional cambiando submodalidades (brillo, distancia) y reencuadra las opciones como alimento real. Ancla la curiosidad para volver a abrirte a nuevas ofertas emocionales.",
                "Unterbrich emotionale Stagnation, indem du Submodalitäten veränderst (Helligkeit, Abstand), und deute Optionen als echte Nahrung um. Verankere Neugier, um dich wieder auf neue emotionale Angebote einzulassen.",
                "Interumpí stagnashon emoshonal dor di kambia submodalidatnan (kla, distansia) i reenmarká opshonnan komo alimento real. Ankra kuriosidat pa bolbe habri bo mes pa ofertanan emoshonal nobo.");
            // The key writes "timeline repair / resource anchoring" with a spaced slash. German
            // and Papiamento keep that spaced slash.
            AddDirect("Reframe loss by acknowledging grief while redirecting attention to remaining resources and future restoration. Use timeline repair / resource anchoring to shift from fixation to integration.",
                "Herkader verlies door rouw te erkennen en tegelijk de aandacht te richten op de hulpbronnen die er nog zijn en op toekomstig herstel. Gebruik tijdlijnherstel en ankeren van hulpbronnen om van fixatie naar integratie te gaan.",
                "Reencuadra la pérdida reconociendo el duelo mientras rediriges la atención a los recursos que quedan y a la restauración futura. Usa la reparación de la línea del tiempo y el anclaje de recursos para pasar de la fijación a la integración.",
                "Deute Verlust um, indem du Trauer anerkennst und die Aufmerksamkeit zugleich auf verbleibende Ressourcen und künftige Wiederherstellung richtest. Nutze Timeline-Reparatur / Ressourcenankern, um von Fixierung zu Integration zu wechseln.",
                "Reenmarká pèrdida dor di rekonosé e duelo miéntras bo ta dirigí atenshon na e rekursonan ku ta keda i na restorashon den futuro. Usa reparashon di liña di tempu / ankra di rekurso pa pasa for di fikshon pa integrashon.");
            // The key contains a curly apostrophe in "child’s". The card data must use the same
            // character for the entry to match.
            AddDirect("Anchor a nurturing memory of innocence, safety, and sweetness to restore the inner child’s emotional security. Use sensory detail to reaccess warmth and gentleness.",
                "Veranker een koesterende herinnering aan onschuld, veiligheid en zoetheid om de emotionele zekerheid van het innerlijk kind te herstellen. Gebruik zintuiglijk detail om warmte en zachtheid opnieuw te bereiken.",
                "Ancla un recuerdo nutritivo de inocencia, seguridad y dulzura para restaurar la seguridad emocional del niño interior. Usa el detalle sensorial para volver a acceder a la calidez y la ternura.",
                "Verankere eine nährende Erinnerung an Unschuld, Sicherheit und Süße, um die emotionale Sicherheit des inneren Kindes wiederherzustellen. Nutze sinnliche Details, um Wärme und Sanftheit wieder zugänglich zu machen.",
                "Ankra un rekuerdo nutritivo di inosensia, seguridat i dushi pa restorá e seguridat emoshonal di e mucha interno. Usa detaye sensorial pa bolbe yega na kalor i suavidat.");
            // The key writes "fantasies/options" with a slash. The translations turn it into two
            // nouns joined by "or".
            AddDirect("Use a values filter to reduce overwhelm from too many emotional fantasies/options. Chunk down each option into outcomes and anchor discernment to choose what truly nourishes.",
                "Gebruik een waardenfilter om overweldiging door te veel emotionele fantasieën of opties te verminderen. Knip elke optie op in uitkomsten en veranker onderscheidingsvermogen om te kiezen wat werkelijk voedt.",
                "Usa un filtro de valores para reducir el agobio de demasiadas fantasías u opciones emocionales. Divide cada opción en resultados y ancla el discernimiento para elegir lo que de verdad nutre.",
                "Nutze einen Wertefilter, um Überforderung durch zu viele emotionale Fantasien oder Optionen zu verringern. Zerlege jede Option in Ergebnisse und verankere Unterscheidungsvermögen, um zu wählen, was wirklich nährt.",
                "Usa un filter di balornan pa redusí e sobrekarga di muchu fantasia òf opshon emoshonal. Parti kada opshon den resultadonan i ankra diserní pa skohe loke di bèrdat ta nutri.");
            // The key uses a colon after "clean detachment". The translations keep the colon and
            // the clause after it.
            AddDirect("Anchor the state of clean detachment: leaving what no longer feeds the soul. Use future pacing to embody relief and purpose after walking away.",
                "Veranker de toestand van zuiver loslaten: achterlaten wat de ziel niet langer voedt. Gebruik future pacing om opluchting en doel te belichamen nadat je bent weggegaan.",
                "Ancla el estado de desapego limpio: dejar lo que ya no alimenta el alma. Usa la proyección al futuro para encarnar el alivio y el propósito después de alejarte.",
                "Verankere den Zustand klaren Loslassens: zurücklassen, was die Seele nicht mehr nährt. Nutze Future Pacing, um Erleichterung und Sinn nach dem Weggehen zu verkörpern.",
                "Ankra e estado di desapego limpi: laga atras loke no ta alimentá bo alma mas. Usa proyekshon den futuro pa enkarná alivio i propósito despues ku bo a kana bai.");
            // The key quotes "enoughness" with escaped double quotes. Each translation chooses its
            // own word for that quoted idea.
            AddDirect("Anchor contentment and gratitude by amplifying the sensory experience of fulfillment. Use a cue to access \"enoughness\" and reduce craving-driven behavior.",
                "Veranker tevredenheid en dankbaarheid door de zintuiglijke ervaring van vervulling te versterken. Gebruik een signaal om 'genoeg-zijn' op te roepen en door verlangen gedreven gedrag te verminderen.",
                "Ancla el contento y la gratitud amplificando la experiencia sensorial de la plenitud. Usa una señal para acceder a la sensación de \"es suficiente\" y reducir la conducta impulsada por el antojo.",
                "Verankere Zufriedenheit und Dankbarkeit, indem du die sinnliche Erfahrung von Erfüllung verstärkst. Nutze ein Signal, um \"Genug-Sein\" abzurufen und von Verlangen getriebenes Verhalten zu verringern.",
                "Ankra satisfakshon i gratitut dor di amplifiká e eksperensia sensorial di plenitut. Usa un señal pa yega na e sintimentu di \"ta sufisiente\" i redusí komportashon guiá pa gana.");
            // Technique text on secure attachment with "visualization + anchoring". The plus sign
            // stays in the key, and the translations keep it.
            AddDirect("Anchor a state of secure attachment and harmonious home life. Use visualization + anchoring to rehearse emotionally mature communication and shared joy.",
                "Veranker een toestand van veilige gehechtheid en een harmonieus thuisleven. Gebruik visualisatie + ankeren om emotioneel volwassen communicatie en gedeelde vreugde te repeteren.",
                "Ancla un estado de apego seguro y una vida hogareña armoniosa. Usa visualización + anclaje para ensayar una comunicación emocionalmente madura y la alegría compartida.",
                "Verankere einen Zustand sicherer Bindung und eines harmonischen Zuhauses. Nutze Visualisierung + Ankern, um emotional reife Kommunikation und geteilte Freude zu proben.",
                "Ankra un estado di apego sigur i un bida di kas armonioso. Usa visualisashon + ankramentu pa ensayá komunikashon emoshonalmente maduro i alegria kompartí.");
            // Technique text on gentle emotional curiosity. It has no special characters, and the
            // key is the whole string.
            AddDirect("Anchor gentle emotional curiosity and receptivity to subtle intuition. Use a cue to enter a listening state before speaking or acting from feeling.",
                "Veranker zachte emotionele nieuwsgierigheid en ontvankelijkheid voor subtiele intuïtie. Gebruik een signaal om in een luistertoestand te komen voordat je vanuit gevoel spreekt of handelt.",
                "Ancla una curiosidad emocional suave y la receptividad a la intuición sutil. Usa una señal para entrar en un estado de escucha antes de hablar o actuar desde el sentimiento.",
                "Verankere sanfte emotionale Neugier und Empfänglichkeit für feine Intuition. Nutze ein Signal, um in einen Zustand des Zuhörens zu gehen, bevor du aus dem Gefühl heraus sprichst oder handelst.",
                "Ankra kuriosidat emoshonal suave i resepsividat pa intuishon sutil. Usa un señal pa drenta un estado di skucha promé ku bo papia òf aktua for di sintimentu.");
            // The key quotes "check-in" with escaped double quotes and calls it a sub-anchor. The
            // Dutch text uses single quotes, which is free because the quotes in the key stay
            // double.
            AddDirect("Anchor heartfelt pursuit while maintaining boundaries and clarity. Use a \"check-in\" sub-anchor to ensure emotion guides rather than floods decision-making.",
                "Veranker oprecht najagen en bewaak tegelijk grenzen en helderheid. Gebruik een 'check-in'-subanker om ervoor te zorgen dat emotie de besluitvorming leidt in plaats van overspoelt.",
                "Ancla una búsqueda sincera mientras mantienes límites y claridad. Usa un subancla de \"chequeo\" para asegurar que la emoción guíe la toma de decisiones en lugar de inundarla.",
                "Verankere herzliches Streben und halte dabei Grenzen und Klarheit. Nutze einen \"Check-in\"-Unteranker, damit Emotion Entscheidungen lenkt, statt sie zu überfluten.",
                "Ankra un buskamentu di kurason miéntras bo ta mantené limitenan i klaridat. Usa un sub-ankra di \"chèk\" pa sigurá ku emoshon ta guia e toma di desishon enbes di inund'é.");
            // The key contains a curly apostrophe in "others’". That character has to stay as it
            // is for the entry to match.
            AddDirect("Anchor compassionate presence with healthy containment. Use state management to stay open-hearted without absorbing others’ emotional load.",
                "Veranker meelevende aanwezigheid met gezonde begrenzing. Gebruik toestandsmanagement om met een open hart te blijven zonder de emotionele last van anderen op te nemen.",
                "Ancla una presencia compasiva con una contención sana. Usa la gestión de estados para seguir con el corazón abierto sin absorber la carga emocional de los demás.",
                "Verankere mitfühlende Präsenz mit gesunder Abgrenzung. Nutze Zustandsmanagement, um offenherzig zu bleiben, ohne die emotionale Last anderer aufzunehmen.",
                "Ankra presensia kompasivo ku kontenshon salú. Usa manehamentu di estado pa keda ku kurason habrí sin absorbé e karga emoshonal di otro hende.");
            // The key uses a colon after "mature emotional leadership". That is a different string
            // from the other leadership keys, so each keeps its own entry.
            AddDirect("Anchor mature emotional leadership: calm, wise response rather than reactivity. Use anchoring to access steady compassion and clear guidance.",
                "Veranker volwassen emotioneel leiderschap: een kalme, wijze reactie in plaats van reactiviteit. Gebruik ankeren om vaste compassie en heldere leiding op te roepen.",
                "Ancla un liderazgo emocional maduro: respuesta serena y sabia en lugar de reactividad. Usa el anclaje para acceder a una compasión estable y una guía clara.",
                "Verankere reife emotionale Führung: ruhige, weise Antwort statt Reaktivität. Nutze Ankern, um beständiges Mitgefühl und klare Orientierung abzurufen.",
                "Ankra liderazgo emoshonal maduro: un kontesta trankil i sabí enbes di reakshon impulsivo. Usa ankramentu pa yega na kompashon stabil i guia kla.");
            // Technique text on sharp mental clarity through "submodality shifts". Its two
            // sentences form one key.
            AddDirect("Anchor sharp mental clarity by linking a cue to a moment of decisive understanding. Use submodality shifts to cut through confusion and focus on truth.",
                "Veranker scherpe mentale helderheid door een signaal te koppelen aan een moment van beslissend inzicht. Gebruik verschuivingen in submodaliteiten om door verwarring heen te snijden en je op de waarheid te richten.",
                "Ancla una claridad mental aguda vinculando una señal a un momento de comprensión decisiva. Usa cambios de submodalidad para atravesar la confusión y enfocarte en la verdad.",
                "Verankere scharfe mentale Klarheit, indem du ein Signal mit einem Moment entscheidenden Verstehens verknüpfst. Nutze Submodalitätswechsel, um Verwirrung zu durchschneiden und dich auf die Wahrheit zu konzentrieren.",
                "Ankra klaridat mental fini dor di konektá un señal ku un momento di komprenshon desisivo. Usa kambionan di submodalidat pa kòrta dor di konfushon i enfoká riba berdat.");
            // Technique text on parts-integration for inner conflict. It differs from the major
            // key "Use parts-integration to unify desire + duty...", so both entries stay.
            AddDirect("Use parts-integration to resolve inner conflict and create a clean decision. Anchor neutrality first, then install a chosen direction with future pacing.",
                "Gebruik delenintegratie om innerlijk conflict op te lossen en een zuivere beslissing te nemen. Veranker eerst neutraliteit en installeer daarna een gekozen richting met future pacing.",
                "Usa la integración de partes para resolver el conflicto interno y tomar una decisión limpia. Ancla primero la neutralidad y luego instala una dirección elegida con proyección al futuro.",
                "Nutze Teile-Integration, um inneren Konflikt zu lösen und eine klare Entscheidung zu treffen. Verankere zuerst Neutralität und installiere dann eine gewählte Richtung mit Future Pacing.",
                "Usa integrashon di partinan pa resolvé konflikto interno i tuma un desishon limpi. Ankra neutralidat promé, despues instalá un direkshon skohé ku proyekshon den futuro.");
            // Technique text that starts with "Acknowledge pain," and ends with "integrating the
            // lesson." It has no special characters.
            AddDirect("Acknowledge pain, then reframe meaning and install a healing narrative. Use resource anchoring to access self-compassion while integrating the lesson.",
                "Erken de pijn, herkader dan de betekenis en installeer een helend verhaal. Gebruik het ankeren van hulpbronnen om zelfcompassie op te roepen terwijl je de les integreert.",
                "Reconoce el dolor, luego reencuadra el significado e instala una narrativa sanadora. Usa el anclaje de recursos para acceder a la autocompasión mientras integras la lección.",
                "Erkenne den Schmerz, deute dann die Bedeutung um und installiere eine heilende Erzählung. Nutze Ressourcenankern, um Selbstmitgefühl abzurufen, während du die Lektion integrierst.",
                "Rekonosé e doló, despues reenmarká e nifikashon i instalá un relato ku ta kura. Usa ankramentu di rekurso pa yega na outokompashon miéntras bo ta integrá e lès.");
            // Technique text on rest and recovery ending "stops looping." The Papiamento text
            // renders looping with its own idiom.
            AddDirect("Install a rest-and-recovery state through anchoring calm stillness and mental quiet. Use guided imagery to rehearse recovery so the mind stops looping.",
                "Installeer een toestand van rust en herstel door kalme stilte en mentale rust te verankeren. Gebruik geleide verbeelding om herstel te repeteren, zodat het denken stopt met rondjes draaien.",
                "Instala un estado de descanso y recuperación anclando una quietud serena y silencio mental. Usa imaginería guiada para ensayar la recuperación y que la mente deje de dar vueltas.",
                "Installiere einen Zustand von Ruhe und Erholung, indem du ruhige Stille und geistige Ruhe verankerst. Nutze geführte Imagination, um Erholung zu proben, damit der Geist aufhört zu kreisen.",
                "Instalá un estado di deskanso i rekuperashon dor di ankra trankilidat i silensio mental. Usa imaginashon guiá pa ensayá rekuperashon pa e mente stop di dal rondo.");
            // The key quotes "win" with escaped double quotes. The Dutch text uses single quotes,
            // and Papiamento keeps double quotes.
            AddDirect("Reframe the need to \"win\" into long-term integrity and relationship repair. Use meta-model questioning to dismantle hostile assumptions and choose wiser strategy.",
                "Herkader de behoefte om te 'winnen' tot integriteit op lange termijn en herstel van de relatie. Gebruik metamodelvragen om vijandige aannames te ontmantelen en een wijzere strategie te kiezen.",
                "Reencuadra la necesidad de \"ganar\" como integridad a largo plazo y reparación de la relación. Usa preguntas del metamodelo para desmontar supuestos hostiles y elegir una estrategia más sabia.",
                "Deute das Bedürfnis zu \"gewinnen\" in langfristige Integrität und Beziehungsreparatur um. Nutze Metamodell-Fragen, um feindselige Annahmen aufzulösen und eine klügere Strategie zu wählen.",
                "Reenmarká e nesesidat di \"gana\" komo integridat na largu plaso i reparashon di relashon. Usa preguntanan di metamodelo pa desmantelá suposishonnan hostil i skohe un strategia mas sabí.");
            // Technique text with a semicolon after "calm". The translations keep the semicolon
            // and the following clause.
            AddDirect("Future-pace moving from turbulence to calm; anchor a state of relief and guided passage. Use imagery of smooth travel to reinforce trust in transition.",
                "Projecteer de overgang van onrust naar kalmte in de toekomst; veranker een toestand van opluchting en begeleide doorgang. Gebruik beelden van een soepele reis om vertrouwen in de overgang te versterken.",
                "Proyecta al futuro el paso de la turbulencia a la calma; ancla un estado de alivio y travesía guiada. Usa imágenes de un viaje sereno para reforzar la confianza en la transición.",
                "Projiziere den Übergang von Turbulenz zu Ruhe in die Zukunft; verankere einen Zustand von Erleichterung und geführter Überfahrt. Nutze Bilder einer ruhigen Reise, um Vertrauen in den Übergang zu stärken.",
                "Proyektá den futuro e pasashi for di turbulensia pa kalma; ankra un estado di alivio i trayekto guiá. Usa imágennan di un biahe trankil pa fortalesé konfiansa den e transishon.");
            // The key holds "(values filter)" in a parenthesis and writes "avoidance/manipulation"
            // with a slash. The translations render the slash as "or".
            AddDirect("Use an integrity check (values filter) to reframe avoidance/manipulation into clean strategy. Anchor honesty-with-self so action becomes coherent.",
                "Gebruik een integriteitscheck (waardenfilter) om vermijding of manipulatie te herkaderen tot een zuivere strategie. Veranker eerlijkheid tegenover jezelf, zodat handelen samenhangend wordt.",
                "Usa una revisión de integridad (filtro de valores) para reencuadrar la evasión o la manipulación como una estrategia limpia. Ancla la honestidad contigo para que la acción sea coherente.",
                "Nutze einen Integritäts-Check (Wertefilter), um Vermeidung oder Manipulation in eine klare Strategie umzudeuten. Verankere Ehrlichkeit dir selbst gegenüber, damit Handeln stimmig wird.",
                "Usa un chèk di integridat (filter di balornan) pa reenmarká evitashon òf manipulashon komo un strategia limpi. Ankra onestidat ku bo mes pa akshon bira koherente.");
            // Technique text on collapsing limiting beliefs that ends with "micro-actions." The
            // hyphen is part of the key.
            AddDirect("Collapse limiting beliefs by changing submodalities and installing a resource state of freedom. Anchor the felt sense of capability, then test it in micro-actions.",
                "Laat beperkende overtuigingen instorten door submodaliteiten te veranderen en een hulpbrontoestand van vrijheid te installeren. Veranker het gevoelde besef van bekwaamheid en test het daarna in micro-acties.",
                "Derrumba las creencias limitantes cambiando submodalidades e instalando un estado de recurso de libertad. Ancla la sensación sentida de capacidad y luego ponla a prueba en microacciones.",
                "Bringe einschränkende Überzeugungen zum Einsturz, indem du Submodalitäten veränderst und einen Ressourcenzustand der Freiheit installierst. Verankere das gefühlte Wissen um Fähigkeit und teste es dann in Mikrohandlungen.",
                "Laga kreensianan limitante kolapsá dor di kambia submodalidatnan i instalá un estado di rekurso di libertat. Ankra e sintimentu di kapasidat, despues tèst esaki den mikro-akshonnan.");
            // The key writes "thought defusion + anchoring calm". The plus sign is part of the
            // key, and the translations keep it.
            AddDirect("Use thought defusion + anchoring calm to reduce rumination. Replace catastrophic imagery with scaled-down submodalities and install a soothing cue.",
                "Gebruik gedachtendefusie + het ankeren van kalmte om piekeren te verminderen. Vervang catastrofale beelden door verkleinde submodaliteiten en installeer een kalmerend signaal.",
                "Usa la defusión de pensamientos + el anclaje de la calma para reducir la rumiación. Sustituye las imágenes catastróficas por submodalidades reducidas e instala una señal tranquilizadora.",
                "Nutze Gedanken-Defusion + das Ankern von Ruhe, um Grübeln zu verringern. Ersetze katastrophische Bilder durch verkleinerte Submodalitäten und installiere ein beruhigendes Signal.",
                "Usa defushon di pensamentu + ankramentu di kalma pa redusí e pensa-pensa. Remplasá imágennan katastrófiko ku submodalidatnan redusí i instalá un señal ku ta trankilisá.");
            // Starts with "Reframe endings as completion and install". It differs from the major
            // key at the first period, so it keeps its own translations and neither entry replaces
            // the other.
            AddDirect("Reframe endings as completion and install a renewal state with future pacing. Anchor resilience by recalling recovery after past collapses and linking it to a cue.",
                "Herkader eindes als voltooiing en installeer een toestand van vernieuwing met future pacing. Veranker veerkracht door je herstel na eerdere instortingen op te roepen en dat aan een signaal te koppelen.",
                "Reencuadra los finales como culminación e instala un estado de renovación con proyección al futuro. Ancla la resiliencia recordando la recuperación tras derrumbes pasados y vinculándola a una señal.",
                "Deute Enden als Vollendung um und installiere einen Zustand der Erneuerung mit Future Pacing. Verankere Widerstandskraft, indem du dich an die Erholung nach früheren Zusammenbrüchen erinnerst und sie mit einem Signal verknüpfst.",
                "Reenmarká fin komo kompletashon i instalá un estado di renobashon ku proyekshon den futuro. Ankra resiliensia dor di rekordá rekuperashon despues di kolapsonan di pasado i konekt'é ku un señal.");
            // The key quotes "research mode" with escaped double quotes and puts an em dash before
            // "observe, ask, and communicate".
            AddDirect("Anchor inquisitive mental clarity without harshness. Use a cue to enter \"research mode\"—observe, ask, and communicate precisely.",
                "Veranker onderzoekende mentale helderheid zonder hardheid. Gebruik een signaal om in de 'onderzoeksmodus' te komen: observeer, vraag en communiceer precies.",
                "Ancla una claridad mental inquisitiva sin dureza. Usa una señal para entrar en \"modo investigación\": observa, pregunta y comunica con precisión.",
                "Verankere forschende mentale Klarheit ohne Härte. Nutze ein Signal, um in den \"Forschungsmodus\" zu gehen – beobachten, fragen und präzise kommunizieren.",
                "Ankra klaridat mental investigativo sin dureza. Usa un señal pa drenta \"modo di investigashon\": observá, puntra i komuniká presisamente.");
            // The key writes "speech/action" with a slash and "pause-check" with a hyphen. The
            // major key "...Add a pause-check..." is a different string, so both stay.
            AddDirect("Anchor decisive mental drive while installing a pause-check to prevent reckless speech/action. Use an internal cue to verify facts and intent before charging forward.",
                "Veranker besliste mentale gedrevenheid en installeer een pauzecheck om roekeloos spreken of handelen te voorkomen. Gebruik een innerlijk signaal om feiten en intentie te controleren voordat je vooruit stormt.",
                "Ancla un impulso mental decidido mientras instalas una pausa de control para evitar palabras o acciones temerarias. Usa una señal interna para verificar hechos e intención antes de lanzarte hacia delante.",
                "Verankere entschlossenen mentalen Antrieb und installiere einen Pausen-Check, um unbedachtes Reden oder Handeln zu verhindern. Nutze ein inneres Signal, um Fakten und Absicht zu prüfen, bevor du nach vorn stürmst.",
                "Ankra un impulso mental desidí miéntras bo ta instalá un pousa di kontrol pa evitá palabra òf akshon imprudente. Usa un señal interno pa verifiká hechonan i intenshon promé ku bo lansa bo mes pa dilanti.");
            // Technique text with a semicolon after "honest speech". It differs from the other
            // "clear discernment" wording in full, so it is its own entry.
            AddDirect("Anchor clear discernment and honest speech; use a cue to access firm boundaries without cruelty. Reframe emotion as data and choose precise response.",
                "Veranker helder onderscheidingsvermogen en eerlijk spreken; gebruik een signaal om stevige grenzen op te roepen zonder wreedheid. Herkader emotie als informatie en kies een precieze reactie.",
                "Ancla un discernimiento claro y un habla honesta; usa una señal para acceder a límites firmes sin crueldad. Reencuadra la emoción como información y elige una respuesta precisa.",
                "Verankere klares Unterscheidungsvermögen und ehrliche Rede; nutze ein Signal, um feste Grenzen ohne Grausamkeit abzurufen. Deute Emotion als Information um und wähle eine präzise Antwort.",
                "Ankra diserní kla i papia onesto; usa un señal pa yega na limitenan firme sin krueldat. Reenmarká emoshon komo informashon i skohe un kontesta presiso.");
            // Technique text on rational command and ethical strategy. It has no special
            // characters.
            AddDirect("Anchor rational command and ethical strategy. Use future pacing to rehearse balanced decisions that integrate logic and responsibility.",
                "Veranker rationeel leiderschap en ethische strategie. Gebruik future pacing om evenwichtige beslissingen te repeteren die logica en verantwoordelijkheid verenigen.",
                "Ancla el mando racional y la estrategia ética. Usa la proyección al futuro para ensayar decisiones equilibradas que integren lógica y responsabilidad.",
                "Verankere rationale Führung und ethische Strategie. Nutze Future Pacing, um ausgewogene Entscheidungen zu proben, die Logik und Verantwortung verbinden.",
                "Ankra mando rashonal i strategia étiko. Usa proyekshon den futuro pa ensayá desishonnan balansá ku ta integrá lógika i responsabilidat.");
            // Technique text on stable receiving and practical creation ending with "becomes
            // consistent." The key is the whole two-sentence string.
            AddDirect("Anchor the state of stable receiving and practical creation. Link a cue to the feeling of solid opportunity and steady building so action becomes consistent.",
                "Veranker de toestand van stabiel ontvangen en praktisch scheppen. Koppel een signaal aan het gevoel van een solide kans en gestaag bouwen, zodat handelen consequent wordt.",
                "Ancla el estado de recibir con estabilidad y crear de forma práctica. Vincula una señal a la sensación de una oportunidad sólida y una construcción constante para que la acción sea coherente.",
                "Verankere den Zustand stabilen Empfangens und praktischen Erschaffens. Verknüpfe ein Signal mit dem Gefühl einer soliden Gelegenheit und stetigen Aufbaus, damit Handeln beständig wird.",
                "Ankra e estado di risibí ku stabilidat i krea na un manera práktiko. Konektá un señal ku e sintimentu di un oportunidat sólido i konstrukshon konstante pa akshon bira konsistente.");
            // The key uses an em dash before "juggling priorities" and writes "time/resource
            // management" with a slash.
            AddDirect("Anchor adaptive balance—juggling priorities without losing center. Use future pacing to rehearse smooth transitions and time/resource management.",
                "Veranker adaptief evenwicht: prioriteiten jongleren zonder je midden te verliezen. Gebruik future pacing om soepele overgangen en het beheer van tijd en middelen te repeteren.",
                "Ancla un equilibrio adaptable: hacer malabares con prioridades sin perder el centro. Usa la proyección al futuro para ensayar transiciones fluidas y la gestión del tiempo y los recursos.",
                "Verankere anpassungsfähiges Gleichgewicht – Prioritäten jonglieren, ohne die Mitte zu verlieren. Nutze Future Pacing, um fließende Übergänge und den Umgang mit Zeit und Ressourcen zu proben.",
                "Ankra balansa adaptabel: hunga ku prioridatnan sin pèrdè bo sentro. Usa proyekshon den futuro pa ensayá transishonnan suave i manehamentu di tempu i rekursonan.");
            // The key writes "modeling + feedback loops" followed by a colon. The translations
            // keep both the plus sign and the colon.
            AddDirect("Use modeling + feedback loops: anchor a craft-focused state and install motivation for steady practice. Reframe critique as refinement and progress.",
                "Gebruik modelleren + feedbacklussen: veranker een op vakmanschap gerichte toestand en installeer motivatie voor gestaag oefenen. Herkader kritiek als verfijning en vooruitgang.",
                "Usa el modelado + bucles de retroalimentación: ancla un estado centrado en el oficio e instala motivación para una práctica constante. Reencuadra la crítica como refinamiento y progreso.",
                "Nutze Modellieren + Feedbackschleifen: verankere einen handwerklich fokussierten Zustand und installiere Motivation für stetiges Üben. Deute Kritik als Verfeinerung und Fortschritt um.",
                "Usa modelá + siklonan di retroalimentashon: ankra un estado enfoká riba ofishi i instalá motivashon pa praktiká konstantemente. Reenmarká krítika komo refinamentu i progreso.");
            // Technique text on releasing clinging, with a semicolon after "fear-based safety". It
            // has no quotes.
            AddDirect("Reframe clinging as fear-based safety; anchor trust and controlled release to allow flow. Use submodality shifts to reduce scarcity imagery.",
                "Herkader vastklampen als veiligheid uit angst; veranker vertrouwen en gecontroleerd loslaten zodat het kan stromen. Gebruik verschuivingen in submodaliteiten om beelden van schaarste te verkleinen.",
                "Reencuadra el aferrarse como una seguridad basada en el miedo; ancla la confianza y una liberación controlada para permitir el flujo. Usa cambios de submodalidad para reducir las imágenes de escasez.",
                "Deute Festklammern als angstbasierte Sicherheit um; verankere Vertrauen und kontrolliertes Loslassen, damit es fließen kann. Nutze Submodalitätswechsel, um Bilder von Mangel zu verkleinern.",
                "Reenmarká e gara-gara komo seguridat basá riba miedu; ankra konfiansa i un soltamentu kontrolá pa laga kosnan fluí. Usa kambionan di submodalidat pa redusí imágennan di eskasesa.");
            // The key writes "asking/receiving assistance" with a slash. The translations turn it
            // into two verbs joined by "and".
            AddDirect("Anchor the state of being supported: recall times help was available and future-pace asking/receiving assistance. Reframe isolation into connection.",
                "Veranker de toestand van gesteund worden: roep momenten op waarop hulp er was en projecteer het vragen en ontvangen van hulp in de toekomst. Herkader isolement als verbinding.",
                "Ancla el estado de sentirte apoyado: recuerda momentos en que hubo ayuda y proyecta al futuro pedir y recibir asistencia. Reencuadra el aislamiento como conexión.",
                "Verankere den Zustand, unterstützt zu werden: erinnere dich an Zeiten, in denen Hilfe da war, und projiziere das Bitten und Empfangen von Hilfe in die Zukunft. Deute Isolation in Verbindung um.",
                "Ankra e estado di ta sostení: rekordá momentonan ku yudansa tabata disponibel i proyektá den futuro pidi i risibí asistensia. Reenmarká isolashon komo konekshon.");
            // Technique text on healthy reciprocity with a colon after "reciprocity". The
            // translations keep that colon.
            AddDirect("Anchor healthy reciprocity: give with discernment and receive without shame. Use values filter to balance generosity with boundaries.",
                "Veranker gezonde wederkerigheid: geef met onderscheidingsvermogen en ontvang zonder schaamte. Gebruik een waardenfilter om vrijgevigheid en grenzen in balans te brengen.",
                "Ancla una reciprocidad sana: da con discernimiento y recibe sin vergüenza. Usa un filtro de valores para equilibrar la generosidad con los límites.",
                "Verankere gesunde Gegenseitigkeit: gib mit Unterscheidungsvermögen und empfange ohne Scham. Nutze einen Wertefilter, um Großzügigkeit und Grenzen auszubalancieren.",
                "Ankra resiprosidat salú: duna ku diserní i risibí sin berguensa. Usa un filter di balornan pa balansá generosidat ku limitenan.");
            // Technique text on installing patience. It has no special characters, and the key is
            // the whole string.
            AddDirect("Install patience by future-pacing long-term growth and anchoring satisfaction in steady progress. Reframe waiting as cultivation and refinement.",
                "Installeer geduld door groei op lange termijn in de toekomst te projecteren en voldoening in gestage vooruitgang te verankeren. Herkader wachten als cultiveren en verfijnen.",
                "Instala la paciencia proyectando al futuro el crecimiento a largo plazo y anclando la satisfacción en el progreso constante. Reencuadra la espera como cultivo y refinamiento.",
                "Installiere Geduld, indem du langfristiges Wachstum in die Zukunft projizierst und Zufriedenheit in stetigem Fortschritt verankerst. Deute Warten als Kultivieren und Verfeinern um.",
                "Instalá pasenshi dor di proyektá kresementu na largu plaso den futuro i ankra satisfakshon den progreso konstante. Reenmarká warda komo kultivá i refiná.");
            // Technique text on disciplined focus with "chunking-down" hyphenated. It differs from
            // the longer chunking key above, so both stay.
            AddDirect("Anchor disciplined focus and craft devotion. Use chunking-down and repetition cues to make mastery a daily embodied habit.",
                "Veranker gedisciplineerde focus en toewijding aan het ambacht. Gebruik opknippen en herhalingssignalen om meesterschap tot een dagelijkse, belichaamde gewoonte te maken.",
                "Ancla un enfoque disciplinado y la devoción al oficio. Usa la división en pasos y señales de repetición para que la maestría sea un hábito diario encarnado.",
                "Verankere disziplinierten Fokus und Hingabe an das Handwerk. Nutze Chunking-down und Wiederholungssignale, um Meisterschaft zu einer täglichen, verkörperten Gewohnheit zu machen.",
                "Ankra fokus disipliná i dedikashon na ofishi. Usa parti den pasonan chikí i señalnan di repetishon pa hasi maestria un kustumber diario den kurpa.");
            // Technique text on earned self-sufficiency, with "sensory-rich" hyphenated. The key
            // is the whole two-sentence string.
            AddDirect("Anchor the felt sense of earned self-sufficiency and worthiness. Use sensory-rich visualization of cultivated abundance to reinforce confidence and ease.",
                "Veranker het gevoelde besef van verdiende zelfredzaamheid en eigenwaarde. Gebruik een zintuiglijk rijke visualisatie van gecultiveerde overvloed om vertrouwen en gemak te versterken.",
                "Ancla la sensación sentida de autosuficiencia y valía ganadas. Usa una visualización rica en sentidos de la abundancia cultivada para reforzar la confianza y la soltura.",
                "Verankere das gefühlte Wissen um verdiente Selbstständigkeit und Selbstwert. Nutze eine sinnlich reiche Visualisierung kultivierter Fülle, um Zuversicht und Leichtigkeit zu stärken.",
                "Ankra e sintimentu di outosufisiensia i balor propio ku bo a gana. Usa un visualisashon riku na sentido di abundansia kultivá pa fortalesé konfiansa i fasilidat.");
            // Technique text on long-term stability, with "multigenerational" as one word. The
            // translations spell it out as "between generations" or similar.
            AddDirect("Anchor the state of long-term stability and legacy-building. Future-pace decisions that support multigenerational harmony and grounded prosperity.",
                "Veranker de toestand van stabiliteit op lange termijn en het opbouwen van een nalatenschap. Projecteer beslissingen in de toekomst die harmonie over generaties en geaarde welvaart ondersteunen.",
                "Ancla el estado de estabilidad a largo plazo y construcción de legado. Proyecta al futuro decisiones que sostengan la armonía entre generaciones y una prosperidad enraizada.",
                "Verankere den Zustand langfristiger Stabilität und des Aufbaus eines Vermächtnisses. Projiziere Entscheidungen in die Zukunft, die Harmonie über Generationen und geerdeten Wohlstand unterstützen.",
                "Ankra e estado di stabilidat na largu plaso i konstrukshon di herensia. Proyektá den futuro desishonnan ku ta sostené armonia entre generashonnan i prosperidat firme.");
            // The key contains a curly apostrophe in "beginner’s" and an em dash before "observe,
            // test, and improve".
            AddDirect("Anchor practical curiosity and beginner’s dedication to tangible skill. Use a cue to enter patient study mode—observe, test, and improve.",
                "Veranker praktische nieuwsgierigheid en de toewijding van een beginner aan tastbare vaardigheid. Gebruik een signaal om in een geduldige studiemodus te komen: observeer, test en verbeter.",
                "Ancla la curiosidad práctica y la dedicación de principiante a una habilidad tangible. Usa una señal para entrar en un modo de estudio paciente: observa, prueba y mejora.",
                "Verankere praktische Neugier und Anfängerhingabe an greifbares Können. Nutze ein Signal, um in einen geduldigen Lernmodus zu gehen – beobachten, testen und verbessern.",
                "Ankra kuriosidat práktiko i e dedikashon di un prinsipiante na un abilidat konkreto. Usa un señal pa drenta un modo di estudio ku pasenshi: observá, tèst i drecha.");
            // The key quotes "do the work" with escaped double quotes and uses an em dash before
            // "calm, consistent, and methodical execution".
            AddDirect("Anchor reliability and steady follow-through. Use a cue to access the state of \"do the work\"—calm, consistent, and methodical execution.",
                "Veranker betrouwbaarheid en gestage opvolging. Gebruik een signaal om de toestand 'gewoon het werk doen' op te roepen: kalme, consequente en methodische uitvoering.",
                "Ancla la fiabilidad y el seguimiento constante. Usa una señal para acceder al estado de \"hacer el trabajo\": ejecución serena, constante y metódica.",
                "Verankere Verlässlichkeit und stetiges Dranbleiben. Nutze ein Signal, um den Zustand \"die Arbeit tun\" abzurufen – ruhige, beständige und methodische Umsetzung.",
                "Ankra konfiabilidat i sigimentu konstante. Usa un señal pa yega na e estado di \"hasi e trabou\": ehekushon trankil, konsistente i metódiko.");
            // The key writes "body/home/resources" with two slashes. The translations list the
            // three nouns with commas.
            AddDirect("Anchor nurturing practicality: caring for body/home/resources with love and structure. Use future pacing to rehearse sustainable routines.",
                "Veranker koesterende praktischheid: zorg voor lichaam, huis en middelen met liefde en structuur. Gebruik future pacing om duurzame routines te repeteren.",
                "Ancla una practicidad nutricia: cuidar el cuerpo, el hogar y los recursos con amor y estructura. Usa la proyección al futuro para ensayar rutinas sostenibles.",
                "Verankere nährende Praxisnähe: für Körper, Zuhause und Ressourcen mit Liebe und Struktur sorgen. Nutze Future Pacing, um nachhaltige Routinen zu proben.",
                "Ankra un sentido práktiko ku ta kuida: kuida kurpa, kas i rekursonan ku amor i struktura. Usa proyekshon den futuro pa ensayá rutinanan sostenibel.");
            // Last minor note. It mentions "stewardship of resources", and its key ends "over
            // impulse."
            AddDirect("Anchor grounded authority and wise stewardship of resources. Use a cue to access calm leadership that values stability and ethics over impulse.",
                "Veranker geaarde autoriteit en wijs rentmeesterschap over middelen. Gebruik een signaal om kalm leiderschap op te roepen dat stabiliteit en ethiek boven impuls stelt.",
                "Ancla una autoridad enraizada y una sabia administración de los recursos. Usa una señal para acceder a un liderazgo sereno que valora la estabilidad y la ética por encima del impulso.",
                "Verankere geerdete Autorität und weise Verwaltung von Ressourcen. Nutze ein Signal, um ruhige Führung abzurufen, die Stabilität und Ethik über den Impuls stellt.",
                "Ankra outoridat firme i un administrashon sabí di rekursonan. Usa un señal pa yega na liderazgo trankil ku ta valorá stabilidat i étika mas ku impulso.");

            // Tiny practices of the minor arcana (TarotEngine.MinorSuits).
            AddDirect("Visualize one creative goal for 2 minutes.",
                "Visualiseer twee minuten lang één creatief doel.",
                "Visualiza un objetivo creativo durante 2 minutos.",
                "Visualisiere 2 Minuten lang ein kreatives Ziel.",
                "Visualisá un meta kreativo durante 2 minüt.");
            // Tiny practice. Like the others in this group, it is a single short sentence ending
            // in a period, and that period is part of the key.
            AddDirect("Take a micro-action on a personal project.",
                "Zet een micro-stap in een persoonlijk project.",
                "Da un micropaso en un proyecto personal.",
                "Mache einen Mikroschritt in einem persönlichen Projekt.",
                "Tuma un mikro-akshon den un proyekto personal.");
            // Tiny practice ending in "today." The Papiamento text uses "awe" for that word, the
            // Dutch text moves "vandaag" to the front.
            AddDirect("Write down one small goal for growth today.",
                "Schrijf vandaag één klein groeidoel op.",
                "Escribe hoy un pequeño objetivo de crecimiento.",
                "Schreibe heute ein kleines Wachstumsziel auf.",
                "Skirbi awe un meta chikí pa kresementu.");
            // Tiny practice of one sentence. The translations keep the choice between stretching
            // or moving.
            AddDirect("Stretch or move your body with intention.",
                "Rek je uit of beweeg je lichaam met intentie.",
                "Estírate o mueve tu cuerpo con intención.",
                "Dehne dich oder bewege deinen Körper mit Absicht.",
                "Strech òf move bo kurpa ku intenshon.");
            // Tiny practice on a recent obstacle. Dutch renders "Reflect briefly" as a phrase
            // meaning "stand still for a moment by".
            AddDirect("Reflect briefly on a recent obstacle.",
                "Sta kort stil bij een recent obstakel.",
                "Reflexiona brevemente sobre un obstáculo reciente.",
                "Denke kurz über ein kürzliches Hindernis nach.",
                "Reflehá un ratu riba un obstákulo resien.");
            // All five texts fit on one line. The call is the same as the wrapped ones; only its
            // layout differs.
            AddDirect("Acknowledge one success.", "Erken één succes.", "Reconoce un éxito.", "Würdige einen Erfolg.", "Rekonosé un éksito.");
            // The key writes "1 min" in short form. The Dutch, Spanish and German texts spell out
            // "minute" and keep the digit 1.
            AddDirect("Breathe consciously for 1 min, focus on persistence.",
                "Adem 1 minuut bewust en richt je op volharding.",
                "Respira conscientemente durante 1 minuto, centrándote en la persistencia.",
                "Atme 1 Minute bewusst und konzentriere dich auf Beharrlichkeit.",
                "Hala rosea konsientemente pa 1 minüt, fokus riba persistensia.");
            // The key holds the digit 3. Every translation keeps 3 as a digit.
            AddDirect("Take 3 focused actions rapidly.", "Zet snel 3 gerichte stappen.", "Realiza rápidamente 3 acciones enfocadas.", "Setze rasch 3 fokussierte Handlungen.", "Tuma 3 akshon enfoká lihé.");
            // Tiny practice on one small courageous act, given on a single line like the entry
            // above.
            AddDirect("Do one small courageous act.", "Doe één kleine moedige daad.", "Haz un pequeño acto valiente.", "Tu eine kleine mutige Tat.", "Hasi un akto chikí di kurashi.");
            // Tiny practice about completing one duty today. Each translation keeps "today" at the
            // end or moves it as its grammar needs.
            AddDirect("Note one duty you can complete today.",
                "Noteer één taak die je vandaag kunt afronden.",
                "Anota un deber que puedas completar hoy.",
                "Notiere eine Pflicht, die du heute erledigen kannst.",
                "Nota un deber ku bo por kompletá awe.");
            // "Read or research one short idea." differs from the later key "Read one short
            // idea.", so both keep their own entries.
            AddDirect("Read or research one short idea.", "Lees of onderzoek één kort idee.", "Lee o investiga una idea breve.", "Lies oder recherchiere eine kurze Idee.", "Lesa òf investigá un idea kòrtiku.");
            // Tiny practice with "briskly". The Papiamento text renders it as moving the body with
            // energy.
            AddDirect("Move briskly or take one energetic action.",
                "Beweeg stevig of zet één energieke stap.",
                "Muévete con brío o realiza una acción enérgica.",
                "Bewege dich zügig oder setze eine energische Handlung.",
                "Move bo kurpa ku energia òf tuma un akshon enérgiko.");
            // Tiny practice on nurturing a small creative project. Every translation keeps "small"
            // and "creative".
            AddDirect("Nurture a small creative project.", "Verzorg een klein creatief project.", "Nutre un pequeño proyecto creativo.", "Pflege ein kleines kreatives Projekt.", "Kuida un proyekto kreativo chikí.");
            // Tiny practice on one area of mastery. The Dutch text rephrases it as an area in
            // which one has mastery.
            AddDirect("Reflect on one area of mastery.",
                "Sta stil bij één gebied waarin je meesterschap hebt.",
                "Reflexiona sobre un área de maestría.",
                "Denke über einen Bereich deiner Meisterschaft nach.",
                "Reflehá riba un área di maestria.");
            // Tiny practice on writing one feeling in a journal. It is given on a single line.
            AddDirect("Write one feeling in your journal.", "Schrijf één gevoel op in je dagboek.", "Escribe un sentimiento en tu diario.", "Schreibe ein Gefühl in dein Tagebuch.", "Skirbi un sintimentu den bo diario.");
            // Tiny practice on sending a kind message. It is given on a single line.
            AddDirect("Send a kind message to someone.", "Stuur iemand een vriendelijk bericht.", "Envía un mensaje amable a alguien.", "Schicke jemandem eine freundliche Nachricht.", "Manda un hende un mensahe amabel.");
            // Tiny practice on one thing to appreciate today. The key ends with "today." and its
            // period.
            AddDirect("Note one thing to appreciate today.", "Noteer vandaag één ding om te waarderen.", "Anota hoy una cosa que agradecer.", "Notiere heute eine Sache, die du wertschätzt.", "Nota awe un kos pa apresiá.");
            // The key writes the range "1-2 minutes" with a hyphen. Dutch renders it as "1 à 2",
            // and the other three keep "1-2".
            AddDirect("Sit quietly for 1-2 minutes.", "Zit 1 à 2 minuten stil.", "Siéntate en silencio durante 1-2 minutos.", "Sitze 1-2 Minuten still.", "Sinta ketu pa 1-2 minüt.");
            // Tiny practice on one small attachment. The translations keep the two verbs, identify
            // and release.
            AddDirect("Identify and release one small attachment.",
                "Herken één kleine gehechtheid en laat die los.",
                "Identifica y suelta un pequeño apego.",
                "Erkenne eine kleine Anhaftung und lass sie los.",
                "Identifiká i soltá un apego chikí.");
            // Tiny practice on one fond memory. It is given on a single line.
            AddDirect("Recall one fond memory.", "Haal één dierbare herinnering op.", "Recuerda un recuerdo querido.", "Rufe dir eine liebe Erinnerung ins Gedächtnis.", "Rekordá un rekuerdo stimá.");
            // "Visualize one creative scenario." differs from "Visualize one creative goal for 2
            // minutes." at the start of this group, so both keep their own entries.
            AddDirect("Visualize one creative scenario.", "Visualiseer één creatief scenario.", "Visualiza un escenario creativo.", "Visualisiere ein kreatives Szenario.", "Visualisá un esenario kreativo.");
            // Tiny practice on one thing to leave behind. It is given on a single line.
            AddDirect("Consider one thing to leave behind.", "Overweeg één ding om achter te laten.", "Considera una cosa que dejar atrás.", "Überlege, was du hinter dir lassen kannst.", "Konsiderá un kos pa laga atras.");
            // Tiny practice on smiling and appreciating one joy. It is given on a single line.
            AddDirect("Smile and appreciate one joy.", "Glimlach en waardeer één vreugde.", "Sonríe y aprecia una alegría.", "Lächle und würdige eine Freude.", "Sonrei i apresiá un alegria.");
            // Tiny practice on a recent emotional resolution. Dutch renders "resolution" as
            // "afronding".
            AddDirect("Reflect on a recent emotional resolution.",
                "Sta stil bij een recente emotionele afronding.",
                "Reflexiona sobre una resolución emocional reciente.",
                "Denke über eine kürzliche emotionale Klärung nach.",
                "Reflehá riba un resolushon emoshonal resien.");
            // Tiny practice on asking oneself one small question. It is given on a single line.
            AddDirect("Ask yourself one small question.", "Stel jezelf één kleine vraag.", "Hazte una pequeña pregunta.", "Stelle dir eine kleine Frage.", "Hasi bo mes un pregunta chikí.");
            // Tiny practice with "mini adventure" as two words. Dutch and German hyphenate the
            // term, Spanish writes it as one word.
            AddDirect("Take a mini adventure in thought or action.",
                "Beleef een mini-avontuur in gedachte of daad.",
                "Vive una miniaventura en pensamiento o acción.",
                "Erlebe ein Mini-Abenteuer in Gedanken oder Tat.",
                "Hasi un mini-aventura den pensamentu òf akshon.");
            // Tiny practice on briefly feeling for another person. Each translation uses its own
            // idiom for empathy.
            AddDirect("Feel for another person briefly.", "Leef je even in een ander in.", "Siente por otra persona un momento.", "Fühle dich kurz in einen anderen Menschen ein.", "Sinti un ratu pa otro hende.");
            // "Observe one emotional pattern." differs from "Observe one thought pattern." below,
            // so both entries stay.
            AddDirect("Observe one emotional pattern.", "Observeer één emotioneel patroon.", "Observa un patrón emocional.", "Beobachte ein emotionales Muster.", "Observá un patron emoshonal.");
            // The key writes "2 minutes" as a digit. Dutch spells it as "twee minuten", and the
            // other three keep the digit.
            AddDirect("Clear your desk or mind for 2 minutes.",
                "Ruim twee minuten je bureau of je hoofd op.",
                "Despeja tu escritorio o tu mente durante 2 minutos.",
                "Räume 2 Minuten lang deinen Schreibtisch oder deinen Kopf auf.",
                "Limpia bo lesenaar òf bo mente pa 2 minüt.");
            // Tiny practice on making one small choice consciously. It is given on a single line.
            AddDirect("Make one small choice consciously.", "Maak bewust één kleine keuze.", "Toma una pequeña decisión de forma consciente.", "Triff bewusst eine kleine Wahl.", "Hasi un eskoho chikí konsientemente.");
            // Tiny practice on one limiting thought to release. The translations keep "one" as the
            // count word.
            AddDirect("Identify one limiting thought to release.",
                "Herken één beperkende gedachte om los te laten.",
                "Identifica un pensamiento limitante que soltar.",
                "Erkenne einen einschränkenden Gedanken, den du loslassen kannst.",
                "Identifiká un pensamentu limitante pa soltá.");
            // The key writes "1 minute" as a digit. Every translation keeps the digit 1.
            AddDirect("Close eyes and breathe slowly for 1 minute.",
                "Sluit je ogen en adem 1 minuut langzaam.",
                "Cierra los ojos y respira despacio durante 1 minuto.",
                "Schließe die Augen und atme 1 Minute langsam.",
                "Sera bo wowonan i hala rosea poko poko pa 1 minüt.");
            // Tiny practice on one verbal or inner assertion. The translations state that it is
            // spoken aloud or inward.
            AddDirect("Practice one verbal or inner assertion.",
                "Oefen één hardop uitgesproken of innerlijke zelfbevestiging.",
                "Practica una afirmación de ti, en voz alta o interior.",
                "Übe eine ausgesprochene oder innere Selbstbehauptung.",
                "Praktiká un afirmashon verbal òf interno di bo mes.");
            // Tiny practice on listing one step to move forward. It is given on a single line.
            AddDirect("List one step to move forward.", "Noem één stap om verder te komen.", "Anota un paso para avanzar.", "Nenne einen Schritt, um voranzukommen.", "Nota un paso pa sigui dilanti.");
            // Tiny practice on planning one clever action. It is given on a single line.
            AddDirect("Plan one clever action.", "Plan één slimme handeling.", "Planea una acción ingeniosa.", "Plane eine kluge Handlung.", "Planifiká un akshon inteligente.");
            // Tiny practice on one limitation, with "without judgment" at the end. Dutch moves
            // that phrase to the front.
            AddDirect("Reflect on one limitation without judgment.",
                "Sta zonder oordeel stil bij één beperking.",
                "Reflexiona sobre una limitación sin juzgar.",
                "Denke ohne Urteil über eine Begrenzung nach.",
                "Reflehá riba un limitashon sin husga.");
            // The key writes "5 slow deep breaths" with the digit 5. German writes "5-mal",
            // Papiamento "5 biaha".
            AddDirect("Do 5 slow deep breaths.", "Adem 5 keer langzaam en diep.", "Haz 5 respiraciones lentas y profundas.", "Atme 5-mal langsam und tief.", "Hala rosea profundo i lento 5 biaha.");
            // Tiny practice on closing one task. It is given on a single line.
            AddDirect("Acknowledge closure on one task.", "Erken de afsluiting van één taak.", "Reconoce el cierre de una tarea.", "Würdige den Abschluss einer Aufgabe.", "Rekonosé e kompletashon di un tarea.");
            // "Read one short idea." is shorter than "Read or research one short idea." above.
            // Both keys stay because AddDirect keeps distinct strings apart.
            AddDirect("Read one short idea.", "Lees één kort idee.", "Lee una idea breve.", "Lies eine kurze Idee.", "Lesa un idea kòrtiku.");
            // Tiny practice on one precise action taken quickly. It is given on a single line.
            AddDirect("Take one precise action quickly.", "Zet snel één precieze stap.", "Realiza rápido una acción precisa.", "Setze rasch eine präzise Handlung.", "Tuma un akshon presiso lihé.");
            // Tiny practice on briefly reflecting on an insight. The translations add an article
            // before "insight".
            AddDirect("Reflect briefly on insight.", "Sta kort stil bij een inzicht.", "Reflexiona brevemente sobre una comprensión.", "Denke kurz über eine Einsicht nach.", "Reflehá un ratu riba un komprenshon.");
            // Tiny practice on one thought pattern. It is the counterpart of the emotional-pattern
            // key above, and a separate entry.
            AddDirect("Observe one thought pattern.", "Observeer één gedachtepatroon.", "Observa un patrón de pensamiento.", "Beobachte ein Gedankenmuster.", "Observá un patron di pensamentu.");
            // Tiny practice on one resource or comfort. It is given on a single line.
            AddDirect("Note one resource or comfort.", "Noteer één hulpbron of bron van comfort.", "Anota un recurso o una comodidad.", "Notiere eine Ressource oder eine Annehmlichkeit.", "Nota un rekurso òf un komodidat.");
            // Tiny practice on adjusting one small routine. It is given on a single line.
            AddDirect("Adjust one small routine.", "Pas één kleine routine aan.", "Ajusta una pequeña rutina.", "Passe eine kleine Routine an.", "Ahustá un rutina chikí.");
            // Tiny practice on briefly practising one practical skill. It is wrapped over five
            // lines like the longer entries.
            AddDirect("Practice one practical skill briefly.",
                "Oefen kort één praktische vaardigheid.",
                "Practica brevemente una habilidad práctica.",
                "Übe kurz eine praktische Fertigkeit.",
                "Praktiká un ratu un abilidat práktiko.");
            // Tiny practice on one grounding action. Each translation finds its own word for
            // "grounding".
            AddDirect("Take one grounding action.", "Zet één aardende stap.", "Realiza una acción que te enraíce.", "Setze eine erdende Handlung.", "Tuma un akshon ku ta pone bo firme riba tera.");
            // Tiny practice on one area to improve. It is given on a single line.
            AddDirect("Identify one area to improve.", "Kies één gebied om te verbeteren.", "Identifica un área que mejorar.", "Finde einen Bereich, den du verbessern kannst.", "Identifiká un área pa drecha.");
            // Tiny practice on offering one kind gesture. It is given on a single line.
            AddDirect("Offer one kind gesture.", "Bied één vriendelijk gebaar aan.", "Ofrece un gesto amable.", "Biete eine freundliche Geste an.", "Ofresé un gesto amabel.");
            // The key writes "1 min" in short form followed by "mindfully". The translations spell
            // out "minute".
            AddDirect("Wait or observe 1 min mindfully.",
                "Wacht of observeer 1 minuut aandachtig.",
                "Espera u observa con atención plena durante 1 minuto.",
                "Warte oder beobachte 1 Minute achtsam.",
                "Warda òf observá ku atenshon plena pa 1 minüt.");
            // Tiny practice on working carefully on one skill. It is given on a single line.
            AddDirect("Work on one skill carefully.", "Werk zorgvuldig aan één vaardigheid.", "Trabaja con cuidado en una habilidad.", "Arbeite sorgfältig an einer Fertigkeit.", "Traha ku kuidou riba un abilidat.");
            // Tiny practice on enjoying one small comfort. It is given on a single line.
            AddDirect("Enjoy one small comfort.", "Geniet van één klein comfort.", "Disfruta de una pequeña comodidad.", "Genieße eine kleine Annehmlichkeit.", "Gosa di un komodidat chikí.");
            // Tiny practice on one success or resource. It differs from "Acknowledge one success."
            // above, so both entries stay.
            AddDirect("Appreciate one success or resource.", "Waardeer één succes of hulpbron.", "Aprecia un éxito o un recurso.", "Würdige einen Erfolg oder eine Ressource.", "Apresiá un éksito òf un rekurso.");
            // Tiny practice on learning a small fact or skill. It is given on a single line.
            AddDirect("Learn a small fact or skill.", "Leer een klein feit of een kleine vaardigheid.", "Aprende un dato o una habilidad pequeña.", "Lerne eine kleine Tatsache oder Fertigkeit.", "Siña un dato òf abilidat chikí.");
            // Tiny practice on one consistent action. It is given on a single line.
            AddDirect("Take one consistent action.", "Zet één consequente stap.", "Realiza una acción constante.", "Setze eine beständige Handlung.", "Tuma un akshon konsistente.");
            // Tiny practice on caring for something tangible. It is given on a single line.
            AddDirect("Care for something tangible.", "Zorg voor iets tastbaars.", "Cuida algo tangible.", "Kümmere dich um etwas Greifbares.", "Kuida algu konkreto.");
            // Last tiny practice, about observing one area of expertise. It is given on a single
            // line.
            AddDirect("Observe one area of expertise.", "Observeer één gebied van deskundigheid.", "Observa un área de pericia.", "Beobachte einen Bereich deiner Expertise.", "Observá un área di ekspertisia.");

            // Tags, planets, alchemical stages, suits and the placeholder card name that no other table holds.
            AddDirect("inner wisdom", "innerlijke wijsheid", "sabiduría interior", "innere Weisheit", "sabiduria interno");
            // Tag key in lower case, like "inner wisdom" just above. The translations are lower
            // case too, so a tag shows with the same casing in every language.
            AddDirect("new perspective", "nieuw perspectief", "nueva perspectiva", "neue Perspektive", "perspektiva nobo");
            // Planet name whose Dutch and German texts equal the English one. The call still gives
            // all four texts so that Spanish and Papiamento get "Urano".
            AddDirect("Uranus", "Uranus", "Urano", "Uranus", "Urano");
            // Planet name; here every language has its own spelling.
            AddDirect("Neptune", "Neptunus", "Neptuno", "Neptun", "Neptuno");
            // Planet name whose Dutch, German and Papiamento texts equal the English one, while
            // Spanish adds an accent.
            AddDirect("Pluto", "Pluto", "Plutón", "Pluto", "Pluto");
            // Alchemical stage name. The key is capitalised, and the translations are too.
            AddDirect("Sulfur", "Zwavel", "Azufre", "Schwefel", "Suafel");
            // Alchemical stage name given on a single line.
            AddDirect("Salt", "Zout", "Sal", "Salz", "Salu");
            // Alchemical stage name; each language has its own spelling.
            AddDirect("Quintessence", "Kwintessens", "Quintaesencia", "Quintessenz", "Kintaesensia");
            // Name entry "Void", listed with the alchemical stage names.
            AddDirect("Void", "Leegte", "Vacío", "Leere", "Bashidat");
            // Suit name matching the TarotSuit value Wands, the first suit that
            // TreeOfLifeEngine.GetWorldForSuit maps to a world and that
            // AdvisorEngine.FocusForDecan maps to the creativity focus.
            AddDirect("Wands", "Staven", "Bastos", "Stäbe", "Bastonnan");
            // Suit name matching TarotSuit.Swords, which AdvisorEngine.FocusForDecan maps to the
            // introspection focus.
            AddDirect("Swords", "Zwaarden", "Espadas", "Schwerter", "Spadanan");
            // Suit name matching TarotSuit.Pentacles, the last suit in GetWorldForSuit's range.
            // German uses "Münzen" here, which only changes what is shown.
            AddDirect("Pentacles", "Pentakels", "Pentáculos", "Münzen", "Pentakelnan");
            // Display name "Unknown". TreeOfLifeEngine returns TarotCoordinate.Unknown() for a
            // card it cannot place, and this entry translates that name where it is shown.
            AddDirect("Unknown", "Onbekend", "Desconocido", "Unbekannt", "Deskonosí");

            // Property names of the daily result, shown in the integration tab's dump.
            AddDirect("Sun Sign", "Zonneteken", "Signo solar", "Sonnenzeichen", "Signo di solo");
            // Label for DailyTarotResult.MoonSign, which DailyTarotHoroscopeEngine.Generate fills
            // from TarotEngine.GetZodiacForDegree of the moon's ecliptic longitude.
            AddDirect("Moon Sign", "Maanteken", "Signo lunar", "Mondzeichen", "Signo di luna");
            // Label for DailyTarotResult.SunDegree, the sun's ecliptic longitude from
            // AstronomyService.GetSunEclipticLongitude.
            AddDirect("Sun Degree", "Zonnegraad", "Grado solar", "Sonnengrad", "Grado di solo");
            // Label for DailyTarotResult.MoonDegree, the moon's ecliptic longitude from
            // AstronomyService.GetMoonEclipticLongitude.
            AddDirect("Moon Degree", "Maangraad", "Grado lunar", "Mondgrad", "Grado di luna");
            // Label for DailyTarotResult.DayRuler, which Generate takes from
            // PlanetaryRulerService.GetDayRuler(date).
            AddDirect("Day Ruler", "Dagheerser", "Regente del día", "Tagesherrscher", "Regente di dia");
            // Label for DailyTarotResult.HourRuler. Generate gets it from
            // PlanetaryRulerService.GetHourRuler with the user, and passes the same value to
            // TarotPracticeEngine.GetPracticeFor.
            AddDirect("Hour Ruler", "Uurheerser", "Regente de la hora", "Stundenherrscher", "Regente di ora");
            // Label for DailyTarotResult.MajorArcana, the Major card that
            // TarotEngine.GetTarotForSun returns for the sun's degree.
            AddDirect("Major Arcana", "Grote Arcana", "Arcanos mayores", "Große Arkana", "Arkano mayor");
            // Label for DailyTarotResult.MinorArcana, the Minor card from the same GetTarotForSun
            // result.
            AddDirect("Minor Arcana", "Kleine Arcana", "Arcanos menores", "Kleine Arkana", "Arkano menor");
            // Label for DailyTarotResult.DecanArcana, the DecanMinor card, which Generate also
            // hands to TarotPracticeEngine.GetPracticeFor.
            AddDirect("Decan Arcana", "Decaankaart", "Arcano del decanato", "Dekan-Arkanum", "Arkano di dekanato");
            // Label for DailyTarotResult.SoulContractMessage, the text from
            // SoulContractEngine.GetMessage for the persona and the sun's major and minor cards.
            AddDirect("Soul Contract Message", "Zielscontractboodschap", "Mensaje del contrato del alma", "Botschaft des Seelenvertrags", "Mensahe di kontrato di alma");
            // Label for a card's name in the dump. It is capitalised word by word, like the other
            // property labels.
            AddDirect("Card Name", "Kaartnaam", "Nombre de la carta", "Kartenname", "Nòmber di karchi");
            // Label whose Dutch text equals the English one. The call still gives all four texts.
            AddDirect("Tags", "Tags", "Etiquetas", "Schlagwörter", "Etiketanan");
            // Label for a card's planets, next to the planet names registered above.
            AddDirect("Planets", "Planeten", "Planetas", "Planeten", "Planetanan");
            // Label for a card's anchor, the HebrewAnchor that TreeOfLifeEngine.GetPathForMajor
            // reads from TarotEngine.MajorSuit.
            AddDirect("Anchor", "Anker", "Ancla", "Anker", "Ankra");
            // Label for a card's suit, the TarotSuit that TreeOfLifeEngine uses to choose the
            // Kabbalistic world. Spanish and Papiamento both use "Palo".
            AddDirect("Suit", "Kleur", "Palo", "Farbe", "Palo");
            // Label for the card number. TreeOfLifeEngine.GetMinorCoordinate places numbers 1-10
            // on the sephira of that number; for example 3 gives (Sefira)3.
            AddDirect("Card Number", "Kaartnummer", "Número de carta", "Kartennummer", "Número di karchi");
            // Label for a ruler value. It is the single word "Ruler", unlike the "Day Ruler" and
            // "Hour Ruler" labels above.
            AddDirect("Ruler", "Heerser", "Regente", "Herrscher", "Regente");
            // Label for a start degree; its partner is "End Degree" below.
            AddDirect("Start Degree", "Begingraad", "Grado inicial", "Anfangsgrad", "Grado di kuminsamentu");
            // Label for an end degree. The Spanish and Papiamento texts happen to match, but each
            // is still passed in its own position.
            AddDirect("End Degree", "Eindgraad", "Grado final", "Endgrad", "Grado final");
            // Label for a current degree, next to the start and end degree labels.
            AddDirect("Current Degree", "Huidige graad", "Grado actual", "Aktueller Grad", "Grado aktual");
            // Label for a card's meaning, given on a single line.
            AddDirect("Meaning", "Betekenis", "Significado", "Bedeutung", "Nifikashon");
            // Label for the tiny practice, the kind of text registered in the group above.
            AddDirect("Tiny Practice", "Korte oefening", "Práctica breve", "Kurze Übung", "Práktika kòrtiku");
            // Label for a card, given on a single line.
            AddDirect("Card", "Kaart", "Carta", "Karte", "Karchi");
            // Label for a ruling planet. Spanish and Papiamento share the same text.
            AddDirect("Ruling Planet", "Heersende planeet", "Planeta regente", "Herrschender Planet", "Planeta regente");
            // Last label, for a title. Dutch and German use the same word, "Titel".
            AddDirect("Title", "Titel", "Título", "Titel", "Título");
        }
    }
}
