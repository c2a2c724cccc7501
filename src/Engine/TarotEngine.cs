/*
 * Holds the built-in tarot tables and answers lookups against them: cards by name, number, suit or
 * ruling planet, and the cards tied to a Sun position given in ecliptic degrees. A degree is
 * folded into 0–360 and split into a zodiac sign of 30° and a whole degree within it. That pair
 * picks one of three pip cards through ZodiacToMinor, while a separate equal slicing of the circle
 * into 22 parts picks a major card. Cards a lookup finds go through ApplyContent, which overlays
 * fields from the catalog TarotContentLoader supplies when one is available. Static initializers
 * depend on declaration order, because ZodiacToMinor is built from MinorSuits and the major degree
 * map from MajorSuit. Misses give "Unknown" placeholder cards, -1, empty lists or empty text
 * entries rather than exceptions.
 */
using LorviVan.Entities;
using LorviVan.Entities.TarotContent;
using LorviVan.Engine.Decans;
using LorviVan.Enum;
using LorviVan.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorviVan.Engine;

/// <summary>
/// Every member is static, so nothing is kept per instance. The readonly modifier only fixes the
/// field references: the lists and dictionaries themselves are shared, and a change made to them
/// through one caller is seen by all later lookups.
/// </summary>
public class TarotEngine
{
    /// <summary>
    /// NLP and somatic text for the 22 major cards, keyed by the same 0–21 index as MajorSuit.
    /// GetMajorCardNlpSomatic reaches an entry by turning a card name into that index with
    /// GetMajorNumber. Reordering MajorSuit without renumbering these keys would pair cards with
    /// another card's text.
    /// </summary>
    private static readonly Dictionary<int, TarotNlpSomaticEntry> _majorNlpSomaticByIndex = new()
    {
        [0] = new TarotNlpSomaticEntry(
            "Beginner’s Mind & Permission to Start",
            "Install a 'begin' state: drop perfectionism, future-pace a small first step, and anchor lightness + curiosity. Use a micro-commitment script: 'One step, now.'",
            "Somatic: soften jaw/shoulders, open chest, and let breath rise a little higher. Feel springy feet and relaxed hands—readiness without tension."),
        [1] = new TarotNlpSomaticEntry(
            "Agency Anchor & Intentional Focus",
            "Anchor agency: shift from passive thinking to chosen direction. Use submodalities to brighten the desired outcome, then link it to a physical cue for instant focus.",
            "Somatic: upright spine, steady gaze, engaged core. Feel warmth in solar plexus and a clean, deliberate exhale before action."),
        [2] = new TarotNlpSomaticEntry(
            "Inner Listening & Signal Detection",
            "Access quiet intuition: run a brief 'internal check'—what is known without proof? Use a pause pattern + sensory calibration to separate noise from signal.",
            "Somatic: soften belly, slow breath, relax brow/eyes. Feel a still pool in the lower abdomen; hands relaxed, attention inward."),
        [3] = new TarotNlpSomaticEntry(
            "Nurture-to-Grow & Creative Containment",
            "Reframe creation as cultivation: future-pace steady care, schedule one nourishing act, and anchor 'I grow what I feed.'",
            "Somatic: warm belly/hips, deeper diaphragmatic breathing. Feel grounded pelvis and open heart—safe, fertile stability."),
        [4] = new TarotNlpSomaticEntry(
            "Boundary, Structure & Command State",
            "Install a calm command state: define rules, roles, and priorities. Use a values filter to make decisions clean, then anchor firmness without aggression.",
            "Somatic: feet grounded, spine tall, shoulders down. Feel weight centered through hips; voice/breath steady and controlled."),
        [5] = new TarotNlpSomaticEntry(
            "Belief Reframe & Meaning Alignment",
            "Reframe inherited beliefs into chosen principles. Use meta-model questions to test assumptions, then future-pace behavior that matches the chosen code.",
            "Somatic: open throat/chest for truthful speech. Slow exhale, relaxed jaw; feel stability in the back body (spine support)."),
        [6] = new TarotNlpSomaticEntry(
            "Choice Integration & Heart-Led Selection",
            "Use parts-integration to unify desire + duty. Clarify the true 'yes' with a values check, then anchor commitment to the chosen path.",
            "Somatic: heart warmth with grounded legs. Notice breath becomes smooth when aligned; shoulders soften when the choice is true."),
        [7] = new TarotNlpSomaticEntry(
            "Directional Momentum & Self-Discipline",
            "Anchor 'drive with control': set a target, chunk into steps, and install a go-cue. Add a pause-check to keep momentum precise.",
            "Somatic: engaged legs/core, forward energy through torso. Breath rhythmic; hands steady—power that stays guided."),
        [8] = new TarotNlpSomaticEntry(
            "Courage Calibration & Gentle Power",
            "Anchor courage as softness-with-strength: reframe fear into energy and install a calm dominance over impulse. Use breathing + self-talk to stabilize.",
            "Somatic: heart steady, belly relaxed, shoulders loose. Feel strength in spine and hips; exhale lengthens to signal safety."),
        [9] = new TarotNlpSomaticEntry(
            "Withdrawal for Wisdom & Focus Reset",
            "Use pattern interrupt via intentional solitude: reduce inputs, ask one clean question, and anchor clarity returning from silence.",
            "Somatic: downshift nervous system—slow breath, relaxed face. Feel stillness in chest and a gentle 'light' behind the eyes."),
        [10] = new TarotNlpSomaticEntry(
            "Cycle Awareness & Flexibility Anchor",
            "Reframe change as rotation, not punishment. Future-pace adaptability: 'When it turns, I adjust.' Install a flexibility cue for uncertainty.",
            "Somatic: loosen grip in hands/forearms, soften knees. Breath stays mobile; feel hips ready to pivot rather than brace."),
        [11] = new TarotNlpSomaticEntry(
            "Balance, Integrity & Self-Correction",
            "Install self-correction: check inputs/outputs, name truth precisely, and adjust behavior. Anchor impartial clarity—fair, not harsh.",
            "Somatic: symmetrical posture, steady gaze, calm diaphragm. Feel weight evenly distributed; breath clean and measured."),
        [12] = new TarotNlpSomaticEntry(
            "Perspective Shift & Release Control",
            "Use reframing by inversion: 'What if this pause is the path?' Anchor patience, and future-pace insight emerging when forcing stops.",
            "Somatic: soften neck/shoulders, slow exhale. Feel gentle traction through spine; allow blood/heat to move—relax the need to act."),
        [13] = new TarotNlpSomaticEntry(
            "Endings → Renewal & Identity Update",
            "Reframe endings as completion. Use timeline work to close the old chapter, then install a renewed identity statement and future-pace new behavior.",
            "Somatic: long exhale, release in chest/belly. Feel heaviness drop from shoulders; then a fresh inhale that signals new space."),
        [14] = new TarotNlpSomaticEntry(
            "Alchemical Blending & Nervous System Regulation",
            "Install moderation: blend extremes into one workable rhythm. Anchor calm pacing (breath + tempo) and future-pace consistent balance.",
            "Somatic: smooth, even breathing; relaxed jaw. Feel gentle warmth in heart and belly; movements slow and coordinated."),
        [15] = new TarotNlpSomaticEntry(
            "Compulsion Break & Shadow Ownership",
            "Expose the hook: name the trigger → craving → payoff. Use pattern interrupt + reframe to choose power over impulse. Anchor 'I choose, not the craving.'",
            "Somatic: notice tightening in throat/solar plexus; soften and lengthen exhale. Unclench hands, ground feet, relax eyes to regain control."),
        [16] = new TarotNlpSomaticEntry(
            "Collapse Illusion & Rapid Rebuild",
            "Reframe disruption as truth revealed. Use post-event integration: extract the lesson, choose the rebuild priority, and future-pace resilient action.",
            "Somatic: discharge shock—slow exhale, widen peripheral vision. Feel feet, relax shoulders; let tremor/heat move out safely."),
        [17] = new TarotNlpSomaticEntry(
            "Hope Installation & Future-Paced Healing",
            "Install hope as a trainable state: visualize the healed future with sensory detail, then anchor the feeling to a cue for daily access.",
            "Somatic: open chest, relaxed belly, softer gaze. Breath becomes cool and spacious; feel gentle uplift through sternum."),
        [18] = new TarotNlpSomaticEntry(
            "Uncertainty Navigation & Fear Defusion",
            "Defuse fear by separating imagination from evidence. Use submodalities to shrink scary imagery, then anchor curiosity: 'What is actually here?'",
            "Somatic: calm the gut—slow exhale, soften belly, relax brow. Ground feet; keep breath low and steady to reduce anxiety."),
        [19] = new TarotNlpSomaticEntry(
            "Vitality Anchor & Authentic Radiance",
            "Anchor joy and confidence via resource recall; future-pace consistent expression of true self. Install a 'shine' cue that’s stable, not performative.",
            "Somatic: warmth in chest/solar plexus, upright posture. Breath bright and easy; face relaxed into natural smile."),
        [20] = new TarotNlpSomaticEntry(
            "Calling, Accountability & Life Review",
            "Run a 'life review' meta-frame: what is being asked now? Reframe guilt into responsibility; future-pace decisive alignment with the call.",
            "Somatic: expansion in chest/throat, strong spine. Breath deepens; feel a clean 'stand up' energy through legs and back."),
        [21] = new TarotNlpSomaticEntry(
            "Integration & Completion Anchor",
            "Install completion: integrate lessons into a coherent identity. Anchor wholeness and future-pace sustaining the new level as normal life.",
            "Somatic: full-body coherence—balanced stance, relaxed shoulders, open breath. Feel connected through feet → spine → crown; calm satisfaction.")
    };

