/*
 * Shows a read-only, two-pane view of the workbench context's persona. The left pane holds a
 * sectioned integration text built from the enriched profile, and the right pane holds an indented
 * reflection dump of that profile's daily tarot result. Bind is the one method that fills both
 * panes. The constructor, the refresh button, the context's Changed event and language changes all
 * lead to it; language changes go through ApplyLocalization, which first retitles the static
 * labels. The hourly section prefers the guidance row whose planetary window matches the current
 * planetary hour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LorviVan.Entities;
using LorviVan.Engine;
using LorviVan.Enum;
using LorviVan.Services;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Integration control — structured PersonaProfile view:
    /// orientation, balancing axis, growth edge, daily practice, meditation directive,
    /// hourly harmonization and evening integration, beside a dump of the daily tarot result.
    /// </summary>
    public sealed class IntegrationControl : UserControl
    {
        private readonly WorkbenchContext _ctx;
        /// <summary>
        /// Multiplier applied to every font this control creates; the constructor guarantees it is
        /// positive.
        /// </summary>
        private readonly float _fontScale;

        private Panel _host;
        private Panel _toolbar;
        private Label _title;
        private Label _subtitle;
        private Button _btnRefresh;
        private SplitContainer _split;
        private GroupBox _protocolBox;
        private TextBox _protocolText;
        private GroupBox _dailyBox;
        private TextBox _dailyText;
        /// <summary>
        /// Re-entrancy flag for ApplyLocalization, set only while the labels are being retitled.
        /// </summary>
        private bool _applyingLocalization;

        public IntegrationControl(WorkbenchContext ctx, float fontScale = 1f)
        {
            // A null context is replaced here, so every later read of _ctx and the Changed
            // subscription below go without null checks.
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);
            // Zero or negative scales fall back to 1; for example, 0 becomes 1 while 1.25 is kept.
            _fontScale = fontScale <= 0f ? 1f : fontScale;

            BackColor = WorkbenchTheme.Bg;
            ForeColor = WorkbenchTheme.Fg;
            Font = ScaleFont(WorkbenchTheme.UiFont);

            // BuildUi must run before Bind, because Bind writes into the two text boxes it
            // creates.
            BuildUi();
            Bind();

            // The context's changes rebind the view. Dispose removes the handler, so the context
            // does not keep this control alive.
            _ctx.Changed += OnContextChanged;
            // ApplyLocalization ends with its own Bind, so the panes are filled again with the
            // current language's section headings.
            ApplyLocalization();
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // LanguageChanged is reached through the type name, so it is a static event and
                // would keep this control referenced for as long as the service lives if it were
                // not removed.
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                _ctx.Changed -= OnContextChanged;
            }
            base.Dispose(disposing);
        }

        private void BuildUi()
        {
            _host = new Panel { Dock = DockStyle.Fill, Padding = new Padding(18), BackColor = WorkbenchTheme.Bg };

            // The height fits the docked children exactly: 106 minus 10 + 10 padding, minus the
            // 28-high title and the 20-high subtitle, leaves 38 for the actions row, which equals
            // the button's Top of 6 plus its Height of 32.
            _toolbar = new Panel
            {
                Dock = DockStyle.Top,
                Height = 106,
                BackColor = WorkbenchTheme.HeaderBg,
                Padding = new Padding(14, 10, 14, 10)
            };

            _title = new Label
            {
                Dock = DockStyle.Top,
                Height = 28,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = WorkbenchTheme.SectionFont,
                ForeColor = WorkbenchTheme.Fg,
                Text = LocalizationService.GetString("Integration_Title")
            };

            _subtitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 20,
                TextAlign = ContentAlignment.MiddleLeft,
                Font = WorkbenchTheme.UiFont,
                ForeColor = WorkbenchTheme.FgMuted,
                Text = LocalizationService.GetString("Integration_Subtitle")
            };

            Panel actionsHost = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.HeaderBg };
            _btnRefresh = new Button
            {
                Width = 120,
                Height = 32,
                Text = LocalizationService.GetString("Integration_Refresh"),
                FlatStyle = FlatStyle.Flat,
                BackColor = WorkbenchTheme.CardBg,
                ForeColor = WorkbenchTheme.Fg,
                Font = ScaleFont(WorkbenchTheme.UiFont),
                Left = 0,
                Top = 6
            };
            _btnRefresh.FlatAppearance.BorderColor = WorkbenchTheme.AccentMuted;
            _btnRefresh.FlatAppearance.BorderSize = 1;
            // Refresh only rebinds from the current context; it does not change the context
            // itself.
            _btnRefresh.Click += delegate { Bind(); };
            actionsHost.Controls.Add(_btnRefresh);

            // WinForms docks children from the last added to the first, so the title, added last,
            // takes the top edge, the subtitle goes under it, and the Fill-docked actions panel
            // gets the remainder.
            _toolbar.Controls.Add(actionsHost);
            _toolbar.Controls.Add(_subtitle);
            _toolbar.Controls.Add(_title);

            _split = new SplitContainer
            {
                Dock = DockStyle.Fill,
                SplitterDistance = 620,
                BackColor = WorkbenchTheme.Bg
            };

            _protocolBox = MakeGroup(LocalizationService.GetString("Integration_GroupProtocol"));
            _protocolText = MakeMonospaceText();
            // Each text box sits in a filled panel: Mono keeps a TextBox docked straight in a
            // GroupBox at one line's height.
            _protocolBox.Controls.Add(new Panel { Dock = DockStyle.Fill, Controls = { _protocolText } });

            _dailyBox = MakeGroup(LocalizationService.GetString("Integration_GroupDaily"));
            _dailyText = MakeMonospaceText();
            _dailyBox.Controls.Add(new Panel { Dock = DockStyle.Fill, Controls = { _dailyText } });

            _split.Panel1.Controls.Add(_protocolBox);
            _split.Panel2.Controls.Add(_dailyBox);

            // Same docking order: the toolbar, added after the split, claims the top strip first,
            // and the Fill-docked split takes the rest.
            _host.Controls.Add(_split);
            _host.Controls.Add(_toolbar);
            Controls.Add(_host);
        }

        private GroupBox MakeGroup(string title)
        {
            return new GroupBox
            {
                Text = title,
                ForeColor = WorkbenchTheme.Fg,
                BackColor = WorkbenchTheme.CardBg,
                Font = ScaleFont(WorkbenchTheme.UiFont),
                Padding = new Padding(12),
                FlatStyle = FlatStyle.Standard,
                Dock = DockStyle.Fill
            };
        }

        private TextBox MakeMonospaceText()
        {
            return new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ScrollBars = ScrollBars.Vertical,
                ReadOnly = true,
                BackColor = WorkbenchTheme.CardBg,
                ForeColor = WorkbenchTheme.FgMuted,
                BorderStyle = BorderStyle.None,
                Font = new Font("Consolas", ScaleSize(20f), FontStyle.Regular),
                WordWrap = true
            };
        }

        private float ScaleSize(float size)
        {
            // Results are floored at 1 point, because a Font cannot be built with a size of zero
            // or less; for example, 9 × 0.05 = 0.45 becomes 1.
            return Math.Max(1f, size * _fontScale);
        }

        private Font ScaleFont(Font baseFont)
        {
            // A null base font yields null instead of throwing when reading FontFamily.
            if (baseFont == null) return null;
            return new Font(baseFont.FontFamily, ScaleSize(baseFont.Size), baseFont.Style);
        }

        private void Bind()
        {
            // A missing persona becomes an empty profile, and the enriched copy, not the context's
            // value, drives both panes.
            PersonaProfile persona = _ctx.Persona ?? new PersonaProfile();
            persona = IntegrationProfileBuilder.Enrich(persona, _ctx.User, _ctx.DominantElement);

            _protocolText.Text = BuildStructuredIntegration(persona);

            DailyTarotResult readOnlyDaily = persona.DailyTarot ?? new DailyTarotResult();
            // Depth 3 and 20 items per level keep the dump bounded even for large or
            // self-referencing result graphs.
            _dailyText.Text = DumpObject(readOnlyDaily, maxDepth: 3, maxItems: 20);
        }

        private string BuildStructuredIntegration(PersonaProfile persona)
        {
            persona = persona ?? new PersonaProfile();
            DailyIntegrationPlan plan = persona.DailyIntegrationPlan ?? new DailyIntegrationPlan();
            ShadowProfile shadow = persona.Shadow ?? new ShadowProfile();
            // The persona's own directive wins, then the plan's, then an empty directive, so the
            // meditation lines always have an object to read.
            MeditationDirective meditation = persona.MeditationDirective ?? plan.Meditation ?? new MeditationDirective();
            HourlyGuidance hourlyGuidance = ChooseGuidance(persona);

            StringBuilder sb = new StringBuilder();

            // Sections are written in a fixed order, each followed by a blank line except the last
            // (evening integration).
            sb.AppendLine(LocalizationService.GetString("Integration_Section_Orientation"));
            sb.AppendLine(TarotDisplayLocalizer.Text(plan.Orientation));
            sb.AppendLine();

            sb.AppendLine(LocalizationService.GetString("Integration_Section_BalancingAxis"));
            sb.AppendLine(LocalizationService.Format(
                "Integration_DominantGateLine",
                TarotDisplayLocalizer.Element(shadow.DominantElement.ToString()),
                TarotDisplayLocalizer.Meta(shadow.DominantMeta)));
            sb.AppendLine(LocalizationService.Format(
                "Integration_BalancingCounterpointLine",
                TarotDisplayLocalizer.Element(shadow.BalancingElement.ToString()),
                TarotDisplayLocalizer.Meta(shadow.BalancingMeta)));
            sb.AppendLine(TarotDisplayLocalizer.Text(shadow.CoreTension));
            sb.AppendLine();

            sb.AppendLine(LocalizationService.GetString("Integration_Section_GrowthEdge"));
            sb.AppendLine(TarotDisplayLocalizer.Text(plan.PsychologicalTask));
            sb.AppendLine(LocalizationService.Format("Integration_ReflectionLine", TarotDisplayLocalizer.Text(plan.ReflectionPrompt)));
            sb.AppendLine();

            sb.AppendLine(LocalizationService.GetString("Integration_Section_DailyPractice"));
            sb.AppendLine(LocalizationService.Format("Integration_ThemeLine", TarotDisplayLocalizer.Text(plan.Theme)));
            sb.AppendLine(LocalizationService.Format("Integration_PracticalExperimentLine", TarotDisplayLocalizer.Text(plan.PracticalExperiment)));
            sb.AppendLine(LocalizationService.Format("Integration_RelationshipPracticeLine", TarotDisplayLocalizer.Text(plan.RelationshipPractice)));
            sb.AppendLine(LocalizationService.Format("Integration_SomaticCheckInLine", TarotDisplayLocalizer.Text(plan.SomaticCheckIn)));
            sb.AppendLine();

            sb.AppendLine(LocalizationService.GetString("Integration_Section_MeditationDirective"));
            sb.AppendLine(LocalizationService.Format("Integration_MeditationTitleLine", TarotDisplayLocalizer.Text(meditation.Title), meditation.DurationMinutes));
            sb.AppendLine(LocalizationService.Format("Integration_PostureLine", TarotDisplayLocalizer.Text(meditation.Posture)));
            sb.AppendLine(LocalizationService.Format("Integration_BreathLine", TarotDisplayLocalizer.Text(meditation.BreathPattern)));
            sb.AppendLine(LocalizationService.Format("Integration_AnchorLine", TarotDisplayLocalizer.Text(meditation.AttentionAnchor)));
            sb.AppendLine(LocalizationService.Format("Integration_InquiryLine", TarotDisplayLocalizer.Text(meditation.Inquiry)));
            sb.AppendLine(LocalizationService.Format("Integration_CloseWithLine", TarotDisplayLocalizer.Text(meditation.ClosingIntegration)));
            sb.AppendLine();

            sb.AppendLine(LocalizationService.GetString("Integration_Section_HourlyHarmonization"));
            // The hourly block comes back with its trailing newline trimmed, so this AppendLine
            // plus the next one leave exactly one blank line.
            sb.AppendLine(BuildHourlyHarmonization(hourlyGuidance));
            sb.AppendLine();

            sb.AppendLine(LocalizationService.GetString("Integration_Section_EveningIntegration"));
            sb.AppendLine(TarotDisplayLocalizer.Text(plan.EveningIntegration));

            return sb.ToString();
        }

        /// <summary>
        /// Returns null when the persona is null or has no guidance rows. Otherwise it returns the
        /// row whose ruler window matches the current hour on both start and end; if none matches,
        /// it returns the first non-null row. For example, with current hour 14:05–15:10 and rows
        /// [null, A 13:00–14:05, B 14:05–15:10], B is chosen; if the current hour were 14:00–15:00,
        /// A would be chosen.
        /// </summary>
        private HourlyGuidance ChooseGuidance(PersonaProfile persona)
        {
            if (persona == null) return null;

            List<HourlyGuidance> rows = persona.HourlyGuidance ?? new List<HourlyGuidance>();
            if (rows.Count == 0) return null;

            PlanetaryHour currentHour = persona.PlanetaryHours != null
                ? persona.PlanetaryHours.CurrentHour
                : null;

            if (currentHour != null)
            {
                HourlyGuidance exact = rows.FirstOrDefault(g =>
                    g != null &&
                    g.PlanetaryRuler != null &&
                    g.PlanetaryRuler.StartTime == currentHour.StartTime &&
                    g.PlanetaryRuler.EndTime == currentHour.EndTime);
                if (exact != null) return exact;
            }

            return rows.FirstOrDefault(g => g != null);
        }

        private string BuildHourlyHarmonization(HourlyGuidance guidance)
        {
            // No chosen row means the whole section collapses to a single "no guidance" line.
            if (guidance == null)
                return LocalizationService.GetString("Integration_Hourly_NoGuidance");

            PlanetaryHour hour = guidance.PlanetaryRuler;
            string planet = hour != null
                ? TarotDisplayLocalizer.Planet(hour.PlanetRuler)
                : LocalizationService.GetString("Common_None");
            // An en dash separates the local times, as the footer shows them, in 24-hour values, for example
            // 14:05–15:10.
            string window = hour != null
                ? string.Format("{0:HH:mm}–{1:HH:mm}", hour.StartTime.ToLocalTime(), hour.EndTime.ToLocalTime())
                : "—";

            string decText;
            // With a decan, the line carries its degree and localized ruling planet. Without one,
            // the plain decan label is filled with the shared empty placeholder.
            if (guidance.HourDecan != null)
            {
                decText = LocalizationService.Format("Integration_Hourly_DecanTemplate", guidance.HourDecan.Degree, TarotDisplayLocalizer.Planet(guidance.HourDecan.RulingPlanet));
            }
            else
            {
                decText = LocalizationService.Format("Integration_Hourly_Decan", LocalizationService.GetString("Integration_Hourly_Empty"));
            }

            // Null texts are turned into empty strings before localization, and the blank test
            // below then swaps them for the empty placeholder.
            string external = TarotDisplayLocalizer.Text(guidance.ExternalAction ?? "");
            string internalPractice = TarotDisplayLocalizer.Text(guidance.InternalPractice ?? "");

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(LocalizationService.Format("Integration_Hourly_Header", planet, window));
            sb.AppendLine(decText);
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Integration_Hourly_External"));
            // Whitespace-only text counts as empty; any other text is trimmed before it is
            // written.
            sb.AppendLine(string.IsNullOrWhiteSpace(external) ? LocalizationService.GetString("Integration_Hourly_Empty") : external.Trim());
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Integration_Hourly_Internal"));
            sb.AppendLine(string.IsNullOrWhiteSpace(internalPractice) ? LocalizationService.GetString("Integration_Hourly_Empty") : internalPractice.Trim());
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Integration_Hourly_Use"));

            return sb.ToString().TrimEnd();
        }

        private void OnContextChanged(object sender, EventArgs e) => Bind();

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            // Skips a nested call while labels are being retitled. The flag is cleared before
            // Bind, so the rebind itself runs outside the guard.
            if (_applyingLocalization) return;
            _applyingLocalization = true;

            // Each label is null-checked before it is retitled.
            if (_title != null)
                _title.Text = LocalizationService.GetString("Integration_Title");
            if (_subtitle != null)
                _subtitle.Text = LocalizationService.GetString("Integration_Subtitle");
            if (_btnRefresh != null)
                _btnRefresh.Text = LocalizationService.GetString("Integration_Refresh");
            if (_protocolBox != null)
                _protocolBox.Text = LocalizationService.GetString("Integration_GroupProtocol");
            if (_dailyBox != null)
                _dailyBox.Text = LocalizationService.GetString("Integration_GroupDaily");

            _applyingLocalization = false;
            Bind();
        }

        // ── Reflection dumps ────────────────────────────────────────────────

        private static string DumpObject(object obj, int maxDepth, int maxItems)
        {
            // Entry point for the right-hand pane: a null object prints the localized "none" text,
            // and otherwise the recursion starts at depth 0 under the localized root name.
            if (obj == null) return LocalizationService.GetString("Common_None");

            StringBuilder sb = new StringBuilder();
            DumpObjectInto(sb, obj, 0, maxDepth, maxItems, LocalizationService.GetString("Integration_DailyDumpRoot"));
            return sb.ToString();
        }

        private static void DumpObjectInto(StringBuilder sb, object obj, int depth, int maxDepth, int maxItems, string name)
        {
            if (sb == null) return;

            // Each depth level indents by two spaces; depth 3 gives six.
            string indent = new string(' ', depth * 2);

            if (obj == null)
            {
                sb.AppendLine(indent + LocalizeDumpName(name) + ": " + LocalizationService.GetString("Common_None"));
                return;
            }

            Type type = obj.GetType();
            // Scalar values are printed before the depth check, so a string or number at the depth
            // limit still shows its value; only composite values there become "...". Decimal,
            // DateTime and string are listed separately because they are not primitive types.
            if (type.IsPrimitive || type.IsEnum || obj is string || obj is DateTime || obj is decimal)
            {
                sb.AppendLine(indent + LocalizeDumpName(name) + ": " + FormatDumpValue(obj));
                return;
            }

            if (depth >= maxDepth)
            {
                sb.AppendLine(indent + LocalizeDumpName(name) + ": ...");
                return;
            }

            // Collections print one child per element named [0], [1] and so on. With maxItems 20,
            // exactly twenty are shown, and the truncation marker appears only when a twenty-first
            // element exists. Dictionary entries arrive as KeyValuePair structs and are dumped
            // through their Key and Value properties.
            IEnumerable enumerable = obj as IEnumerable;
            if (enumerable != null && !(obj is string))
            {
                sb.AppendLine(indent + LocalizeDumpName(name) + ":");
                int idx = 0;
                foreach (object item in enumerable)
                {
                    if (idx >= maxItems)
                    {
                        sb.AppendLine(indent + "  " + LocalizationService.GetString("Integration_DumpTruncated"));
                        break;
                    }
                    DumpObjectInto(sb, item, depth + 1, maxDepth, maxItems, string.Format("[{0}]", idx));
                    idx++;
                }
                // Only a collection that yielded no elements at all gets the empty marker.
                if (idx == 0) sb.AppendLine(indent + "  " + LocalizationService.GetString("Integration_DumpEmpty"));
                return;
            }

            sb.AppendLine(indent + LocalizeDumpName(name) + ":");

            // Indexers are excluded because GetValue with no arguments cannot read them. Only the
            // first maxItems readable properties in reflection order are listed, with no marker
            // for the rest. Structs outside the scalar list, such as TimeSpan, also land here and
            // are shown property by property.
            List<PropertyInfo> props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Take(maxItems)
                .ToList();

            if (props.Count == 0)
            {
                sb.AppendLine(indent + "  " + LocalizationService.GetString("Integration_DumpNoProperties"));
                return;
            }

            foreach (PropertyInfo p in props)
            {
                object value = null;
                try { value = p.GetValue(obj, null); }
                catch { value = "(unreadable)"; }

                DumpObjectInto(sb, value, depth + 1, maxDepth, maxItems, p.Name);
            }
        }

        private static string LocalizeDumpName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return LocalizationService.GetString("Common_Unknown");
            // Index labels like "[3]" are kept verbatim.
            if (name.StartsWith("[", StringComparison.Ordinal)) return name;
            // Property names are split at lower-to-upper boundaries before localization; for
            // example, "HourDecan" becomes "Hour Decan" and "DailyIntegrationPlan" becomes "Daily
            // Integration Plan".
            return TarotDisplayLocalizer.Text(Regex.Replace(name, "([a-z])([A-Z])", "$1 $2"));
        }

        private static string FormatDumpValue(object value)
        {
            if (value == null) return LocalizationService.GetString("Common_None");
            string s = value as string;
            if (s != null) return TarotDisplayLocalizer.Text(s);
            // The specific enum checks must come before the general Enum branch, or these values
            // would be translated as generic named values.
            if (value is Planet) return TarotDisplayLocalizer.Planet((Planet)value);
            if (value is Element) return TarotDisplayLocalizer.Element(((Element)value).ToString());
            if (value is MetaArchetype) return TarotDisplayLocalizer.Meta((MetaArchetype)value);
            // Written as System.Enum because, inside the LorviVan namespace, a plain Enum resolves
            // to the LorviVan.Enum namespace.
            if (value is System.Enum) return TarotDisplayLocalizer.TranslateNamedValue(value.ToString());
            // Numbers and dates fall through to ToString, which formats them with the current
            // culture.
            return value.ToString();
        }
    }
}
