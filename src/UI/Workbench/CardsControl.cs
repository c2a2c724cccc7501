/*
 * Builds the daily cards tab: the constructor puts a one-row strip of card pictures above a text
 * report, and ApplyLocalization sets the headings and then calls Bind. Bind reads the daily tarot
 * reading from the context's persona, replacing each missing level with an empty default. It
 * writes the report and then rebuilds the picture strip, giving each box the same text that the
 * report shows for that card as its tooltip. Bind runs again whenever the context raises Changed
 * or the language changes, and Dispose removes both subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LorviVan.Entities;
using LorviVan.Engine;
using LorviVan.Enum;
using LorviVan.Services;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Cards tab: today's sun and moon, day and hour rulers, the major, minor and decan cards,
    /// the practice and the soul-contract message, all read from Persona.DailyTarot.
    /// </summary>
    public sealed class CardsControl : UserControl
    {
        /// <summary>
        /// Never null after the constructor, because a null argument is replaced by a context from
        /// FromGateway with Element.None.
        /// </summary>
        private readonly WorkbenchContext _ctx;
        private readonly Label _title;
        private readonly Label _subtitle;
        /// <summary>
        /// Holds only the card pictures, in the order major, each minor, then decan; every Bind
        /// empties it and fills it again.
        /// </summary>
        private readonly FlowLayoutPanel _pictures;
        private readonly TextBox _text;
        private readonly ToolTip _toolTip;

        public CardsControl(WorkbenchContext ctx)
        {
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);
            // With WrapContents false the cards stay on one row and the panel scrolls instead of
            // wrapping them.
            _pictures = new FlowLayoutPanel
            {
                Dock = DockStyle.Top,
                Height = 220,
                AutoScroll = true,
                WrapContents = false,
                BackColor = WorkbenchTheme.CardBg
            };
            // One ToolTip serves every picture box, and AutoPopDelay keeps long card text visible
            // for ten seconds.
            _toolTip = new ToolTip { AutoPopDelay = 10000, InitialDelay = 200, ShowAlways = true };
            // Build returns the report text box and hands back the title and subtitle labels as
            // out values, so they exist before ApplyLocalization writes to them.
            _text = WorkbenchPage.Build(this, true, WorkbenchTheme.UiFont, new Font("Consolas", 10f, FontStyle.Regular), _pictures, out _title, out _subtitle);

            // Runs before the subscriptions below, so the tab is filled once even if no event ever
            // fires.
            ApplyLocalization();
            _ctx.Changed += OnContextChanged;
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // LanguageChanged is static and would keep this control reachable after disposal.
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                // Removing this handler stops a context that lives longer than the control from
                // calling Bind on a disposed control.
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
            _title.Text = LocalizationService.GetString("Cards_Title");
            _subtitle.Text = LocalizationService.GetString("Cards_Subtitle");
            // The lines and tooltips are built from localized strings, so they are rebuilt too.
            Bind();
        }

        private void Bind()
        {
            // Persona, its DailyTarot and, below, the major, minors and practice may each be null;
            // defaults stand in, so the report still prints with default values.
            DailyTarotResult daily = (_ctx.Persona ?? new PersonaProfile()).DailyTarot ?? new DailyTarotResult();
            DeckId deck = _ctx.PreferredDeck;
            MajorArcana major = daily.MajorArcana ?? new MajorArcana();
            int majorNumber = TarotEngine.GetMajorNumber(major);
            // Null entries are dropped here, so minors and minorTexts keep the same indexes for
            // the picture loop further down.
            List<MinorArcana> minors = (daily.MinorArcana ?? new List<MinorArcana>()).Where(m => m != null).ToList();
            TarotPractice practice = daily.Practice ?? new TarotPractice();

            string majorText = TarotTooltipTextService.BuildMajorTooltip(major, majorNumber, deck);
            // DecanArcana is passed as it is, even when null; no default is put in its place here.
            string decanText = TarotTooltipTextService.BuildMinorTooltip(daily.DecanArcana, deck);
            List<string> minorTexts = minors.Select(m => TarotTooltipTextService.BuildMinorTooltip(m, deck)).ToList();

            var sb = new StringBuilder();
            sb.AppendLine(LocalizationService.Format("Cards_SunLine", TarotDisplayLocalizer.Zodiac(daily.SunSign.ToString()), TarotEngine.GetDegreeInSign(daily.SunDegree)));
            sb.AppendLine(LocalizationService.Format("Cards_MoonLine", TarotDisplayLocalizer.Zodiac(daily.MoonSign.ToString()), TarotEngine.GetDegreeInSign(daily.MoonDegree)));
            sb.AppendLine(LocalizationService.Format("Cards_RulersLine", TarotDisplayLocalizer.Planet(daily.DayRuler), TarotDisplayLocalizer.Planet(daily.HourRuler)));
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Cards_SectionMajor"));
            sb.AppendLine(majorText);
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Cards_SectionMinors"));
            // The minors header always prints, followed by a "none" line when the list is empty;
            // otherwise each minor's text is followed by a blank line.
            if (minors.Count == 0)
                sb.AppendLine(LocalizationService.GetString("Common_None"));
            foreach (string minorText in minorTexts)
            {
                sb.AppendLine(minorText);
                sb.AppendLine();
            }
            sb.AppendLine(LocalizationService.GetString("Cards_SectionDecan"));
            sb.AppendLine(decanText);
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Cards_LabelPractice") + " " + TarotDisplayLocalizer.Text(practice.Title));
            sb.AppendLine(TarotDisplayLocalizer.Text(practice.Description));
            sb.AppendLine();
            sb.AppendLine(LocalizationService.GetString("Cards_LabelMessage") + " " + TarotDisplayLocalizer.Text(daily.SoulContractMessage));
            _text.Text = sb.ToString();

            // Removing and disposing the old boxes first keeps repeated Binds from stacking
            // pictures; the strip then gets one box per minor plus the major and decan, so three
            // minors give five boxes.
            ClearPictures();
            // A placeholder major (number -1) gets no path, so its box stays blank instead of
            // showing card 0.
            AddPicture(majorNumber < 0 ? "" : TarotImageCatalog.GetMajorImagePath(deck, majorNumber), majorText);
            for (int i = 0; i < minors.Count; i++)
                AddPicture(MinorImagePath(minors[i]), minorTexts[i]);
            // The decan always gets a box, blank when it has no pip picture, so the strip never
            // has fewer than two boxes.
            AddPicture(MinorImagePath(daily.DecanArcana), decanText);
        }

        /// <summary>
        /// Pips 1 to 10 only; the decan placeholder (number 0) and anything else gets no picture.
        /// </summary>
        private string MinorImagePath(MinorArcana card)
        {
            // The null test comes first so CardNumber is only read on a real card.
            if (card == null || card.CardNumber < 1 || card.CardNumber > 10)
                return "";
            return TarotImageCatalog.GetMinorPipImagePath(_ctx.PreferredDeck, card.Suit, card.CardNumber);
        }

        private void ClearPictures()
        {
            // ToList copies the list because disposing a box removes it from _pictures.Controls
            // during the loop.
            foreach (PictureBox pb in _pictures.Controls.OfType<PictureBox>().ToList())
            {
                NumerologyControl.SetPicture(pb, null);
                pb.Dispose();
            }
        }

        private void AddPicture(string path, string tooltip)
        {
            // A fixed size of 120 by 200 fits inside the 220-pixel strip, and the 12-pixel right
            // margin spaces the cards apart.
            var pb = new PictureBox
            {
                Width = 120,
                Height = 200,
                SizeMode = PictureBoxSizeMode.Zoom,
                BackColor = WorkbenchTheme.HeaderBg,
                Margin = new Padding(0, 0, 12, 0)
            };
            NumerologyControl.SetPicture(pb, path);
            _toolTip.SetToolTip(pb, tooltip);
            _pictures.Controls.Add(pb);
        }
    }
}