    /// <summary>
    /// Text for the minor cards, keyed "Suit:Rank". The suit part is the TarotSuit name and the
    /// rank part uses the words GetMinorRankName produces: Ace, Two through Ten, Page, Knight,
    /// Queen, King. Keys compare ignoring case, so "cups:queen" finds the same entry as
    /// "Cups:Queen". Princess and Prince are not keys here; GetMinorCardNlpSomatic falls back from
    /// them to Page and Knight.
    /// </summary>
    private static readonly Dictionary<string, TarotNlpSomaticEntry> MinorNlpSomaticLookup = new(StringComparer.OrdinalIgnoreCase)
    {
        ["Wands:Ace"] = new TarotNlpSomaticEntry("Anchoring Creativity & Inspiration", "For the Ace of Wands, the NLP technique would be designed to help ignite the spark of inspiration, creativity, and new beginnings, akin to how the Ace of Wands represents the initial burst of energy and potential. The technique focuses on activating the motivation to take...", "Fire in the Body: Fire finds its somatic counterpart in the energy centers of the Solar Plexus and Sacral Chakras. These centers govern vitality, motivation, and creative expression."),
        ["Wands:Two"] = new TarotNlpSomaticEntry("Anchoring Strategic Vision and Confidence", "The NLP technique associated with the Two of Wands is designed to help build confidence and strategic vision for planning and taking decisive action. It anchors the inner state of \"commanding perspective\" so future choices feel clearer and empowered.", "Somatically, this card correlates with a grounded yet forward-leaning readiness in the torso and chest, like preparing to step onto a path. Feel stability through the feet while letting heat rise through the solar plexus to support initiative."),
        ["Wands:Three"] = new TarotNlpSomaticEntry("Future-Pacing Expansion & Momentum", "Use future pacing to mentally rehearse successful expansion, resource alignment, and steady momentum. Anchor a confident posture while visualizing the next horizon and the steps that carry progress forward.", "Somatic focus is on open chest/breath and a sense of outward reach through the arms/shoulders, as if signaling readiness to receive opportunities. Maintain core warmth and balanced stance to embody growth."),
        ["Wands:Four"] = new TarotNlpSomaticEntry("Anchoring Celebration & Safety", "Anchor the emotional state of arrival, celebration, and belonging so it can be recalled to reinforce stability and gratitude. Use a brief gesture paired with a memory of harmonious success to stabilize the nervous system.", "Somatically, emphasize relaxed breath, softened jaw, and a light uplift in the heart center. Let the body register \"safe completion\"—feet grounded, shoulders released, pelvis stable."),
        ["Wands:Five"] = new TarotNlpSomaticEntry("Reframing Conflict into Productive Energy", "Reframe competitive tension as creative friction: redirect scattered conflict into structured challenge and skill-building. Use a pattern interrupt + internal dialogue shift to turn agitation into focused play.", "Somatic correlation is in heightened sympathetic activation—heat, quick breath, tight shoulders. Regulate through slower exhale, widen peripheral vision, and loosen hands/forearms to convert tension into coordination."),
        ["Wands:Six"] = new TarotNlpSomaticEntry("Anchoring Recognition & Self-Validation", "Anchor the felt sense of earned recognition and inner validation so confidence can be accessed without external dependency. Pair a victory memory with a physical cue to reinforce calm leadership.", "Somatically, feel an upright spine and steady gaze, with warmth in chest and solar plexus. Keep breath even to embody dignified success rather than adrenaline spikes."),
        ["Wands:Seven"] = new TarotNlpSomaticEntry("Boundary-Setting & Assertive State Anchoring", "Anchor an assertive, protected state that supports saying no and holding ground under pressure. Use a gesture + phrase cue to access steady resolve during challenge.", "Somatic focus: firm stance, engaged legs, stable core, shoulders down. Feel strength in forearms/hands (grip) while maintaining relaxed breath to avoid collapsing into reactivity."),
        ["Wands:Eight"] = new TarotNlpSomaticEntry("Rapid Alignment & Action Trigger", "Create an \"action trigger\" anchor to move quickly from intention into execution. Use a short visualization of aligned motion (messages landing, actions completing) to prevent hesitation.", "Somatic correlation: sense of forward flow—breath moving smoothly, arms/shoulders loose, eyes tracking. Keep nervous system regulated while embodying speed and precision."),
        ["Wands:Nine"] = new TarotNlpSomaticEntry("Resilience Anchoring & Protective Rehearsal", "Anchor resilience by recalling a time of endurance and pairing it with a protective cue. Rehearse maintaining boundaries while remaining flexible, preparing for the final push.", "Somatic focus: slight guardedness in shoulders/upper back—release micro-tension while keeping core engaged. Feel steadiness in legs and a calm, vigilant breath."),
        ["Wands:Ten"] = new TarotNlpSomaticEntry("Chunking Down Burden & Delegation Reframe", "Use chunking-down to break burdens into manageable units and reframe responsibility into delegation and prioritization. Anchor the state of \"lightening the load\" through a cue linked to relief.", "Somatically, this card maps to compression and fatigue in shoulders/neck. Practice shoulder drops, lengthened exhale, and redistributing weight through feet/hips to embody sustainable effort."),
        ["Wands:Page"] = new TarotNlpSomaticEntry("Curiosity Anchoring & Learning-State Access", "Anchor a playful learning state—curiosity, experimentation, and openness. Pair a small gesture with the feeling of discovery so creative exploration becomes repeatable.", "Somatic focus: lightness in chest, bright eyes, relaxed hands. Let breath be buoyant and posture upright to embody beginner’s fire without strain."),
        ["Wands:Knight"] = new TarotNlpSomaticEntry("Drive Calibration & Impulse Control", "Calibrate intensity: anchor courageous forward motion while adding a \"pause\" sub-anchor to prevent impulsive overreach. Use an internal checklist cue before action to keep fire disciplined.", "Somatically, feel strong legs and forward energy while relaxing jaw and shoulders. Regulate heat through breath pacing so motivation stays directed, not explosive."),
        ["Wands:Queen"] = new TarotNlpSomaticEntry("Embodied Confidence & Radiant Presence", "Anchor charismatic confidence and self-trust; amplify warmth and leadership through a recalled state of empowered presence. Use submodalities to brighten inner imagery and stabilize mood.", "Somatic correlation: heart center warmth, open posture, relaxed pelvis, steady breath. Let the body express confident boundaries with softness rather than rigidity."),
        ["Wands:King"] = new TarotNlpSomaticEntry("Command State & Values-Based Direction", "Anchor a calm command state aligned with values and purpose. Use a cue to access strategic decisiveness—leading by vision rather than reaction.", "Somatically: grounded feet, tall spine, relaxed shoulders, slow controlled breath. Feel steadiness in the solar plexus to embody authority without tension."),
        ["Cups:Ace"] = new TarotNlpSomaticEntry("Anchoring Emotional Renewal", "Anchor the state of fresh emotional openness and receptivity so it can be recalled for healing and connection. Pair a gentle gesture with a memory of pure love/peace to reaccess softness.", "Somatic focus: heart center expansion, softened belly, slower breath. Feel a cooling wave through chest and throat, allowing emotion to flow without constriction."),
        ["Cups:Two"] = new TarotNlpSomaticEntry("Rapport & Mutual-State Alignment", "Use rapport-building and mirroring internally to align self with mutual harmony and trust. Anchor a shared-connection state and future-pace healthy partnership behaviors.", "Somatically: synchronized breathing, relaxed face, gentle warmth in chest. Feel bilateral balance in shoulders/arms as if \"meeting in the middle.\""),
        ["Cups:Three"] = new TarotNlpSomaticEntry("Anchoring Joyful Community", "Anchor joy, celebration, and supportive belonging. Use an auditory/visual recall of shared laughter and link it to a cue so social nourishment is accessible.", "Somatic correlation: lifted diaphragm, open smile, buoyant posture. Let breath and voice feel resonant and free to embody communal uplift."),
        ["Cups:Four"] = new TarotNlpSomaticEntry("Pattern Interrupt for Apathy", "Interrupt emotional stagnation by changing submodalities (brightness, distance) and reframe options as real nourishment. Anchor curiosity to re-engage with new emotional offers.", "Somatically: heaviness in chest/arms and low energy—mobilize through posture change, deeper inhale, and gentle chest opening. Restore sensation in hands to receive."),
        ["Cups:Five"] = new TarotNlpSomaticEntry("Grief Reframe & Resource Recall", "Reframe loss by acknowledging grief while redirecting attention to remaining resources and future restoration. Use timeline repair / resource anchoring to shift from fixation to integration.", "Somatic focus: tight throat, heavy chest, collapsed posture. Support with long exhales, hand-on-heart grounding, and gentle neck release to allow mourning to move."),
        ["Cups:Six"] = new TarotNlpSomaticEntry("Positive Memory Anchoring", "Anchor a nurturing memory of innocence, safety, and sweetness to restore the inner child’s emotional security. Use sensory detail to reaccess warmth and gentleness.", "Somatically: soften belly and face, allow breath to become slow and sweet. Feel warmth through chest and cheeks, like receiving kindness."),
        ["Cups:Seven"] = new TarotNlpSomaticEntry("Choice Clarification & Values Filter", "Use a values filter to reduce overwhelm from too many emotional fantasies/options. Chunk down each option into outcomes and anchor discernment to choose what truly nourishes.", "Somatic correlation: scattered attention, quick breath, tension in forehead/eyes. Regulate by grounding feet, slow exhale, and relaxing the brow to regain clarity."),
        ["Cups:Eight"] = new TarotNlpSomaticEntry("Detachment Anchor & Future-Paced Liberation", "Anchor the state of clean detachment: leaving what no longer feeds the soul. Use future pacing to embody relief and purpose after walking away.", "Somatically: heaviness in chest that eases as posture straightens. Feel legs willing to move; let breath deepen and cool as emotional cords release."),
        ["Cups:Nine"] = new TarotNlpSomaticEntry("Gratitude Amplification & Satisfaction Anchor", "Anchor contentment and gratitude by amplifying the sensory experience of fulfillment. Use a cue to access \"enoughness\" and reduce craving-driven behavior.", "Somatic focus: relaxed belly, warm chest, steady breath. Feel comfort in the body as a signal of sufficiency and ease."),
        ["Cups:Ten"] = new TarotNlpSomaticEntry("Family Harmony & Safety Anchoring", "Anchor a state of secure attachment and harmonious home life. Use visualization + anchoring to rehearse emotionally mature communication and shared joy.", "Somatically: wide, relaxed breath; open chest; grounded pelvis. Let body register safety and belonging—soft eyes, relaxed shoulders."),
        ["Cups:Page"] = new TarotNlpSomaticEntry("Emotional Curiosity & Soft-Signal Awareness", "Anchor gentle emotional curiosity and receptivity to subtle intuition. Use a cue to enter a listening state before speaking or acting from feeling.", "Somatic correlation: softened throat and jaw, calm belly, bright but gentle gaze. Let breath be quiet and responsive."),
        ["Cups:Knight"] = new TarotNlpSomaticEntry("Romantic Motivation with Emotional Boundaries", "Anchor heartfelt pursuit while maintaining boundaries and clarity. Use a \"check-in\" sub-anchor to ensure emotion guides rather than floods decision-making.", "Somatically: warmth in chest and forward pull—balance with grounded feet and slower exhale. Keep shoulders relaxed to avoid overreaching."),
        ["Cups:Queen"] = new TarotNlpSomaticEntry("Empathic Containment & Compassion Anchor", "Anchor compassionate presence with healthy containment. Use state management to stay open-hearted without absorbing others’ emotional load.", "Somatically: heart warmth with stable core; relaxed belly; calm breath. Feel a gentle boundary around the body, like a soft membrane."),
        ["Cups:King"] = new TarotNlpSomaticEntry("Emotional Leadership & Regulation Anchor", "Anchor mature emotional leadership: calm, wise response rather than reactivity. Use anchoring to access steady compassion and clear guidance.", "Somatic focus: stable diaphragm, slow breath, relaxed shoulders. Feel centered weight through hips/feet to embody grounded emotional authority."),
        ["Swords:Ace"] = new TarotNlpSomaticEntry("Clarity Anchor & Thought Focusing", "Anchor sharp mental clarity by linking a cue to a moment of decisive understanding. Use submodality shifts to cut through confusion and focus on truth.", "Somatically: tension in forehead/temples—release with slow exhale and relaxed eyes. Feel spine upright and breath crisp to embody clear mind."),
        ["Swords:Two"] = new TarotNlpSomaticEntry("Decision Integration & Inner Alignment", "Use parts-integration to resolve inner conflict and create a clean decision. Anchor neutrality first, then install a chosen direction with future pacing.", "Somatic focus: holding breath and jaw tightness—soften mouth, lengthen exhale, and relax shoulders. Restore bilateral balance in body to mirror inner peace."),
        ["Swords:Three"] = new TarotNlpSomaticEntry("Heartbreak Processing & Meaning Reframe", "Acknowledge pain, then reframe meaning and install a healing narrative. Use resource anchoring to access self-compassion while integrating the lesson.", "Somatically: chest constriction and throat ache—hand-on-heart grounding, slow exhale, gentle chest opening. Allow tears/breath to move the grief."),
        ["Swords:Four"] = new TarotNlpSomaticEntry("Rest State Installation", "Install a rest-and-recovery state through anchoring calm stillness and mental quiet. Use guided imagery to rehearse recovery so the mind stops looping.", "Somatic focus: downshift nervous system—slower breathing, relaxed limbs, softened face. Feel weight supported and safe to pause."),
        ["Swords:Five"] = new TarotNlpSomaticEntry("Ego Reframe & Conflict De-escalation", "Reframe the need to \"win\" into long-term integrity and relationship repair. Use meta-model questioning to dismantle hostile assumptions and choose wiser strategy.", "Somatically: tight fists/shoulders and adrenaline—unclench hands, slow exhale, widen vision. Let heat dissipate before speaking or acting."),
        ["Swords:Six"] = new TarotNlpSomaticEntry("Transition Future-Pacing", "Future-pace moving from turbulence to calm; anchor a state of relief and guided passage. Use imagery of smooth travel to reinforce trust in transition.", "Somatic correlation: easing tension through spine/neck as breath lengthens. Feel steady forward movement in legs and calm in chest."),
        ["Swords:Seven"] = new TarotNlpSomaticEntry("Integrity Check & Strategy Reframe", "Use an integrity check (values filter) to reframe avoidance/manipulation into clean strategy. Anchor honesty-with-self so action becomes coherent.", "Somatic focus: darting eyes, shallow breath—slow exhale, relax brow, ground feet. Reduce nervous system \"sneak\" energy into stable intention."),
        ["Swords:Eight"] = new TarotNlpSomaticEntry("Limitation Belief Collapse", "Collapse limiting beliefs by changing submodalities and installing a resource state of freedom. Anchor the felt sense of capability, then test it in micro-actions.", "Somatically: constriction in chest/belly and frozen posture—open shoulders, deepen inhale, wiggle fingers/feet to restore agency. Let breath signal release."),
        ["Swords:Nine"] = new TarotNlpSomaticEntry("Anxiety Regulation & Thought Defusion", "Use thought defusion + anchoring calm to reduce rumination. Replace catastrophic imagery with scaled-down submodalities and install a soothing cue.", "Somatic focus: insomnia tension—relax jaw, lengthen exhale, soften belly. Use gentle self-touch grounding (hand on chest/abdomen) to calm the system."),
        ["Swords:Ten"] = new TarotNlpSomaticEntry("End-State Reframe & Renewal Installation", "Reframe endings as completion and install a renewal state with future pacing. Anchor resilience by recalling recovery after past collapses and linking it to a cue.", "Somatically: full-body heaviness—support with slow breathing, gentle spinal lengthening, and releasing shoulders/hips. Let the body register \"this is over\" to allow rebirth."),
        ["Swords:Page"] = new TarotNlpSomaticEntry("Curious Analysis & Clean Communication", "Anchor inquisitive mental clarity without harshness. Use a cue to enter \"research mode\"—observe, ask, and communicate precisely.", "Somatic correlation: light alertness—steady gaze, relaxed shoulders, smooth breath. Keep hands open to signal non-aggression while thinking sharply."),
        ["Swords:Knight"] = new TarotNlpSomaticEntry("Impulse Control & Precision Drive", "Anchor decisive mental drive while installing a pause-check to prevent reckless speech/action. Use an internal cue to verify facts and intent before charging forward.", "Somatically: forward adrenaline—ground feet, slow exhale, relax jaw. Keep spine tall and shoulders low to maintain controlled momentum."),
        ["Swords:Queen"] = new TarotNlpSomaticEntry("Discernment Anchor & Boundary Clarity", "Anchor clear discernment and honest speech; use a cue to access firm boundaries without cruelty. Reframe emotion as data and choose precise response.", "Somatic focus: cool clarity—upright posture, steady breath, relaxed face. Feel strength in core and openness in shoulders to embody clean truth."),
        ["Swords:King"] = new TarotNlpSomaticEntry("Strategic Mind & Ethical Command", "Anchor rational command and ethical strategy. Use future pacing to rehearse balanced decisions that integrate logic and responsibility.", "Somatically: grounded authority—stable hips, slow breath, relaxed shoulders. Let the body express calm control rather than tension."),
        ["Pentacles:Ace"] = new TarotNlpSomaticEntry("Grounding Prosperity Anchor", "Anchor the state of stable receiving and practical creation. Link a cue to the feeling of solid opportunity and steady building so action becomes consistent.", "Somatic focus: heavy grounded feet, relaxed belly, steady breath. Feel density and stability through legs/hips as the body’s \"foundation\" signal."),
        ["Pentacles:Two"] = new TarotNlpSomaticEntry("Flexibility Anchor & Balance Rehearsal", "Anchor adaptive balance—juggling priorities without losing center. Use future pacing to rehearse smooth transitions and time/resource management.", "Somatically: rhythmic sway and breath coordination—feel balance in ankles/hips and keep shoulders relaxed. Let breath be even to prevent stress spikes."),
        ["Pentacles:Three"] = new TarotNlpSomaticEntry("Skill Mastery & Feedback Integration", "Use modeling + feedback loops: anchor a craft-focused state and install motivation for steady practice. Reframe critique as refinement and progress.", "Somatic correlation: engaged hands/forearms, upright posture, focused eyes. Feel stable core and relaxed breath to sustain long-term work."),
        ["Pentacles:Four"] = new TarotNlpSomaticEntry("Security Reframe & Controlled Release", "Reframe clinging as fear-based safety; anchor trust and controlled release to allow flow. Use submodality shifts to reduce scarcity imagery.", "Somatically: tight grip and chest tension—open hands, slow exhale, relax shoulders. Feel grounded feet so security comes from within, not hoarding."),
        ["Pentacles:Five"] = new TarotNlpSomaticEntry("Resource Recall & Support-Seeking Anchor", "Anchor the state of being supported: recall times help was available and future-pace asking/receiving assistance. Reframe isolation into connection.", "Somatic focus: coldness and collapse—warm hands on body, deepen breath, lift posture gently. Restore sensation through feet and chest to counter despair."),
        ["Pentacles:Six"] = new TarotNlpSomaticEntry("Reciprocity Anchor & Giving/Receiving Balance", "Anchor healthy reciprocity: give with discernment and receive without shame. Use values filter to balance generosity with boundaries.", "Somatically: open hands and calm chest—practice relaxed shoulders and steady breath. Feel balance in body as a signal of fair exchange."),
        ["Pentacles:Seven"] = new TarotNlpSomaticEntry("Patience Installation & Growth Timeline", "Install patience by future-pacing long-term growth and anchoring satisfaction in steady progress. Reframe waiting as cultivation and refinement.", "Somatic correlation: slow grounded breath, relaxed belly, steady posture. Feel legs rooted and hands calm to embody cultivation rather than impatience."),
        ["Pentacles:Eight"] = new TarotNlpSomaticEntry("Deliberate Practice Anchor", "Anchor disciplined focus and craft devotion. Use chunking-down and repetition cues to make mastery a daily embodied habit.", "Somatically: hands, wrists, and forearms engaged with relaxed shoulders. Maintain even breath and upright spine to sustain skill-building without burnout."),
        ["Pentacles:Nine"] = new TarotNlpSomaticEntry("Self-Sufficiency & Worthiness Anchor", "Anchor the felt sense of earned self-sufficiency and worthiness. Use sensory-rich visualization of cultivated abundance to reinforce confidence and ease.", "Somatic focus: relaxed diaphragm, open chest, grounded hips. Let the body register comfort and refinement—slow breath, softened gaze."),
        ["Pentacles:Ten"] = new TarotNlpSomaticEntry("Legacy Anchor & Family Stability", "Anchor the state of long-term stability and legacy-building. Future-pace decisions that support multigenerational harmony and grounded prosperity.", "Somatically: deep grounding through feet/legs and calm breath. Feel pelvis stable and chest open to embody enduring support and belonging."),
        ["Pentacles:Page"] = new TarotNlpSomaticEntry("Learning the Material World & Steady Curiosity", "Anchor practical curiosity and beginner’s dedication to tangible skill. Use a cue to enter patient study mode—observe, test, and improve.", "Somatic correlation: grounded stance, attentive eyes, relaxed hands. Keep breath slow to support careful learning and consistency."),
        ["Pentacles:Knight"] = new TarotNlpSomaticEntry("Consistency Anchor & Reliable Action", "Anchor reliability and steady follow-through. Use a cue to access the state of \"do the work\"—calm, consistent, and methodical execution.", "Somatically: strong legs, steady breath, relaxed shoulders. Feel slow forward momentum in the body, like a dependable rhythm."),
        ["Pentacles:Queen"] = new TarotNlpSomaticEntry("Nurturing Structure & Embodied Care", "Anchor nurturing practicality: caring for body/home/resources with love and structure. Use future pacing to rehearse sustainable routines.", "Somatic focus: warm belly and chest, relaxed face, grounded hips. Let breath be soft and steady to embody maternal stability."),
        ["Pentacles:King"] = new TarotNlpSomaticEntry("Stewardship Anchor & Grounded Authority", "Anchor grounded authority and wise stewardship of resources. Use a cue to access calm leadership that values stability and ethics over impulse.", "Somatically: upright posture, slow breath, grounded feet. Feel weight centered through hips to embody steady command and mature provision.")
    };

