/*
 * Shows the minor-arcana card for the birth decan and the one for the current decan, each with a
 * picture and a tooltip, above a text listing of both decans and the dominant element's suit. The
 * constructor builds the page, sets the captions and binds once, then subscribes to the context's
 * Changed event and the static LanguageChanged event; Dispose removes both handlers and disposes
 * the tooltip. Bind reads the persona from the context on every call and redraws everything, so
 * neither event needs to carry data.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using LorviVan.Entities;
using LorviVan.Engine;
using LorviVan.Enum;
using LorviVan.Services;
using WinForms = System.Windows.Forms;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Minor tab: the birth and current decans with the minor card each one resolves to, and the
    /// pips and courts of the dominant element's suit.
    /// </summary>
    public sealed class MinorArcanaControl : WinForms.UserControl
    {
        private readonly WorkbenchContext _ctx;
        private readonly WinForms.Label _title;
        private readonly WinForms.Label _subtitle;
        private readonly WinForms.Label _birthLabel;
        private readonly WinForms.Label _currentLabel;
        private readonly WinForms.PictureBox _pbBirth;
        private readonly WinForms.PictureBox _pbCurrent;
        private readonly WinForms.TextBox _text;
        private readonly WinForms.ToolTip _toolTip = new WinForms.ToolTip { ShowAlways = true };

        public MinorArcanaControl(WorkbenchContext ctx)
        {
            // With no context given, one built from the gateway with Element.None is used, so _ctx
            // is never null in Bind or Dispose.
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);
            // The 300 px strip holds two 290 px card panels side by side, with 18 px between them.
            var cards = new WinForms.FlowLayoutPanel { Dock = WinForms.DockStyle.Top, Height = 300, BackColor = WorkbenchTheme.CardBg };
            // The card panels write straight into the readonly fields through out parameters,
            // which the compiler allows only inside the constructor.
            cards.Controls.Add(BuildCardPanel(out _pbBirth, out _birthLabel));
            cards.Controls.Add(BuildCardPanel(out _pbCurrent, out _currentLabel));
            // Build places the strip under the title and subtitle and returns the fill text box;
            // the title and subtitle fields are assigned here, before ApplyLocalization uses them.
            _text = WorkbenchPage.Build(this, true, WorkbenchTheme.SubtitleFont, WorkbenchTheme.UiFont, cards, out _title, out _subtitle);

            ApplyLocalization();
            // The first Bind runs before subscribing, so the page shows data without waiting for a
            // Changed event.
            Bind();
            _ctx.Changed += OnContextChanged;
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // LanguageChanged is static, so a handler left attached would keep this control
                // reachable and would call Bind after disposal.
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                _ctx.Changed -= OnContextChanged;
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnContextChanged(object sender, EventArgs e) => Bind();

        /// <summary>
        /// Captions are set before Bind, because Bind's text is also built from strings of the new
        /// language.
        /// </summary>
        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
            Bind();
        }

        private void ApplyLocalization()
        {
            _title.Text = LocalizationService.GetString("Minor_Title");
            _subtitle.Text = LocalizationService.GetString("Minor_Subtitle");
            _birthLabel.Text = LocalizationService.GetString("Minor_BirthCardLabel");
            _currentLabel.Text = LocalizationService.GetString("Minor_CurrentCardLabel");
        }

        private void Bind()
        {
            // A missing persona or decan is replaced by an empty default, so Bind never
            // dereferences null; a default decan still goes through the resolver with its default
            // degree.
            var persona = _ctx.Persona ?? new PersonaProfile();
            var birthDecan = persona.BirthDecan ?? new Decan();
            var currentDecan = persona.CurrentDecan ?? new Decan();
            // Each card pairs its own archetype with its own decan's degree: the birth archetype
            // with the birth decan, the current archetype with the current decan.
            var birthMinor = MinorArcanaResolver.Resolve(persona.MinorArchetype, birthDecan.Degree);
            var currentMinor = MinorArcanaResolver.Resolve(persona.CurrentMinorArchetype, currentDecan.Degree);
            BindCard(_pbBirth, _birthLabel, birthMinor);
            BindCard(_pbCurrent, _currentLabel, currentMinor);

            var sb = new StringBuilder();
            AppendDecan(sb, "Minor_BirthLine", birthDecan, birthMinor);
            AppendDecan(sb, "Minor_CurrentLine", currentDecan, currentMinor);

            // As ElementsControl picks the working suit; Spirit has no spirit-element choice on
            // this tab, so it takes ElementsControl's no-selection suit, Cups, as None does.
            var suit = ElementsControl.ElementToSuit(_ctx.DominantElement);
            sb.AppendLine(LocalizationService.Format("Minor_SuitLine", TarotDisplayLocalizer.Suit(suit), TarotDisplayLocalizer.Element(_ctx.DominantElement.ToString())));
            // Only entries numbered 1 to 10 are listed as pips; the courts come from the court
            // catalogue below, in that catalogue's order.
            foreach (var pip in MinorArcanaCatalog.GetBySuit(suit).Where(m => m.CardNumber <= 10))
                sb.AppendLine("  " + TarotDisplayLocalizer.MinorName(pip));
            // The rank names are the Elements_Court* keys that MinorName also uses for 11 to 14.
            foreach (var court in CourtCardCatalog.GetAll().Where(c => c.Suit == suit))
                sb.AppendLine("  " + LocalizationService.Format("Common_CourtOf", LocalizationService.GetString("Elements_Court" + court.Rank), TarotDisplayLocalizer.Suit(suit)));
            _text.Text = sb.ToString();
        }

        /// <summary>
        /// Writes three lines per decan: the decan and its card name, the card's tooltip text for
        /// the preferred deck, and a blank separator.
        /// </summary>
        private void AppendDecan(StringBuilder sb, string key, Decan decan, MinorArcana minor)
        {
            string decanText = LocalizationService.Format("Planetary_DecanFormat", decan.Degree, TarotDisplayLocalizer.Planet(decan.RulingPlanet));
            sb.AppendLine(LocalizationService.Format(key, decanText, DashboardControl.FormatMinor(minor)));
            sb.AppendLine(TarotTooltipTextService.BuildMinorTooltip(minor, _ctx.PreferredDeck));
            sb.AppendLine();
        }

        /// <summary>
        /// The hover text goes on both the picture and its caption, so hovering either shows the
        /// same card text.
        /// </summary>
        private void BindCard(WinForms.PictureBox pb, WinForms.Label label, MinorArcana minor)
        {
            // The number-0 placeholder of a failed lookup is no real card, so its box stays blank.
            NumerologyControl.SetPicture(pb, minor.CardNumber > 0 ? TarotImageCatalog.GetMinorPipImagePath(_ctx.PreferredDeck, minor.Suit, minor.CardNumber) : null);
            string tooltip = TarotTooltipTextService.BuildMinorHoverTooltip(minor, _ctx.PreferredDeck);
            _toolTip.SetToolTip(pb, tooltip);
            _toolTip.SetToolTip(label, tooltip);
        }

        private static WinForms.Panel BuildCardPanel(out WinForms.PictureBox pb, out WinForms.Label label)
        {
            // The 290 px height fits within the 300 px strip that holds the panel.
            var panel = new WinForms.Panel { Width = 200, Height = 290, BackColor = WorkbenchTheme.CardBg, Margin = new WinForms.Padding(0, 0, 18, 0) };
            label = new WinForms.Label { Dock = WinForms.DockStyle.Top, Height = 22, ForeColor = WorkbenchTheme.FgMuted };
            pb = new WinForms.PictureBox { Dock = WinForms.DockStyle.Fill, SizeMode = WinForms.PictureBoxSizeMode.Zoom, BackColor = WorkbenchTheme.HeaderBg };
            // The Fill picture goes in first, so the Top caption keeps its place above it.
            panel.Controls.Add(pb);
            panel.Controls.Add(label);
            return panel;
        }
    }
}
