/*
 * Shows a modal review of elemental assessment scores. The constructor copies the caller's score
 * map, builds the controls, then themes, localizes and binds them in that order. Scores are
 * projected onto a fixed five-element list, with absent elements counted as 0. That list is ranked
 * by value, ties going to the fixed element order; the top two fill the score chips and the whole
 * list fills proportional bar rows. The headline and badge follow the dominant element the caller
 * passes in, not the ranking, so they can name a different element than the first chip.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorviVan.Enum;
using LorviVan.Services;
using LorviVan.UI.Workbench;

namespace LorviVan.UI
{
    public sealed class AssessmentSummaryDialog : Form
    {
        /// <summary>
        /// Private copy of the caller's scores, so later changes to the caller's dictionary do not
        /// alter what is shown; a null argument becomes an empty map and every element then
        /// displays 0.
        /// </summary>
        private readonly Dictionary<Element, int> _scores;
        /// <summary>
        /// Taken as given and never recomputed from _scores; only the headline label and badge use
        /// it, while the chips use GetRankedScores.
        /// </summary>
        private readonly Element _dominantElement;

        private IContainer components;
        private TableLayoutPanel tblRoot;
        private Panel pnlHeader;
        private Label lblSubtitle;
        private Label lblTitle;
        private TableLayoutPanel tblBody;
        private Panel pnlSummaryCard;
        private Label lblBadge;
        private Label lblDominantElement;
        private TableLayoutPanel tblScoreChips;
        private Panel pnlDominantChip;
        private Label lblDominantValue;
        private Label lblDominantCaption;
        private Panel pnlSubDominantChip;
        private Label lblSubDominantValue;
        private Label lblSubDominantCaption;
        private Label lblReviewNote;
        private Panel pnlProfileCard;
        private FlowLayoutPanel flpScoreRows;
        private Label lblProfileHint;
        private Label lblProfileTitle;
        private Panel pnlFooter;
        private Button btnOk;

        /// <summary>
        /// Parameterless constructor that fills the dialog with the sample scores from
        /// CreateDesignTimeScores and Fire as dominant, so the form can be built without real data.
        /// </summary>
        public AssessmentSummaryDialog()
            : this(CreateDesignTimeScores(), Element.Fire)
        {
        }

        public AssessmentSummaryDialog(Dictionary<Element, int> scores, Element dominantElement)
        {
            _scores = scores != null
                ? new Dictionary<Element, int>(scores)
                : new Dictionary<Element, int>();
            _dominantElement = dominantElement;

            // Controls must exist before ApplyTheme and the later steps touch them;
            // BindAssessmentProfile runs last and overwrites the chip colours and headline colour
            // that ApplyTheme already set.
            InitializeComponent();
            ApplyTheme();
            ApplyStaticText();
            BindAssessmentProfile();
        }

        private void ApplyTheme()
        {
            BackColor = WorkbenchTheme.Bg;
            ForeColor = WorkbenchTheme.Fg;
            Font = WorkbenchTheme.UiFont;

            pnlHeader.BackColor = WorkbenchTheme.HeaderBg;
            lblTitle.ForeColor = WorkbenchTheme.Fg;
            lblTitle.Font = WorkbenchTheme.TitleFont;
            lblSubtitle.ForeColor = WorkbenchTheme.FgMuted;
            lblSubtitle.Font = WorkbenchTheme.SubtitleFont;

            pnlSummaryCard.BackColor = WorkbenchTheme.CardBg;
            lblBadge.ForeColor = WorkbenchTheme.Fg;
            // Each of these labels gets its own new Font built from the theme family at a fixed
            // point size, rather than a shared theme font.
            lblBadge.Font = new Font(WorkbenchTheme.UiFont.FontFamily, 9F, FontStyle.Bold);
            lblDominantElement.ForeColor = GetElementColor(_dominantElement);
            lblDominantElement.Font = new Font(WorkbenchTheme.TitleFont.FontFamily, 18F, FontStyle.Bold);
            lblReviewNote.ForeColor = WorkbenchTheme.FgMuted;
            lblReviewNote.Font = WorkbenchTheme.UiFont;

            // Safe to index 0 and 1 because GetRankedScores always returns five entries, even when
            // the score map is empty.
            pnlDominantChip.BackColor = Tint(GetElementColor(GetRankedScores()[0].Key), 0.12f);
            pnlSubDominantChip.BackColor = Tint(GetElementColor(GetRankedScores()[1].Key), 0.12f);
            lblDominantCaption.ForeColor = WorkbenchTheme.FgMuted;
            lblSubDominantCaption.ForeColor = WorkbenchTheme.FgMuted;
            lblDominantValue.Font = new Font(WorkbenchTheme.UiFont.FontFamily, 10.5F, FontStyle.Bold);
            lblSubDominantValue.Font = new Font(WorkbenchTheme.UiFont.FontFamily, 10.5F, FontStyle.Bold);

            pnlProfileCard.BackColor = WorkbenchTheme.CardBg;
            lblProfileTitle.ForeColor = WorkbenchTheme.Fg;
            lblProfileTitle.Font = WorkbenchTheme.SectionFont;
            lblProfileHint.ForeColor = WorkbenchTheme.FgMuted;
            lblProfileHint.Font = WorkbenchTheme.UiFont;
            flpScoreRows.BackColor = WorkbenchTheme.CardBg;

            pnlFooter.BackColor = WorkbenchTheme.Bg;
            btnOk.BackColor = WorkbenchTheme.HeaderBg;
            btnOk.ForeColor = WorkbenchTheme.Fg;
            btnOk.Font = WorkbenchTheme.UiFont;
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.FlatAppearance.BorderColor = WorkbenchTheme.AccentMuted;
            btnOk.FlatAppearance.BorderSize = 1;

            tblRoot.BackColor = WorkbenchTheme.Bg;
            tblBody.BackColor = WorkbenchTheme.Bg;
        }

        private void ApplyStaticText()
        {
            // Every visible string is replaced here through GetText, so the designer texts in
            // InitializeComponent only matter when this step is skipped.
            Text = GetText("ElementAssessment_ReviewTitle", "Assessment Review");
            lblTitle.Text = GetText("ElementAssessment_ReviewHeading", "Assessment Complete");
            lblSubtitle.Text = GetText(
                "ElementAssessment_ReviewSubtitle",
                "Review your elemental profile before entering the workbench.");
            lblBadge.Text = GetText("ElementAssessment_ReviewBadge", "Dominant Element");
            lblReviewNote.Text = GetText(
                "ElementAssessment_ReviewNote",
                "Press OK to open the workbench with the dominant element.");
            lblProfileTitle.Text = GetText("ElementAssessment_ProfileTitle", "Elemental Score Profile");
            lblProfileHint.Text = GetText(
                "ElementAssessment_ProfileHint",
                "Higher totals indicate stronger resonance across the 20-question assessment.");
            lblDominantCaption.Text = GetText("ElementAssessment_DominantScoreLabel", "Dominant");
            lblSubDominantCaption.Text = GetText("ElementAssessment_SubDominantScoreLabel", "Sub-dominant");
            btnOk.Text = GetText("Common_Ok", "OK");
        }

        private void BindAssessmentProfile()
        {
            var rankedScores = GetRankedScores();
            var dominant = rankedScores[0];
            var subDominant = rankedScores[1];

            // The badge uses a stronger tint (18%) than the chips (12%) so it stands out against
            // the card.
            lblBadge.BackColor = Tint(GetElementColor(_dominantElement), 0.18f);
            lblDominantElement.Text = GetElementLabel(_dominantElement);
            lblDominantElement.ForeColor = GetElementColor(_dominantElement);
            pnlDominantChip.BackColor = Tint(GetElementColor(dominant.Key), 0.12f);
            pnlSubDominantChip.BackColor = Tint(GetElementColor(subDominant.Key), 0.12f);
            // With the design-time scores this shows "Fire: 14" in the dominant chip and "Water:
            // 11" in the sub-dominant chip.
            lblDominantValue.Text = string.Format("{0}: {1}", GetElementLabel(dominant.Key), dominant.Value);
            lblSubDominantValue.Text = string.Format("{0}: {1}", GetElementLabel(subDominant.Key), subDominant.Value);
            lblDominantValue.ForeColor = GetElementColor(dominant.Key);
            lblSubDominantValue.ForeColor = GetElementColor(subDominant.Key);

            PopulateScoreRows();
        }

        private void PopulateScoreRows()
        {
            var displayScores = GetDisplayScores();
            // Floors the maximum at 1 so an all-zero profile divides by 1 instead of 0; every bar
            // then has width 0.
            var maxScore = Math.Max(1, displayScores.Max(kv => kv.Value));

            flpScoreRows.SuspendLayout();
            // Clearing first makes a repeated call replace the rows instead of appending a second
            // set.
            flpScoreRows.Controls.Clear();
            foreach (var entry in displayScores)
                flpScoreRows.Controls.Add(CreateScoreRow(entry.Key, entry.Value, maxScore));
            flpScoreRows.ResumeLayout();
        }

        /// <summary>
        /// Builds one 52-pixel row: element name on the left, score on the right, and beneath them
        /// a full-width track holding a fill scaled to score / maxScore.
        /// </summary>
        private Control CreateScoreRow(Element element, int score, int maxScore)
        {
            // Width = client width minus horizontal padding, with floor guard.
            var rowWidth = flpScoreRows.ClientSize.Width;
            // Falls back to the outer width and then to 470 when the client area is not yet laid
            // out (40 px or less).
            if (rowWidth <= 40) rowWidth = flpScoreRows.Width;
            if (rowWidth <= 40) rowWidth = 470;
            // Subtract scrollbar + padding so bars never get clipped.
            rowWidth -= 24;
            // After subtracting 24, anything under 300 resets to 470 without the subtraction; for
            // example 200 becomes 176 and then 470.
            if (rowWidth < 300) rowWidth = 470;
            const int barHeight = 10;
            // A positive score gets at least 12 px so it stays visible. With row width 460 and max
            // 14, Fire 14 fills 460 px and Water 11 gets round(11/14 × 460) = 361 px.
            var barWidth = score <= 0
                ? 0
                : Math.Max(12, (int)Math.Round(((double)score / maxScore) * rowWidth));

            var row = new Panel
            {
                Width = rowWidth,
                Height = 52,
                Margin = new Padding(0, 0, 0, 8),
                BackColor = WorkbenchTheme.CardBg
            };
            var lblElement = new Label
            {
                Left = 0,
                Top = 0,
                Width = 140,
                Height = 22,
                Text = GetElementLabel(element),
                ForeColor = WorkbenchTheme.Fg,
                Font = new Font(WorkbenchTheme.UiFont.FontFamily, 10F, FontStyle.Bold)
            };

            // Right-aligned against the row's right edge, so it moves with the computed rowWidth.
            var lblScore = new Label
            {
                Left = row.Width - 56,
                Top = 0,
                Width = 56,
                Height = 22,
                Text = score.ToString(),
                TextAlign = ContentAlignment.MiddleRight,
                ForeColor = WorkbenchTheme.FgMuted,
                Font = WorkbenchTheme.UiFont
            };

            // The track spans the whole row in the header background colour; the fill is placed
            // inside it at its left edge, so the uncovered part shows as the empty remainder.
            var track = new Panel
            {
                Left = 0,
                Top = 30,
                Width = row.Width,
                Height = barHeight,
                BackColor = WorkbenchTheme.HeaderBg
            };
            var fill = new Panel
            {
                Left = 0,
                Top = 0,
                Width = barWidth,
                Height = barHeight,
                BackColor = GetElementColor(element)
            };

            track.Controls.Add(fill);
            row.Controls.Add(track);
            row.Controls.Add(lblScore);
            row.Controls.Add(lblElement);
            return row;
        }

        private List<KeyValuePair<Element, int>> GetDisplayScores()
        {
            // Fixed display order for the profile rows; keys in _scores outside this list are
            // ignored.
            var elements = new[]
            {
                Element.Fire,
                Element.Water,
                Element.Air,
                Element.Earth,
                Element.Spirit
            };

            return elements
                .Select(element => new KeyValuePair<Element, int>(element, _scores.ContainsKey(element) ? _scores[element] : 0))
                .ToList();
        }

        private List<KeyValuePair<Element, int>> GetRankedScores()
        {
            // Sorts by score descending, then by GetElementRank; for example with Fire 10 and
            // Water 10, Fire ranks first, and a tie between Earth and Spirit puts Earth first.
            return GetDisplayScores()
                .OrderByDescending(kv => kv.Value)
                .ThenBy(kv => GetElementRank(kv.Key))
                .ToList();
        }

        /// <summary>
        /// Tie-break order matching the display order in GetDisplayScores; any other value sorts
        /// after all five at 99.
        /// </summary>
        private static int GetElementRank(Element element)
        {
            switch (element)
            {
                case Element.Fire: return 0;
                case Element.Water: return 1;
                case Element.Air: return 2;
                case Element.Earth: return 3;
                case Element.Spirit: return 4;
                default: return 99;
            }
        }

        /// <summary>
        /// Sample profile used only by the parameterless constructor; it matches the placeholder
        /// texts in InitializeComponent ("Fire: 14", "Water: 11").
        /// </summary>
        private static Dictionary<Element, int> CreateDesignTimeScores()
        {
            return new Dictionary<Element, int>
            {
                { Element.Fire, 14 },
                { Element.Water, 11 },
                { Element.Air, 9 },
                { Element.Earth, 7 },
                { Element.Spirit, 5 }
            };
        }

        private static string GetElementLabel(Element element)
        {
            switch (element)
            {
                case Element.Fire:
                    return GetText("Elements_ElementFire", "Fire");
                case Element.Water:
                    return GetText("Elements_ElementWater", "Water");
                case Element.Air:
                    return GetText("Elements_ElementAir", "Air");
                case Element.Earth:
                    return GetText("Elements_ElementEarth", "Earth");
                case Element.Spirit:
                    return GetText("Elements_ElementSpirit", "Spirit");
                default:
                    // Elements outside the five known values show their enum name rather than a
                    // localized label.
                    return element.ToString();
            }
        }

        private static Color GetElementColor(Element element)
        {
            switch (element)
            {
                case Element.Fire:
                    return Color.FromArgb(214, 94, 74);
                case Element.Water:
                    return Color.FromArgb(78, 137, 222);
                case Element.Air:
                    return Color.FromArgb(120, 188, 194);
                case Element.Earth:
                    return Color.FromArgb(131, 167, 97);
                case Element.Spirit:
                    return Color.FromArgb(184, 150, 80);
                default:
                    // Elements outside the five known values take the theme accent colour.
                    return WorkbenchTheme.Accent;
            }
        }

        private static Color Tint(Color color, float amount)
        {
            // Blends linearly from the card background toward color: 0 gives the card colour and 1
            // gives color. For example, a background red of 30 blended toward 214 at 0.12 yields
            // 30 + 184 × 0.12 = 52 after truncation. The result is opaque.
            var baseColor = WorkbenchTheme.CardBg;
            var r = (int)(baseColor.R + (color.R - baseColor.R) * amount);
            var g = (int)(baseColor.G + (color.G - baseColor.G) * amount);
            var b = (int)(baseColor.B + (color.B - baseColor.B) * amount);
            return Color.FromArgb(r, g, b);
        }

        private static string GetText(string key, string fallback)
        {
            // A result equal to the key itself (ordinal comparison) is treated as a missing
            // translation, and the English fallback is returned instead.
            string value = LocalizationService.GetString(key);
            return string.Equals(value, key, StringComparison.Ordinal) ? fallback : value;
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only when disposing explicitly, and only if it was ever
            // assigned.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed 560×647 dialog: the root table has a 96 px header, a fill body and a 76
        /// px footer, and the body splits into a 170 px summary card and a profile card that takes
        /// the rest. Top-docked children are added bottom-first because WinForms docks the
        /// last-added control outermost, which puts lblTitle above lblSubtitle. With no control
        /// box, OK or Enter (via AcceptButton) closes the dialog with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            tblRoot = new TableLayoutPanel();
            pnlHeader = new Panel();
            lblSubtitle = new Label();
            lblTitle = new Label();
            tblBody = new TableLayoutPanel();
            pnlSummaryCard = new Panel();
            lblReviewNote = new Label();
            tblScoreChips = new TableLayoutPanel();
            pnlDominantChip = new Panel();
            lblDominantValue = new Label();
            lblDominantCaption = new Label();
            pnlSubDominantChip = new Panel();
            lblSubDominantValue = new Label();
            lblSubDominantCaption = new Label();
            lblDominantElement = new Label();
            lblBadge = new Label();
            pnlProfileCard = new Panel();
            flpScoreRows = new FlowLayoutPanel();
            lblProfileHint = new Label();
            lblProfileTitle = new Label();
            pnlFooter = new Panel();
            btnOk = new Button();
            tblRoot.SuspendLayout();
            pnlHeader.SuspendLayout();
            tblBody.SuspendLayout();
            pnlSummaryCard.SuspendLayout();
            tblScoreChips.SuspendLayout();
            pnlDominantChip.SuspendLayout();
            pnlSubDominantChip.SuspendLayout();
            pnlProfileCard.SuspendLayout();
            pnlFooter.SuspendLayout();
            SuspendLayout();
            //
            // tblRoot
            //
            tblRoot.ColumnCount = 1;
            tblRoot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblRoot.Controls.Add(pnlHeader, 0, 0);
            tblRoot.Controls.Add(tblBody, 0, 1);
            tblRoot.Controls.Add(pnlFooter, 0, 2);
            tblRoot.Dock = DockStyle.Fill;
            tblRoot.Location = new Point(0, 0);
            tblRoot.Name = "tblRoot";
            tblRoot.RowCount = 3;
            tblRoot.RowStyles.Add(new RowStyle(SizeType.Absolute, 96F));
            tblRoot.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblRoot.RowStyles.Add(new RowStyle(SizeType.Absolute, 76F));
            tblRoot.Size = new Size(560, 647);
            tblRoot.TabIndex = 0;
            //
            // pnlHeader
            //
            pnlHeader.Controls.Add(lblSubtitle);
            pnlHeader.Controls.Add(lblTitle);
            pnlHeader.Dock = DockStyle.Fill;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Margin = new Padding(0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Padding = new Padding(20, 18, 20, 16);
            pnlHeader.Size = new Size(560, 96);
            pnlHeader.TabIndex = 0;
            //
            // lblSubtitle
            //
            lblSubtitle.Dock = DockStyle.Top;
            lblSubtitle.Location = new Point(20, 48);
            lblSubtitle.Name = "lblSubtitle";
            lblSubtitle.Size = new Size(520, 24);
            lblSubtitle.TabIndex = 1;
            lblSubtitle.Text = "Review your elemental profile before entering the workbench.";
            lblSubtitle.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblTitle
            //
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Location = new Point(20, 18);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(520, 30);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Assessment Complete";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            //
            // tblBody
            //
            tblBody.ColumnCount = 1;
            tblBody.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblBody.Controls.Add(pnlSummaryCard, 0, 0);
            tblBody.Controls.Add(pnlProfileCard, 0, 1);
            tblBody.Dock = DockStyle.Fill;
            tblBody.Location = new Point(0, 96);
            tblBody.Margin = new Padding(0);
            tblBody.Name = "tblBody";
            tblBody.Padding = new Padding(20, 18, 20, 10);
            tblBody.RowCount = 2;
            tblBody.RowStyles.Add(new RowStyle(SizeType.Absolute, 170F));
            tblBody.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblBody.Size = new Size(560, 475);
            tblBody.TabIndex = 1;
            //
            // pnlSummaryCard
            //
            pnlSummaryCard.Controls.Add(lblReviewNote);
            pnlSummaryCard.Controls.Add(tblScoreChips);
            pnlSummaryCard.Controls.Add(lblDominantElement);
            pnlSummaryCard.Controls.Add(lblBadge);
            pnlSummaryCard.Dock = DockStyle.Fill;
            pnlSummaryCard.Location = new Point(20, 18);
            pnlSummaryCard.Margin = new Padding(0, 0, 0, 12);
            pnlSummaryCard.Name = "pnlSummaryCard";
            pnlSummaryCard.Padding = new Padding(18, 16, 18, 16);
            pnlSummaryCard.Size = new Size(520, 158);
            pnlSummaryCard.TabIndex = 0;
            //
            // lblReviewNote
            //
            lblReviewNote.Dock = DockStyle.Top;
            lblReviewNote.Location = new Point(18, 134);
            lblReviewNote.Name = "lblReviewNote";
            lblReviewNote.Size = new Size(484, 16);
            lblReviewNote.TabIndex = 3;
            lblReviewNote.Text = "Press OK to open the workbench with the dominant element.";
            lblReviewNote.TextAlign = ContentAlignment.MiddleLeft;
            //
            // tblScoreChips
            //
            tblScoreChips.ColumnCount = 2;
            tblScoreChips.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblScoreChips.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblScoreChips.Controls.Add(pnlDominantChip, 0, 0);
            tblScoreChips.Controls.Add(pnlSubDominantChip, 1, 0);
            tblScoreChips.Dock = DockStyle.Top;
            tblScoreChips.Location = new Point(18, 78);
            tblScoreChips.Margin = new Padding(0);
            tblScoreChips.Name = "tblScoreChips";
            tblScoreChips.RowCount = 1;
            tblScoreChips.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblScoreChips.Size = new Size(484, 56);
            tblScoreChips.TabIndex = 2;
            //
            // pnlDominantChip
            //
            pnlDominantChip.Controls.Add(lblDominantValue);
            pnlDominantChip.Controls.Add(lblDominantCaption);
            pnlDominantChip.Dock = DockStyle.Fill;
            pnlDominantChip.Location = new Point(0, 0);
            pnlDominantChip.Margin = new Padding(0, 0, 10, 0);
            pnlDominantChip.Name = "pnlDominantChip";
            pnlDominantChip.Padding = new Padding(12, 8, 12, 8);
            pnlDominantChip.Size = new Size(232, 56);
            pnlDominantChip.TabIndex = 0;
            //
            // lblDominantValue
            //
            lblDominantValue.Dock = DockStyle.Fill;
            lblDominantValue.Location = new Point(12, 22);
            lblDominantValue.Name = "lblDominantValue";
            lblDominantValue.Size = new Size(208, 26);
            lblDominantValue.TabIndex = 1;
            lblDominantValue.Text = "Fire: 14";
            lblDominantValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblDominantCaption
            //
            lblDominantCaption.Dock = DockStyle.Top;
            lblDominantCaption.Location = new Point(12, 8);
            lblDominantCaption.Name = "lblDominantCaption";
            lblDominantCaption.Size = new Size(208, 14);
            lblDominantCaption.TabIndex = 0;
            lblDominantCaption.Text = "Dominant";
            lblDominantCaption.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pnlSubDominantChip
            //
            pnlSubDominantChip.Controls.Add(lblSubDominantValue);
            pnlSubDominantChip.Controls.Add(lblSubDominantCaption);
            pnlSubDominantChip.Dock = DockStyle.Fill;
            pnlSubDominantChip.Location = new Point(252, 0);
            pnlSubDominantChip.Margin = new Padding(10, 0, 0, 0);
            pnlSubDominantChip.Name = "pnlSubDominantChip";
            pnlSubDominantChip.Padding = new Padding(12, 8, 12, 8);
            pnlSubDominantChip.Size = new Size(232, 56);
            pnlSubDominantChip.TabIndex = 1;
            //
            // lblSubDominantValue
            //
            lblSubDominantValue.Dock = DockStyle.Fill;
            lblSubDominantValue.Location = new Point(12, 22);
            lblSubDominantValue.Name = "lblSubDominantValue";
            lblSubDominantValue.Size = new Size(208, 26);
            lblSubDominantValue.TabIndex = 1;
            lblSubDominantValue.Text = "Water: 11";
            lblSubDominantValue.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblSubDominantCaption
            //
            lblSubDominantCaption.Dock = DockStyle.Top;
            lblSubDominantCaption.Location = new Point(12, 8);
            lblSubDominantCaption.Name = "lblSubDominantCaption";
            lblSubDominantCaption.Size = new Size(208, 14);
            lblSubDominantCaption.TabIndex = 0;
            lblSubDominantCaption.Text = "Sub-dominant";
            lblSubDominantCaption.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblDominantElement
            //
            lblDominantElement.Dock = DockStyle.Top;
            lblDominantElement.Location = new Point(18, 48);
            lblDominantElement.Name = "lblDominantElement";
            lblDominantElement.Size = new Size(484, 30);
            lblDominantElement.TabIndex = 1;
            lblDominantElement.Text = "Fire";
            lblDominantElement.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblBadge
            //
            lblBadge.Dock = DockStyle.Top;
            lblBadge.Location = new Point(18, 16);
            lblBadge.Margin = new Padding(0, 0, 0, 8);
            lblBadge.Name = "lblBadge";
            lblBadge.Size = new Size(484, 32);
            lblBadge.TabIndex = 0;
            lblBadge.Text = "Dominant Element";
            lblBadge.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pnlProfileCard
            //
            pnlProfileCard.Controls.Add(flpScoreRows);
            pnlProfileCard.Controls.Add(lblProfileHint);
            pnlProfileCard.Controls.Add(lblProfileTitle);
            pnlProfileCard.Dock = DockStyle.Fill;
            pnlProfileCard.Location = new Point(20, 188);
            pnlProfileCard.Margin = new Padding(0);
            pnlProfileCard.Name = "pnlProfileCard";
            pnlProfileCard.Padding = new Padding(18, 16, 18, 16);
            pnlProfileCard.Size = new Size(520, 277);
            pnlProfileCard.TabIndex = 1;
            //
            // flpScoreRows
            //
            flpScoreRows.AutoScroll = true;
            flpScoreRows.Dock = DockStyle.Fill;
            flpScoreRows.FlowDirection = FlowDirection.TopDown;
            flpScoreRows.Location = new Point(18, 68);
            flpScoreRows.Margin = new Padding(0);
            flpScoreRows.Name = "flpScoreRows";
            flpScoreRows.Padding = new Padding(0, 10, 0, 0);
            flpScoreRows.Size = new Size(484, 193);
            flpScoreRows.TabIndex = 2;
            flpScoreRows.WrapContents = false;
            //
            // lblProfileHint
            //
            lblProfileHint.Dock = DockStyle.Top;
            lblProfileHint.Location = new Point(18, 44);
            lblProfileHint.Name = "lblProfileHint";
            lblProfileHint.Size = new Size(484, 24);
            lblProfileHint.TabIndex = 1;
            lblProfileHint.Text = "Higher totals indicate stronger resonance across the 20-question assessment.";
            lblProfileHint.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblProfileTitle
            //
            lblProfileTitle.Dock = DockStyle.Top;
            lblProfileTitle.Location = new Point(18, 16);
            lblProfileTitle.Name = "lblProfileTitle";
            lblProfileTitle.Size = new Size(484, 28);
            lblProfileTitle.TabIndex = 0;
            lblProfileTitle.Text = "Elemental Score Profile";
            lblProfileTitle.TextAlign = ContentAlignment.MiddleLeft;
            //
            // pnlFooter
            //
            pnlFooter.Controls.Add(btnOk);
            pnlFooter.Dock = DockStyle.Fill;
            pnlFooter.Location = new Point(0, 571);
            pnlFooter.Margin = new Padding(0);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Padding = new Padding(20, 14, 20, 18);
            pnlFooter.Size = new Size(560, 76);
            pnlFooter.TabIndex = 2;
            //
            // btnOk
            //
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(420, 14);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(120, 38);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            //
            // AssessmentSummaryDialog
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 647);
            ControlBox = false;
            Controls.Add(tblRoot);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AssessmentSummaryDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Assessment Review";
            tblRoot.ResumeLayout(false);
            pnlHeader.ResumeLayout(false);
            tblBody.ResumeLayout(false);
            pnlSummaryCard.ResumeLayout(false);
            tblScoreChips.ResumeLayout(false);
            pnlDominantChip.ResumeLayout(false);
            pnlSubDominantChip.ResumeLayout(false);
            pnlProfileCard.ResumeLayout(false);
            pnlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