    /// <summary>
    /// The 22 major cards in order, so a card's list index is its number. GetMajorByNumber,
    /// GetMajorNumber and the NLP table rely on that, and BuildMajorArcanaDegreeMap assigns degree
    /// slices in the same order. Card 0 is named "The Soul"; the Fool names reach it only through
    /// the alias handling. Planet lists drive GetMajor(Planet) and the planet branch of
    /// GetMajor(string), and 15 of the 22 cards list none. ApplyContent copies each card's Anchor
    /// into every resolved card.
    /// </summary>
    public static readonly List<MajorArcana> MajorSuit = new()
    {
        new MajorArcana("The Soul", ["potential", "beginnings", "chance"], new List<Planet>()) { Anchor = HebrewAnchor.Aleph },
        new MajorArcana("The Magician", ["communication", "skill", "manifest"], [Planet.Mercury]) { Anchor = HebrewAnchor.Beth },
        new MajorArcana("The High Priestess", ["intuition", "inner wisdom"], [Planet.Moon]) { Anchor = HebrewAnchor.Gimel },
        new MajorArcana("The Empress", ["nurture", "fertility", "beauty"], [Planet.Venus]) { Anchor = HebrewAnchor.Dalet },
        new MajorArcana("The Emperor", ["structure", "authority"], new List<Planet>()) { Anchor = HebrewAnchor.He },
        new MajorArcana("The Hierophant", ["teaching", "tradition"], new List<Planet>()) { Anchor = HebrewAnchor.Vav },
        new MajorArcana("The Lovers", ["choice", "relationships", "alignment"], new List<Planet>()) { Anchor = HebrewAnchor.Zayin },
        new MajorArcana("The Chariot", ["will", "direction"], new List<Planet>()) { Anchor = HebrewAnchor.Chet },
        new MajorArcana("Strength", ["courage", "compassion"], new List<Planet>()) { Anchor = HebrewAnchor.Tet },
        new MajorArcana("The Hermit", ["introspection", "study"], new List<Planet>()) { Anchor = HebrewAnchor.Yod },
        new MajorArcana("Wheel of Fortune", ["cycles", "chance", "opportunity"], [Planet.Jupiter]) { Anchor = HebrewAnchor.Kaf },
        new MajorArcana("Justice", ["balance", "ethics"], new List<Planet>()) { Anchor = HebrewAnchor.Lamed },
        new MajorArcana("The Hanged Man", ["surrender", "new perspective"], new List<Planet>()) { Anchor = HebrewAnchor.Mem },
        new MajorArcana("Death", ["transformation", "endings"], new List<Planet>()) { Anchor = HebrewAnchor.Nun },
        new MajorArcana("Temperance", ["integration", "balance"], new List<Planet>()) { Anchor = HebrewAnchor.Samekh },
        new MajorArcana("The Devil", ["shadow", "attachment"], new List<Planet>()) { Anchor = HebrewAnchor.Ayin },
        new MajorArcana("The Tower", ["breakdown", "revelation"], [Planet.Mars]) { Anchor = HebrewAnchor.Pe },
        new MajorArcana("The Star", ["hope", "healing"], new List<Planet>()) { Anchor = HebrewAnchor.Tzade },
        new MajorArcana("The Moon", ["fear", "intuition", "dream"], new List<Planet>()) { Anchor = HebrewAnchor.Qof },
        new MajorArcana("The Sun", ["joy", "clarity"], [Planet.Sun]) { Anchor = HebrewAnchor.Resh },
        new MajorArcana("Judgement", ["awakening", "accountability"], new List<Planet>()) { Anchor = HebrewAnchor.Shin },
        new MajorArcana("The World", ["completion", "integration"], [Planet.Saturn]) { Anchor = HebrewAnchor.Tav }
    };

