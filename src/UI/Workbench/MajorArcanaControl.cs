/*
 * Builds the major arcana tab: two fixed card panels, birth and current, above a text report.
 * ApplyLocalization sets the four labels and then calls Bind, which reads the label texts back as
 * line prefixes, so the labels must be set first. Bind calls AppendMajor for each card, which sets
 * that panel's picture and appends the card's lines. Bind then adds a line listing the majors of
 * the dominant element. Bind runs again on context and language changes until Dispose removes both
 * handlers.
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
    /// Major tab: the birth and current Major Arcana with their pictures, detail text and place
    /// on the Tree of Life, and the majors of the dominant element.
    /// </summary>
    public sealed class MajorArcanaControl : WinForms.UserControl
    {
        private readonly WorkbenchContext _ctx;
        private readonly WinForms.Label _title;
        private readonly WinForms.Label _subtitle;
        private readonly WinForms.Label _birthLabel;
        private readonly WinForms.Label _currentLabel;
        /// <summary>
        /// Created once through BuildCardPanel and kept; each Bind only replaces the picture
        /// inside.
        /// </summary>
        private readonly WinForms.PictureBox _pbBirth;
        private readonly WinForms.PictureBox _pbCurrent;
        private readonly WinForms.TextBox _text;

        public MajorArcanaControl(WorkbenchContext ctx)
        {
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);
            // The strip is 330 pixels tall so it can hold the 320-pixel card panels.
            var cards = new WinForms.FlowLayoutPanel
            {
                Dock = WinForms.DockStyle.Top,
                Height = 330,
                BackColor = WorkbenchTheme.CardBg
            };
            // The out arguments assign the readonly picture and label fields, which C# allows only
            // inside the constructor.
            cards.Controls.Add(BuildCardPanel(out _pbBirth, out _birthLabel));
            cards.Controls.Add(BuildCardPanel(out _pbCurrent, out _currentLabel));
            _text = WorkbenchPage.Build(this, false, WorkbenchTheme.SubtitleFont, new Font("Consolas", 10f, FontStyle.Regular), cards, out _title, out _subtitle);

            // Called before subscribing, after the fields are set, so the tab is filled once at
            // creation.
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
            _title.Text = LocalizationService.GetString("Major_Title");
            _subtitle.Text = LocalizationService.GetString("Major_Subtitle");
            _birthLabel.Text = LocalizationService.GetString("Major_BirthLabel");
            _currentLabel.Text = LocalizationService.GetString("Major_CurrentLabel");
            // Bind comes last because it reads _birthLabel and _currentLabel, which must already
            // be in the new language.
            Bind();
        }

        private void Bind()
        {
            // A missing persona or archetype becomes an empty one, so MajorCard can be read
            // without a null check here; a null card is then handled in AppendMajor.
            var persona = _ctx.Persona ?? new PersonaProfile();
            var sb = new StringBuilder();
            AppendMajor(sb, _pbBirth, _birthLabel.Text, (persona.MajorArchetype ?? new ArchetypeProfile()).MajorCard);
            AppendMajor(sb, _pbCurrent, _currentLabel.Text, (persona.CurrentMajorArchetype ?? new ArchetypeProfile()).MajorCard);

            // Each major for the element is turned into its localized name; an empty result prints
            // the "none" text instead.
            var names = MajorArcanaCatalog.GetByElement(_ctx.DominantElement).Select(TarotDisplayLocalizer.CardName).ToList();
            sb.AppendLine(LocalizationService.Format("Major_ElementMajorsLine",
                TarotDisplayLocalizer.Element(_ctx.DominantElement.ToString()),
                names.Count > 0 ? string.Join(", ", names) : LocalizationService.GetString("Common_None")));
            // TrimEnd removes the trailing blank lines that AppendMajor and AppendLine leave
            // behind.
            _text.Text = sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Shows the card's picture and appends its name, sephira with its Daath/Fool/World mark,
        /// letter path and detail text.
        /// </summary>
        private void AppendMajor(StringBuilder sb, WinForms.PictureBox pb, string label, MajorArcana card)
        {
            // A null card becomes a default one, so the number lookup, the catalogs and the Tree
            // of Life lookup all receive a value.
            card = card ?? new MajorArcana();
            int n = TarotEngine.GetMajorNumber(card);
            NumerologyControl.SetPicture(pb, TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, n));

            // The tests run in order and the first match wins, so a number that passes more than
            // one test shows only the earliest mark; a number that passes none shows the "none"
            // text.
            string mark = MajorSephiraPlacementCatalog.IsDaathMarker(n) ? "Major_DaathMarker"
                : MajorSephiraPlacementCatalog.IsFoolPath(n) ? "Major_FoolPath"
                : MajorSephiraPlacementCatalog.IsWorldPath(n) ? "Major_WorldPath"
                : "Common_None";
            // Only the coordinate's Path is used, for the letter path line.
            var coord = TreeOfLifeEngine.GetMajorCoordinate(card);

            sb.AppendLine(label + ": " + TarotDisplayLocalizer.CardName(card));
            sb.AppendLine(LocalizationService.Format("Major_SephiraLine",
                TarotDisplayLocalizer.Sefira(MajorSephiraPlacementCatalog.GetSephiraForMajorNumber(n)),
                LocalizationService.GetString(mark)));
            sb.AppendLine(LocalizationService.Format("Major_LetterPathLine", TarotDisplayLocalizer.TranslateNamedValue(coord.Path.ToString())));
            sb.AppendLine();
            // Unlike the cards tab, the tooltip text here also gets the related-qualities line for
            // the same number.
            sb.AppendLine(TarotTooltipTextService.BuildMajorTooltip(card, n, _ctx.PreferredDeck, TarotTooltipTextService.BuildRelatedQualitiesTooltipLine(n)));
            sb.AppendLine();
        }

        private static WinForms.Panel BuildCardPanel(out WinForms.PictureBox pb, out WinForms.Label label)
        {
            var panel = new WinForms.Panel
            {
                Width = 220,
                Height = 320,
                BackColor = WorkbenchTheme.CardBg,
                Margin = new WinForms.Padding(0, 0, 18, 0)
            };
            // The 22-pixel label at the top carries the birth or current caption.
            label = new WinForms.Label
            {
                Dock = WinForms.DockStyle.Top,
                Height = 22,
                ForeColor = WorkbenchTheme.FgMuted,
                TextAlign = ContentAlignment.MiddleLeft
            };
            pb = new WinForms.PictureBox
            {
                Dock = WinForms.DockStyle.Fill,
                SizeMode = WinForms.PictureBoxSizeMode.Zoom,
                BackColor = WorkbenchTheme.HeaderBg
            };
            // The Fill picture is added before the Top label, so it fills only the space below.
            panel.Controls.Add(pb);
            panel.Controls.Add(label);
            return panel;
        }
    }
}
