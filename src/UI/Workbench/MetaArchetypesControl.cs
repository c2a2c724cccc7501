/*
 * Builds a text-only tab, passing no picture strip to WorkbenchPage.Build. Bind resolves
 * meta-archetypes for the dominant element and for its balancing element. It then writes one line
 * for each of the persona's four archetypes and appends six sections from a persona interpretation
 * made at the current time. Bind runs again on context and language changes until Dispose removes
 * both handlers.
 */
using System;
using System.Drawing;
using System.Text;
using LorviVan.Entities;
using LorviVan.Engine;
using LorviVan.Enum;
using LorviVan.Services;
using WinForms = System.Windows.Forms;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Meta tab: the meta-archetypes of the dominant and balancing elements, of the persona's
    /// birth and current archetypes, and the persona's interpretation, as lines of text.
    /// </summary>
    public sealed class MetaArchetypesControl : WinForms.UserControl
    {
        private readonly WorkbenchContext _ctx;
        private readonly WinForms.Label _title;
        private readonly WinForms.Label _subtitle;
        private readonly WinForms.TextBox _text;

        public MetaArchetypesControl(WorkbenchContext ctx)
        {
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);
            // Passing null for the extra panel leaves only the title, subtitle and report text box
            // on the page.
            _text = WorkbenchPage.Build(this, false, WorkbenchTheme.SubtitleFont, new Font("Consolas", 10f, FontStyle.Regular), null, out _title, out _subtitle);

            // Runs before subscribing, so the text is filled once at creation.
            ApplyLocalization();
            _ctx.Changed += OnContextChanged;
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                _ctx.Changed -= OnContextChanged;
            }
            base.Dispose(disposing);
        }

        private void OnContextChanged(object sender, EventArgs e) => Bind();

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            _title.Text = LocalizationService.GetString("Meta_Title");
            _subtitle.Text = LocalizationService.GetString("Meta_Subtitle");
            Bind();
        }

        private void Bind()
        {
            var persona = _ctx.Persona ?? new PersonaProfile();
            var dominant = MetaArchetypeResolver.Resolve(_ctx.DominantElement);
            // The balancing element comes from the dominant one, so both lines change together
            // when the dominant element changes.
            var balancing = MetaArchetypeResolver.Resolve(IntegrationProfileBuilder.GetBalancingElement(_ctx.DominantElement));

            var sb = new StringBuilder();
            sb.AppendLine(FormatArchetype("Meta_DominantLine", dominant));
            sb.AppendLine(FormatArchetype("Meta_BalancingLine", balancing));
            sb.AppendLine();
            // These archetypes may be null; FormatArchetype puts an empty profile in their place.
            sb.AppendLine(FormatArchetype("Meta_BirthMajorLine", persona.MajorArchetype));
            sb.AppendLine(FormatArchetype("Meta_BirthMinorLine", persona.MinorArchetype));
            sb.AppendLine(FormatArchetype("Meta_CurrentMajorLine", persona.CurrentMajorArchetype));
            sb.AppendLine(FormatArchetype("Meta_CurrentMinorLine", persona.CurrentMinorArchetype));
            sb.AppendLine();

            // The reading's labels are the English property names, translated word by word.
            var reading = PersonaInterpretationEngine.Interpret(_ctx.Persona, DateTime.Now);
            // Interpret receives _ctx.Persona itself, not the defaulted persona above, along with
            // the local time, so two Binds at different moments can give different readings.
            AppendReading(sb, "Identity Axis", reading.IdentityAxis);
            AppendReading(sb, "Natal Theme", reading.NatalTheme);
            AppendReading(sb, "Current Psychological Weather", reading.CurrentPsychologicalWeather);
            AppendReading(sb, "Tension and Growth", reading.TensionAndGrowth);
            AppendReading(sb, "Temporal Focus", reading.TemporalFocus);
            AppendReading(sb, "Practical Guidance", reading.PracticalGuidance);
            // TrimEnd drops the final newline after the last reading value.
            _text.Text = sb.ToString().TrimEnd();
        }

        /// <summary>
        /// One line "label: meta (element)"; a missing archetype shows as none.
        /// </summary>
        private static string FormatArchetype(string key, ArchetypeProfile archetype)
        {
            // A null archetype becomes a default profile, so its Meta and Elemental values fill
            // the line.
            archetype = archetype ?? new ArchetypeProfile();
            return LocalizationService.Format(key,
                TarotDisplayLocalizer.Meta(archetype.Meta),
                TarotDisplayLocalizer.Element(archetype.Elemental.ToString()));
        }

        /// <summary>
        /// The label is localized and put on its own line; the value is appended unchanged on the
        /// next line, indented by two spaces.
        /// </summary>
        private static void AppendReading(StringBuilder sb, string label, string value)
        {
            sb.AppendLine(TarotDisplayLocalizer.Text(label) + ":");
            sb.AppendLine("  " + value);
        }
    }
}