    /// <summary>
    /// The 56 minor cards, 14 per suit, listed suit by suit with numbers ascending; 11–14 are the
    /// court ranks named by GetMinorRankName. List order decides which card the single-result
    /// GetMinor overloads return, since they take the first match. Aces carry Planet.None and a 0–0
    /// range. Neither aces nor court cards appear in ZodiacToMinor, so degree lookups never return
    /// them. No degree lookup in this class reads the start and end degrees stored here; those
    /// lookups use ZodiacToMinor and fixed 10° bands, and these values only travel into the cards
    /// returned.
    /// </summary>
    public static readonly List<MinorArcana> MinorSuits = new()
    {
        // ---------------
        // WANDS → Zodiac FIRE (Aries, Leo, Sagittarius)
        // 2–4 Aries, 5–7 Leo, 8–10 Sagittarius; Court 11–14
        // ---------------
        new MinorArcana(TarotSuit.Wands, 1, Planet.None, 0, 0, "Creative spark", "Visualize one creative goal for 2 minutes."),
        new MinorArcana(TarotSuit.Wands, 2, Planet.Mars, 0, 10, "Initiative", "Take a micro-action on a personal project."),       // Aries (0–9°)
        new MinorArcana(TarotSuit.Wands, 3, Planet.Sun, 10, 20, "Expansion", "Write down one small goal for growth today."),       // Aries
        new MinorArcana(TarotSuit.Wands, 4, Planet.Venus, 20, 30, "Stability", "Stretch or move your body with intention."),       // Aries
        new MinorArcana(TarotSuit.Wands, 5, Planet.Saturn, 120, 130, "Challenge", "Reflect briefly on a recent obstacle."),        // Leo (120–129°)
        new MinorArcana(TarotSuit.Wands, 6, Planet.Jupiter, 130, 140, "Recognition", "Acknowledge one success."),                    // Leo
        new MinorArcana(TarotSuit.Wands, 7, Planet.Mars, 140, 150, "Perseverance", "Breathe consciously for 1 min, focus on persistence."), // Leo
        new MinorArcana(TarotSuit.Wands, 8, Planet.Mercury, 240, 250, "Swift progress", "Take 3 focused actions rapidly."),          // Sagittarius (240–249°)
        new MinorArcana(TarotSuit.Wands, 9, Planet.Moon, 250, 260, "Courage", "Do one small courageous act."),                      // Sagittarius
        new MinorArcana(TarotSuit.Wands, 10, Planet.Sun, 260, 270, "Responsibility", "Note one duty you can complete today."),       // Sagittarius
        new MinorArcana(TarotSuit.Wands, 11, Planet.Mercury, 100, 110, "Learning spark", "Read or research one short idea."),
        new MinorArcana(TarotSuit.Wands, 12, Planet.Mars, 110, 120, "Action-oriented", "Move briskly or take one energetic action."), // Knight (Cancer) visible 110–119
        new MinorArcana(TarotSuit.Wands, 13, Planet.Venus, 120, 130, "Creative nurturing", "Nurture a small creative project."),      // Queen (Leo) visible 120–129
        new MinorArcana(TarotSuit.Wands, 14, Planet.Sun, 130, 140, "Mastery", "Reflect on one area of mastery."),

        // ---------------
        // CUPS → Zodiac WATER (Cancer, Scorpio, Pisces)
        // 2–4 Cancer, 5–7 Scorpio, 8–10 Pisces; Courts present
        // ---------------
        new MinorArcana(TarotSuit.Cups, 1, Planet.None, 0, 0, "Emotional clarity", "Write one feeling in your journal."),         // Ace
        new MinorArcana(TarotSuit.Cups, 2, Planet.Venus, 90, 100, "Connection", "Send a kind message to someone."),               // Cancer
        new MinorArcana(TarotSuit.Cups, 3, Planet.Mercury, 100, 110, "Celebration", "Note one thing to appreciate today."),        // Cancer
        new MinorArcana(TarotSuit.Cups, 4, Planet.Moon, 110, 120, "Contemplation", "Sit quietly for 1-2 minutes."),                 // Cancer
        new MinorArcana(TarotSuit.Cups, 5, Planet.Mars, 210, 220, "Loss / release", "Identify and release one small attachment."),  // Scorpio
        new MinorArcana(TarotSuit.Cups, 6, Planet.Sun, 220, 230, "Nostalgia", "Recall one fond memory."),                           // Scorpio
        new MinorArcana(TarotSuit.Cups, 7, Planet.Venus, 230, 240, "Imagination", "Visualize one creative scenario."),               // Scorpio
        new MinorArcana(TarotSuit.Cups, 8, Planet.Saturn, 330, 340, "Departure", "Consider one thing to leave behind."),             // Pisces
        new MinorArcana(TarotSuit.Cups, 9, Planet.Jupiter, 340, 350, "Contentment", "Smile and appreciate one joy."),                // Pisces
        new MinorArcana(TarotSuit.Cups, 10, Planet.Mars, 350, 360, "Emotional completion", "Reflect on a recent emotional resolution."), // Pisces
        new MinorArcana(TarotSuit.Cups, 11, Planet.Mercury, 240, 250, "Curiosity", "Ask yourself one small question."),             // Page (Sagittarius) visible 240–249
        new MinorArcana(TarotSuit.Cups, 12, Planet.Sun, 250, 260, "Adventure", "Take a mini adventure in thought or action."),      // Knight (Sagittarius)
        new MinorArcana(TarotSuit.Cups, 13, Planet.Moon, 260, 270, "Empathy", "Feel for another person briefly."),
        new MinorArcana(TarotSuit.Cups, 14, Planet.Saturn, 270, 280, "Emotional mastery", "Observe one emotional pattern."),        // King (Capricorn)

        // ---------------
        // SWORDS → Zodiac AIR (Gemini, Libra, Aquarius)
        // 2–4 Libra, 5–7 Aquarius, 8–10 Gemini; Courts present
        // ---------------
        new MinorArcana(TarotSuit.Swords, 1, Planet.None, 0, 0, "Mental clarity", "Clear your desk or mind for 2 minutes."),      // Ace
        new MinorArcana(TarotSuit.Swords, 2, Planet.Moon, 180, 190, "Decision", "Make one small choice consciously."),             // Libra (180–189)
        new MinorArcana(TarotSuit.Swords, 3, Planet.Saturn, 190, 200, "Heartbreak", "Identify one limiting thought to release."), // Libra
        new MinorArcana(TarotSuit.Swords, 4, Planet.Jupiter, 200, 210, "Rest", "Close eyes and breathe slowly for 1 minute."),      // Libra
        new MinorArcana(TarotSuit.Swords, 5, Planet.Venus, 300, 310, "Conflict", "Practice one verbal or inner assertion."),        // Aquarius
        new MinorArcana(TarotSuit.Swords, 6, Planet.Mercury, 310, 320, "Transition", "List one step to move forward."),            // Aquarius
        new MinorArcana(TarotSuit.Swords, 7, Planet.Moon, 320, 330, "Strategy", "Plan one clever action."),                         // Aquarius
        new MinorArcana(TarotSuit.Swords, 8, Planet.Jupiter, 60, 70, "Restriction", "Reflect on one limitation without judgment."), // Gemini
        new MinorArcana(TarotSuit.Swords, 9, Planet.Mars, 70, 80, "Anxiety", "Do 5 slow deep breaths."),                            // Gemini
        new MinorArcana(TarotSuit.Swords, 10, Planet.Sun, 80, 90, "Endings", "Acknowledge closure on one task."),                    // Gemini (80–89)
        new MinorArcana(TarotSuit.Swords, 11, Planet.Mercury, 380, 390, "Learning", "Read one short idea."),
        new MinorArcana(TarotSuit.Swords, 12, Planet.Mars, 390, 400, "Action", "Take one precise action quickly."),
        new MinorArcana(TarotSuit.Swords, 13, Planet.Venus, 400, 410, "Wisdom", "Reflect briefly on insight."),
        new MinorArcana(TarotSuit.Swords, 14, Planet.Saturn, 410, 420, "Mastery", "Observe one thought pattern."),

        // ---------------
        // PENTACLES → Zodiac EARTH (Taurus, Virgo, Capricorn)
        // 2–4 Capricorn, 5–7 Taurus, 8–10 Virgo; Courts present
        // ---------------
        new MinorArcana(TarotSuit.Pentacles, 1, Planet.None, 0, 0, "Resource awareness", "Note one resource or comfort."),          // Ace
        new MinorArcana(TarotSuit.Pentacles, 2, Planet.Jupiter, 270, 280, "Balance", "Adjust one small routine."),                   // Capricorn (270–279 visible)
        new MinorArcana(TarotSuit.Pentacles, 3, Planet.Mars, 280, 290, "Skill", "Practice one practical skill briefly."),            // Capricorn
        new MinorArcana(TarotSuit.Pentacles, 4, Planet.Sun, 290, 300, "Stability", "Take one grounding action."),                    // Capricorn
        new MinorArcana(TarotSuit.Pentacles, 5, Planet.Mercury, 30, 40, "Need", "Identify one area to improve."),                   // Taurus
        new MinorArcana(TarotSuit.Pentacles, 6, Planet.Moon, 40, 50, "Generosity", "Offer one kind gesture."),                       // Taurus
        new MinorArcana(TarotSuit.Pentacles, 7, Planet.Saturn, 50, 60, "Patience", "Wait or observe 1 min mindfully."),              // Taurus
        new MinorArcana(TarotSuit.Pentacles, 8, Planet.Sun, 150, 160, "Craft", "Work on one skill carefully."),                      // Virgo
        new MinorArcana(TarotSuit.Pentacles, 9, Planet.Venus, 160, 170, "Comfort", "Enjoy one small comfort."),                     // Virgo
        new MinorArcana(TarotSuit.Pentacles, 10, Planet.Mercury, 170, 180, "Abundance", "Appreciate one success or resource."),      // Virgo
        new MinorArcana(TarotSuit.Pentacles, 11, Planet.Mercury, 520, 530, "Learning", "Learn a small fact or skill."),
        new MinorArcana(TarotSuit.Pentacles, 12, Planet.Mars, 530, 540, "Discipline", "Take one consistent action."),
        new MinorArcana(TarotSuit.Pentacles, 13, Planet.Venus, 540, 550, "Nurture", "Care for something tangible."),
        new MinorArcana(TarotSuit.Pentacles, 14, Planet.Saturn, 550, 560, "Mastery", "Observe one area of expertise.")
    };

    /// <summary>
    /// For each sign, the three pip cards of one suit that cover its three 10° bands. They are in
    /// ascending card order because Where keeps MinorSuits order: index 0 serves degrees 0–9 of the
    /// sign, index 1 serves 10–19 and index 2 serves 20–29. Static fields initialize in textual
    /// order, so this must stay below MinorSuits; placed above it, the queries would run on a null
    /// list and type initialization would fail. The lists hold the MinorSuits objects themselves,
    /// not catalog-resolved copies.
    /// </summary>
    public static readonly Dictionary<ZodiacSign, List<MinorArcana>> ZodiacToMinor = new()
    {
        { ZodiacSign.Aries, MinorSuits.Where(x => x.Suit == TarotSuit.Wands && x.CardNumber >= 2 && x.CardNumber <= 4).ToList() },
        { ZodiacSign.Taurus, MinorSuits.Where(x => x.Suit == TarotSuit.Pentacles && x.CardNumber >= 5 && x.CardNumber <= 7).ToList() },
        { ZodiacSign.Gemini, MinorSuits.Where(x => x.Suit == TarotSuit.Swords && x.CardNumber >= 8 && x.CardNumber <= 10).ToList() },

        { ZodiacSign.Cancer, MinorSuits.Where(x => x.Suit == TarotSuit.Cups && x.CardNumber >= 2 && x.CardNumber <= 4).ToList() },
        { ZodiacSign.Leo, MinorSuits.Where(x => x.Suit == TarotSuit.Wands && x.CardNumber >= 5 && x.CardNumber <= 7).ToList() },
        { ZodiacSign.Virgo, MinorSuits.Where(x => x.Suit == TarotSuit.Pentacles && x.CardNumber >= 8 && x.CardNumber <= 10).ToList() },

        { ZodiacSign.Libra, MinorSuits.Where(x => x.Suit == TarotSuit.Swords && x.CardNumber >= 2 && x.CardNumber <= 4).ToList() },
        { ZodiacSign.Scorpio, MinorSuits.Where(x => x.Suit == TarotSuit.Cups && x.CardNumber >= 5 && x.CardNumber <= 7).ToList() },
        { ZodiacSign.Sagittarius, MinorSuits.Where(x => x.Suit == TarotSuit.Wands && x.CardNumber >= 8 && x.CardNumber <= 10).ToList() },

        { ZodiacSign.Capricorn, MinorSuits.Where(x => x.Suit == TarotSuit.Pentacles && x.CardNumber >= 2 && x.CardNumber <= 4).ToList() },
        { ZodiacSign.Aquarius, MinorSuits.Where(x => x.Suit == TarotSuit.Swords && x.CardNumber >= 5 && x.CardNumber <= 7).ToList() },
        { ZodiacSign.Pisces, MinorSuits.Where(x => x.Suit == TarotSuit.Cups && x.CardNumber >= 8 && x.CardNumber <= 10).ToList() }
    };

    // --------------------------
    // Analytical helpers
    // --------------------------
    public static MajorArcana GetMajor(string name)
    {
        // Trims the input and turns any Fool or Soul alias into "The Soul". Null or blank input
        // becomes an empty string, which matches no planet and no card and so ends in the
        // "Unknown" card.
        string normalizedName = NormalizeMajorNameAlias(name);

        // A name that parses as a Planet in any case becomes a planet query and returns the first
        // major card listing that planet; for example, "mars" gives The Tower. Enum.TryParse also
        // accepts numeric text, so input such as "2" takes this branch too. When no card lists the
        // planet, FirstOrDefault gives null and ApplyContent turns that into the "Unknown" card.
        if (System.Enum.TryParse<Planet>(normalizedName, true, out var planet))
            return ApplyContent(GetMajor(planet).FirstOrDefault()) ?? new MajorArcana("Unknown", new(), new());

        // Otherwise the trimmed name is compared with each built-in CardName, ignoring case. A
        // name given only by the catalog is not matched here; the catalog is applied to the card
        // once it has been found.
        return ApplyContent(MajorSuit.Find(x =>
            string.Equals(x.CardName, normalizedName, StringComparison.OrdinalIgnoreCase)) ?? new MajorArcana("Unknown", new(), new()));
    }

    /// <summary>
    /// Matches against the built-in planet lists in MajorSuit order, then resolves each match
    /// through the catalog. The result is an empty list when no card lists the planet, as with
    /// Planet.None.
    /// </summary>
    public static List<MajorArcana> GetMajor(Planet planet)
        => MajorSuit.Where(x => x.Planets.Contains(planet)).Select(ApplyContent).ToList();

    /// <summary>
    /// Uses the same name match as the second half of GetMajor(string) but has no planet branch, so
    /// "Mars" here is a miss that returns "Unknown".
    /// </summary>
    public static MajorArcana GetMajorExact(string cardName) =>
        ApplyContent(MajorSuit.FirstOrDefault(x => string.Equals(x.CardName, NormalizeMajorNameAlias(cardName), StringComparison.OrdinalIgnoreCase)) ?? new MajorArcana("Unknown", new(), new()));

    /// <summary>
    /// Shared by the name lookups so that surrounding spaces and the Fool/Soul aliases are handled
    /// the same way in each of them.
    /// </summary>
    private static string NormalizeMajorNameAlias(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return string.Empty;

        // Because the name is trimmed first, "  fool " also becomes "The Soul".
        if (IsSoulAlias(name.Trim()))
            return "The Soul";

        return name.Trim();
    }

    /// <summary>
    /// GetMajorNumber also calls this directly on the untrimmed name. A padded alias fails that
    /// direct test but still resolves to card 0 through the normalization step that follows it.
    /// </summary>
    private static bool IsSoulAlias(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return false;

        // "The Fool", "Fool", "The Soul" and "Soul" all mean card 0 regardless of case.
        // NormalizeMajorNameAlias trims leading and trailing spaces before this test.
        return string.Equals(name, "The Fool", StringComparison.OrdinalIgnoreCase)
               || string.Equals(name, "Fool", StringComparison.OrdinalIgnoreCase)
               || string.Equals(name, "The Soul", StringComparison.OrdinalIgnoreCase)
               || string.Equals(name, "Soul", StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Returns the first card in MinorSuits order that satisfies the predicate. When none does, it
    /// returns the placeholder shape used across the class: Wands, number 0, Sun as ruler, meaning
    /// "Unknown".
    /// </summary>
    private static MinorArcana FindMinor(Func<MinorArcana, bool> predicate)
        => MinorSuits.Find(predicate.Invoke) ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "Unknown", "");

    /// <summary>
    /// Returns every match in list order, or an empty list; unlike FindMinor it has no placeholder.
    /// </summary>
    private static List<MinorArcana> FindMinors(Func<MinorArcana, bool> predicate)
        => MinorSuits.Where(predicate).ToList();

    /// <summary>
    /// Exact lookup by suit and number. A number outside 1–14, such as 0 or 15, gets the
    /// placeholder, which still passes through ApplyContent.
    /// </summary>
    public static MinorArcana GetMinor(TarotSuit suit, int number)
        => ApplyContent(MinorSuits.Find(x => x.Suit == suit && x.CardNumber == number) ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "Unknown", ""));
    /// <summary>
    /// These single-result overloads match on built-in fields before any catalog overlay and return
    /// the first hit; GetMinor(TarotSuit.Cups) gives the Ace of Cups.
    /// </summary>
    public static MinorArcana GetMinor(TarotSuit suit)
        => ApplyContent(FindMinor(x => x.Suit == suit));
    /// <summary>
    /// GetMinor(3) gives the Three of Wands, because Wands come first in MinorSuits.
    /// </summary>
    public static MinorArcana GetMinor(int number)
        => ApplyContent(FindMinor(x => x.CardNumber == number));
    /// <summary>
    /// GetMinor(Planet.Mars) gives the Two of Wands. Planet.None gives the Ace of Wands, the first
    /// ace.
    /// </summary>
    public static MinorArcana GetMinor(Planet planet)
        => ApplyContent(FindMinor(x => x.Ruler == planet));
    /// <summary>
    /// GetMinor(TarotSuit.Swords, Planet.Jupiter) gives the Four of Swords, the first Jupiter card
    /// in that suit, not the Eight.
    /// </summary>
    public static MinorArcana GetMinor(TarotSuit suit, Planet planet)
        => ApplyContent(FindMinor(x => x.Suit == suit && x.Ruler == planet));
    /// <summary>
    /// GetMinor(10, Planet.Sun) gives the Ten of Wands, although the Ten of Swords also qualifies.
    /// </summary>
    public static MinorArcana GetMinor(int number, Planet planet)
        => ApplyContent(FindMinor(x => x.CardNumber == number && x.Ruler == planet));
    /// <summary>
    /// All three fields must agree. (Swords, 9, Mars) finds the Nine of Swords, while (Swords, 9,
    /// Sun) gives the placeholder.
    /// </summary>
    public static MinorArcana GetMinor(TarotSuit suit, int number, Planet planet)
        => ApplyContent(FindMinor(x => x.Suit == suit && x.CardNumber == number && x.Ruler == planet));

    /// <summary>
    /// Lists every card with that ruler across all suits, in list order; Planet.None returns the
    /// four aces.
    /// </summary>
    public static List<MinorArcana> GetMinors(Planet planet)
        => FindMinors(x => x.Ruler == planet).Select(ApplyContent).ToList();
    /// <summary>
    /// Gives all 14 cards of the suit, Ace to King; a suit with no cards here gives an empty list.
    /// </summary>
    public static List<MinorArcana> GetMinors(TarotSuit suit)
        => FindMinors(x => x.Suit == suit).Select(ApplyContent).ToList();
    /// <summary>
    /// For 1–14 this gives four cards, one per suit, in the order Wands, Cups, Swords, Pentacles.
    /// </summary>
    public static List<MinorArcana> GetMinors(int number)
        => FindMinors(x => x.CardNumber == number).Select(ApplyContent).ToList();
    /// <summary>
    /// Returns at most one card, wrapped in a list. Aces and courts are never returned, because
    /// ZodiacToMinor holds only the cards numbered 2–10.
    /// </summary>
    public static List<MinorArcana> GetMinorForDegree(double sunDegree)
    {
        // Folds any finite degree into [0, 360): -10 becomes 350 and 725 becomes 5.
        sunDegree = (sunDegree % 360 + 360) % 360;
        var sign = GetZodiacForDegree(sunDegree);
        var degreeInSign = GetDegreeInSign(sunDegree);
        // Worked case: 125.4° gives sign value (int)(125.4 / 30) + 1 = 5 (Leo) and degree 5 within
        // the sign. That selects index 0 of Leo's list, the Five of Wands.
        var minor = GetMinorForZodiacSign(sign, degreeInSign);
        // A result numbered 0 or lower becomes an empty list; that is what the placeholder
        // returned for a sign missing from ZodiacToMinor looks like. A catalog that sets a card's
        // number to 0 would have the same effect.
        return minor == null || minor.CardNumber <= 0
            ? new List<MinorArcana>()
            : new List<MinorArcana> { ApplyContent(minor) };
    }

    /// <summary>
    /// Maps a degree to the ruler of the card GetMinorForDegree picks; 125.4° gives the Five of
    /// Wands and so Saturn.
    /// </summary>
    public static Planet GetPlanetForDegree(double sunDegree)
    {
        sunDegree = (sunDegree % 360 + 360) % 360;
        var ruler = GetMinorForDegree(sunDegree).FirstOrDefault()?.Ruler;
        // No card, a null ruler and a card ruled by Planet.None all come back as Planet.None.
        return ruler.HasValue && ruler.Value != Planet.None ? ruler.Value : Planet.None;
    }

    /// <summary>
    /// Uses DecanSystemId.ProjectGoldenDawn as the default decan system.
    /// </summary>
    public static Decan GetDecanReading(double sunDegree)
    {
        return GetDecanReading(sunDegree, DecanSystemId.ProjectGoldenDawn);
    }

    public static Decan GetDecanReading(double sunDegree, DecanSystemId systemId)
    {
        // The engine the registry returns for the id does the actual computation. A null decan
        // from GetDecan is replaced with a new, empty Decan.
        var engine = DecanSystemRegistry.Get(systemId);
        return engine.GetDecan(sunDegree) ?? new Decan();
    }

    /// <summary>
    /// Picks one of the sign's three pip cards by 10° band. On a miss it returns the placeholder
    /// card, whereas GetMinorForDegree returns an empty list.
    /// </summary>
    public static MinorArcana GetMinorForZodiacSign(ZodiacSign sign, int degree)
    {
        // Ensure degree is between 0-29
        if (degree < 0) degree = 0;
        // Out-of-range input is clamped, not rejected: 35 is treated as 29 and selects the third
        // card, and -5 is treated as 0 and selects the first.
        if (degree > 29) degree = 29;

        // A sign missing from the map, such as a sign value of 0, gets the placeholder directly
        // and does not pass through ApplyContent. The Count check keeps the index reads below
        // within bounds.
        if (!ZodiacToMinor.TryGetValue(sign, out var suit) || suit == null || suit.Count < 3)
            return new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "Unknown", "");

        // Each zodiac sign has 3 minor arcanas spanning 30 degrees
        // Each minor arcana covers 10 degrees
        if (degree < 10) return ApplyContent(suit[0]);
        // For example, Gemini at degree 15 returns index 1, the Nine of Swords.
        if (degree < 20) return ApplyContent(suit[1]);
        // Degrees 20–29 land here, along with anything that was clamped down to 29.
        return ApplyContent(suit[2]);
    }

    // Calculate which zodiac sign a given absolute degree (0-360) belongs to
    public static ZodiacSign GetZodiacForDegree(double degree)
    {
        degree = (degree % 360 + 360) % 360; // Normalize to 0-360
        // Dividing by 30 and truncating gives a zero-based sign index, and adding 1 matches the
        // enum, whose first sign has value 1; GetZodiacIndex reverses this step. For example, 95°
        // gives 3 + 1 = 4, and 359.9° gives 12.
        return (ZodiacSign)((int)(degree / 30) + 1);
    }

    // --------------------------
    // Major Arcana Degree Mapping (0-360 degree full zodiac cycle)
    // --------------------------
    public static readonly List<MajorArcanaDegreeMap> MajorArcanaDegreeMap = BuildMajorArcanaDegreeMap();

    /// <summary>
    /// Runs once, during type initialization, to fill MajorArcanaDegreeMap. It is declared after
    /// MajorSuit, so the list already exists when this reads it. Cards added to MajorSuit later do
    /// not change the slices. The map holds the built-in card objects, and content overlays are
    /// applied only at lookup time.
    /// </summary>
    private static List<MajorArcanaDegreeMap> BuildMajorArcanaDegreeMap()
    {
        var degreeMap = new List<MajorArcanaDegreeMap>();
        var count = MajorSuit.Count;
        // With no cards the map stays empty, and every degree lookup then returns "Unknown".
        if (count == 0) return degreeMap;

        // Even distribution: 360 / 22 = 16+4/11 degrees each (16.363636...)
        var degreesPerCard = 360.0 / count;

        // Slice i is the half-open range [i·d, (i+1)·d). With 22 cards d ≈ 16.36, so card 6 (The
        // Lovers) covers about 98.18° to 114.55°.
        for (int i = 0; i < count; i++)
        {
            var startDegree = i * degreesPerCard;
            var endDegree = startDegree + degreesPerCard;
            degreeMap.Add(new MajorArcanaDegreeMap(startDegree, endDegree, MajorSuit[i]));
        }

        return degreeMap;
    }

    // Get the Major Arcana card for a given absolute degree (0-360)
    public static MajorArcana GetMajorArcanaForDegree(double degree)
    {
        degree = (degree % 360 + 360) % 360; // Normalize to 0-360

        // A linear scan over the slices. Because start is inclusive and end exclusive, a degree
        // exactly on a shared boundary belongs to the higher card. 360° has already been folded to
        // 0° and so maps to card 0.
        var mapping = MajorArcanaDegreeMap.FirstOrDefault(m =>
            degree >= m.StartDegree && degree < m.EndDegree);

        // Example: 125.4 / 16.36 ≈ 7.66, so slice 7, The Chariot, is returned after its catalog
        // overlay.
        return ApplyContent(mapping?.Arcana ?? new MajorArcana("Unknown", new(), new()));
    }

    // Get the decan index (0, 1, or 2) within a zodiac sign for a given degree
    public static int GetDecanIndex(double degree)
    {
        // GetDegreeInSign normalizes internally, so negative and over-360 degrees are accepted
        // here.
        var degreeInSign = GetDegreeInSign(degree);
        // For finite input the result is 0, 1 or 2; for example, 47.5° is 17 within its sign and
        // gives 1.
        return degreeInSign / 10; // 0-9 = decan 0, 10-19 = decan 1, 20-29 = decan 2
    }

    // Get absolute degree range for a specific zodiac sign and decan index
    public static (double start, double end) GetDecanDegreeRange(ZodiacSign sign, int decanIndex)
    {
        // Sign value 0 gives -1 here, and the method then returns (0, 0).
        var zodiacIndex = GetZodiacIndex(sign);
        if (zodiacIndex < 0) return (0, 0);

        // Each zodiac is 30 degrees, each decan is 10 degrees
        var start = zodiacIndex * 30 + decanIndex * 10;
        // The decan index is used as given, so callers are expected to keep it within 0–2. For
        // example, Leo (index 4) with decan 2 gives 4·30 + 2·10 = 140 to 150.
        var end = start + 10;
        return (start, end);
    }

    // Get the minor arcana number for a specific zodiac sign and decan index
    public static int GetMinorNumber(ZodiacSign sign, int decanIndex)
    {
        // Returns -1 both for a decan index outside 0–2 and for a sign missing from the map, so
        // the result alone does not say which check failed.
        if (decanIndex < 0 || decanIndex > 2) return -1;

        if (!ZodiacToMinor.TryGetValue(sign, out var suit) || suit == null || suit.Count < 3)
            return -1;

        // Reads the built-in list, so a catalog overlay that renumbers a card does not change this
        // result; Scorpio with decan 1 returns 6.
        return suit[decanIndex].CardNumber;
    }

    // --------------------------
    // Combined readings (Major + Minors + Zodiac)
    // --------------------------
    public static TarotSunResult GetTarotForSun(double sunDegree)
    {
        // Ensure degree is within 0-360 range
        sunDegree = (sunDegree % 360 + 360) % 360;

        // Get zodiac sign from the degree
        var zodiac = GetZodiacForDegree(sunDegree);

        // Calculate degree within the zodiac sign (0-29)
        var degreeInSign = GetDegreeInSign(sunDegree);

        // Get Major Arcana based on the 360-degree zodiac cycle
        var major = GetMajorArcanaForDegree(sunDegree);

        // This minor list and the decan card below come from the same sign and degree. They differ
        // in form and in what a miss gives: an empty list here, the placeholder card there.
        var minors = GetMinorForDegree(sunDegree);

        // Use the zodiac sign to get the correct minor card
        var zodiacMinor = GetMinorForZodiacSign(zodiac, degreeInSign);

        // Each return path of the MajorArcana ApplyContent produces a card, so the ! only quiets
        // the nullable warning. Example: 125.4° gives sign value 5, degree 5, The Chariot, and the
        // Five of Wands in both minor fields.
        return new TarotSunResult(
            sign: zodiac,
            degreeInSign: degreeInSign,
            major: major!,
            minor: minors,
            decanMinor: zodiacMinor);
    }

    // Get the degree within the zodiac sign (0-29)
    public static int GetDegreeInSign(double degree)
    {
        // Normalizing first gives a negative degree a positive offset: -0.5° becomes 359.5°, then
        // 29.5, then 29.
        degree = (degree % 360 + 360) % 360; // Normalize first
        // The cast truncates toward zero, so 29.99 still gives 29.
        return (int)(degree % 30); // Modulo 30 to get degree within sign
    }

    // Zero-based zodiac index (Aries=0...Pisces=11)
    public static int GetZodiacIndex(ZodiacSign sign)
    {
        int s = (int)sign;
        // Value 0 means no sign and returns -1; other values are shifted down by one without a
        // range check.
        return (s == 0) ? -1 : (s - 1);
    }

    // Get the Major Arcana number (index) for a given name or card
    public static int GetMajorNumber(string name)
    {
        // Null, empty or blank names give -1.
        if (string.IsNullOrWhiteSpace(name)) return -1;
        // This runs before normalization, so an exact alias such as "Fool" returns 0 without a
        // scan.
        if (IsSoulAlias(name)) return 0;
        string normalizedName = NormalizeMajorNameAlias(name);

        // Each card is tested twice, by its built-in name and by its name after ApplyContent, so a
        // card renamed by the catalog is found under either name. The first matching index wins.
        for (int i = 0; i < MajorSuit.Count; i++)
        {
            var card = MajorSuit[i];
            if (string.Equals(card.CardName, normalizedName, StringComparison.OrdinalIgnoreCase))
                return i;

            // ApplyContent queries the catalog for each card visited, so a name that matches
            // nothing costs one catalog lookup per card in MajorSuit.
            var resolvedCard = ApplyContent(card);
            if (string.Equals(resolvedCard.CardName, normalizedName, StringComparison.OrdinalIgnoreCase))
                return i;
        }
        // -1 is the not-found value that GetMajorCardNlpSomatic tests for.
        return -1; // not found
    }

    public static int GetMajorNumber(MajorArcana card)
    {
        if (card == null) return -1;
        // Only the card's name is used. A card built outside MajorSuit gets the index of a card
        // with the same name, and an "Unknown" card gives -1.
        return GetMajorNumber(card.CardName);
    }

    public static MajorArcana GetMajorByNumber(int number)
    {
        // Any negative number, and 22 or more with the current list, gives "Unknown"; 0 gives The
        // Soul.
        if (number < 0 || number >= MajorSuit.Count)
            return new MajorArcana("Unknown", new(), new());

        return ApplyContent(MajorSuit[number]);
    }

    /// <summary>
    /// Looks up the exact "Suit:Rank" key first, then Princess as Page, then Prince as Knight. Any
    /// other miss, including a suit with no entries, gives an entry with three empty strings.
    /// </summary>
    public static TarotNlpSomaticEntry GetMinorCardNlpSomatic(TarotSuit suit, string rank)
    {
        // A blank rank would only build a key ending in a colon, so it returns the empty entry
        // straight away.
        if (string.IsNullOrWhiteSpace(rank))
            return new TarotNlpSomaticEntry(string.Empty, string.Empty, string.Empty);

        // For example, (Swords, "knight") builds "Swords:knight", which matches "Swords:Knight"
        // because the dictionary ignores case.
        var key = BuildMinorNlpSomaticKey(suit, rank);
        if (MinorNlpSomaticLookup.TryGetValue(key, out var entry))
            return entry;

        // This fallback is tried only after the exact key fails, so a real "Princess" key, if one
        // is added, takes precedence over the Page text.
        if (string.Equals(rank, "Princess", StringComparison.OrdinalIgnoreCase) &&
            MinorNlpSomaticLookup.TryGetValue(BuildMinorNlpSomaticKey(suit, "Page"), out var pageEntry))
        {
            return pageEntry;
        }

        // Works the same way for Prince, whose text comes from the Knight of the same suit.
        if (string.Equals(rank, "Prince", StringComparison.OrdinalIgnoreCase) &&
            MinorNlpSomaticLookup.TryGetValue(BuildMinorNlpSomaticKey(suit, "Knight"), out var knightEntry))
        {
            return knightEntry;
        }

        // The fallback entry is built fresh on each call, so callers do not share it.
        return new TarotNlpSomaticEntry(string.Empty, string.Empty, string.Empty);
    }

    public static TarotNlpSomaticEntry GetMinorCardNlpSomatic(TarotSuit suit, int cardNumber)
    {
        // Numbers outside 1–14 give an empty rank, which the blank check in the string overload
        // turns into an empty entry.
        var rank = GetMinorRankName(cardNumber);
        return GetMinorCardNlpSomatic(suit, rank);
    }

    public static TarotNlpSomaticEntry GetMajorCardNlpSomatic(string cardName)
    {
        // Resolves name to index and index to text, so "The Fool" and any catalog name
        // GetMajorNumber recognizes both work here.
        var majorNumber = GetMajorNumber(cardName);
        if (majorNumber == -1)
            return new TarotNlpSomaticEntry(string.Empty, string.Empty, string.Empty);

        // Keys 0–21 cover every index GetMajorNumber can return while MajorSuit holds 22 cards; a
        // longer list would reach the empty entry below.
        if (_majorNlpSomaticByIndex.TryGetValue(majorNumber, out var entry))
            return entry;

        return new TarotNlpSomaticEntry(string.Empty, string.Empty, string.Empty);
    }

    /// <summary>
    /// The numbering matches MinorSuits, with 11–14 as the court ranks; 0 and anything above 14
    /// give an empty string.
    /// </summary>
    public static string GetMinorRankName(int cardNumber)
    {
        return cardNumber switch
        {
            1 => "Ace",
            2 => "Two",
            3 => "Three",
            4 => "Four",
            5 => "Five",
            6 => "Six",
            7 => "Seven",
            8 => "Eight",
            9 => "Nine",
            10 => "Ten",
            11 => "Page",
            12 => "Knight",
            13 => "Queen",
            14 => "King",
            _ => string.Empty
        };
    }

    /// <summary>
    /// The suit part is the enum name: TarotSuit.Pentacles with "Ace" gives "Pentacles:Ace". A null
    /// rank becomes empty, which gives "Pentacles:".
    /// </summary>
    private static string BuildMinorNlpSomaticKey(TarotSuit suit, string rank)
    {
        // Trim applies only to the ends of the whole key. Trailing spaces in the rank are dropped,
        // but leading ones remain after the colon, and that key then finds no entry.
        return $"{suit}:{rank ?? string.Empty}".Trim();
    }

    /// <summary>
    /// Resolves a built-in major card against the catalog, and a null card becomes the "Unknown"
    /// card.
    /// </summary>
    private static MajorArcana? ApplyContent(MajorArcana? card)
    {
        if (card == null)
            return new MajorArcana("Unknown", new(), new());

        // Without a catalog, the object from MajorSuit itself is returned, so a change a caller
        // makes to it also changes the shared table. A catalog match produces a new card instead.
        if (!TarotContentLoader.TryGetCatalog(out var catalog))
            return card;

        // The catalog entry is found by the built-in name, not by a name the catalog itself
        // assigns.
        var contentCard = catalog.FindMajor(card.CardName);
        if (contentCard == null)
            return card;

        // A blank catalog name keeps the built-in name.
        string cardName = string.IsNullOrWhiteSpace(contentCard.CardName)
            ? card.CardName
            : contentCard.CardName;

        // Catalog values replace built-in ones field by field, and an empty catalog list keeps the
        // built-in list. The lists are copied into new ones, so the returned card does not share
        // the catalog's list objects. The catalog has no Hebrew anchor, so the built-in one stays.
        var tags = contentCard.Tags.Count > 0 ? contentCard.Tags : card.Tags;
        var planets = contentCard.Planets.Count > 0 ? contentCard.Planets : card.Planets;

        // Anchor comes from the built-in card in every case.
        return new MajorArcana(cardName, new List<string>(tags), new List<Planet>(planets)) { Anchor = card.Anchor };
    }

    /// <summary>
    /// The minor counterpart of the overlay; a null card becomes the placeholder with number 0.
    /// </summary>
    private static MinorArcana ApplyContent(MinorArcana? card)
    {
        if (card == null)
            return new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, "Unknown", "");

        // Without a catalog, the MinorSuits object itself is returned, not a copy.
        if (!TarotContentLoader.TryGetCatalog(out var catalog))
            return card;

        // The lookup uses the built-in suit and number, so a catalog entry cannot be reached
        // through a number the catalog itself assigns.
        var contentCard = catalog.FindMinor(card.Suit, card.CardNumber);
        if (contentCard == null)
            return card;

        // Each field is kept from the built-in card when the catalog leaves it unset: None
        // suit, a negative number, Planet.None, NaN degrees, or blank text. A catalog number of 0
        // still counts as set.
        var suit = contentCard.Suit != TarotSuit.None ? contentCard.Suit : card.Suit;
        // For example, a catalog number of -1 keeps the built-in number, while 0 replaces it and
        // then makes GetMinorForDegree drop the card.
        var number = contentCard.CardNumber >= 0 ? contentCard.CardNumber : card.CardNumber;
        var ruler = contentCard.Ruler != Planet.None ? contentCard.Ruler : card.Ruler;
        var startDegree = double.IsNaN(contentCard.StartDegree) ? card.StartDegree : contentCard.StartDegree;
        var endDegree = double.IsNaN(contentCard.EndDegree) ? card.EndDegree : contentCard.EndDegree;
        var meaning = string.IsNullOrWhiteSpace(contentCard.Meaning) ? card.Meaning : contentCard.Meaning;
        var practice = string.IsNullOrWhiteSpace(contentCard.TinyPractice) ? card.TinyPractice : contentCard.TinyPractice;

        // The catalog never supplies CurrentDegree; the value on the built-in card carries over.
        var resolved = new MinorArcana(suit, number, ruler, startDegree, endDegree, meaning, practice)
        {
            CurrentDegree = card.CurrentDegree
        };

        return resolved;
    }
}
