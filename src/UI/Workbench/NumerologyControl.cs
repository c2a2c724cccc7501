/*
 * Shows the four numerology numbers of the current persona, each next to the tarot major arcana
 * card found for that number, as summary text, card pictures with hover tooltips and a read-only
 * detail pane. The constructor builds the layout, wires the click handlers, calls Bind once and
 * then subscribes to the context and language events, which Dispose removes again. Bind reads the
 * profile from the shared WorkbenchContext, using zeros when there is no persona or numerology. It
 * then fills the summary, binds each card picture and resets the detail pane to the life path
 * card. Clicking a card or its caption replaces the detail text, and a language change relabels
 * the captions before binding again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using LorviVan.Entities;
using LorviVan.Engine;
using LorviVan.Services;
using WinForms = System.Windows.Forms;

namespace LorviVan.UI.Workbench
{
    public sealed class NumerologyControl : WinForms.UserControl
    {
        /// <summary>
        /// Shared with the other workbench views; the constructor's fallback keeps it non-null, so
        /// later code reads Persona and PreferredDeck without checks.
        /// </summary>
        private readonly WorkbenchContext _ctx;
        private readonly WinForms.Label _title;
        private readonly WinForms.Label _body;
        private readonly WinForms.TextBox _detailText;
        private readonly WinForms.PictureBox _pbLifePath;
        private readonly WinForms.PictureBox _pbExpression;
        private readonly WinForms.PictureBox _pbPersonality;
        private readonly WinForms.PictureBox _pbSoulUrge;
        private readonly WinForms.Label _lifeLabel;
        private readonly WinForms.Label _expressionLabel;
        private readonly WinForms.Label _personalityLabel;
        private readonly WinForms.Label _soulUrgeLabel;
        private readonly WinForms.SplitContainer _split;
        private readonly WinForms.ToolTip _toolTip;
        /// <summary>
        /// Set while ApplyLocalization rewrites the captions, so a nested call during that time
        /// returns at once.
        /// </summary>
        private bool _applyingLocalization;
        /// <summary>
        /// Becomes true after InitializeSplit places the splitter once; later resizes then leave it
        /// where the user dragged it.
        /// </summary>
        private bool _splitInitialized;
        public NumerologyControl(WorkbenchContext ctx)
        {
            // With no context given, one is built from the gateway with no element, so the event
            // subscription below and every Bind still have an object to use.
            _ctx = ctx ?? WorkbenchContext.FromGateway(Enum.Element.None);
            BackColor = WorkbenchTheme.Bg;
            ForeColor = WorkbenchTheme.Fg;
            Font = WorkbenchTheme.UiFont;

            var root = new WinForms.Panel
            {
                Dock = WinForms.DockStyle.Fill,
                Padding = new WinForms.Padding(18)
            };

            var page = new WinForms.Panel
            {
                Dock = WinForms.DockStyle.Fill,
                Padding = new WinForms.Padding(18),
                BackColor = WorkbenchTheme.CardBg
            };

            _title = new WinForms.Label
            {
                Dock = WinForms.DockStyle.Top,
                Height = 30,
                Font = WorkbenchTheme.SectionFont,
                Text = LocalizationService.GetString("Numerology_Title"),
                ForeColor = WorkbenchTheme.Fg
            };
            // The fixed height of 170 leaves room for the eight lines Bind writes: four numbers,
            // then four card names.
            _body = new WinForms.Label
            {
                Dock = WinForms.DockStyle.Top,
                Height = 170,
                ForeColor = WorkbenchTheme.FgMuted,
                Text = string.Empty
            };
            // Two percent columns share the width evenly, and AutoSize rows with GrowAndShrink let
            // the grid take the height of its 340 px card panels.
            var grid = new WinForms.TableLayoutPanel
            {
                Dock = WinForms.DockStyle.Top,
                AutoSize = true,
                AutoSizeMode = WinForms.AutoSizeMode.GrowAndShrink,
                BackColor = WorkbenchTheme.CardBg,
                ColumnCount = 2,
                RowCount = 2,
                Padding = new WinForms.Padding(0, 8, 0, 0)
            };
            grid.ColumnStyles.Add(new WinForms.ColumnStyle(WinForms.SizeType.Percent, 50f));
            grid.ColumnStyles.Add(new WinForms.ColumnStyle(WinForms.SizeType.Percent, 50f));
            grid.RowStyles.Add(new WinForms.RowStyle(WinForms.SizeType.AutoSize));
            grid.RowStyles.Add(new WinForms.RowStyle(WinForms.SizeType.AutoSize));

            // AutoScroll lets the grid scroll when the left pane is narrower or shorter than the
            // four fixed-size cards.
            var leftContainer = new WinForms.Panel
            {
                Dock = WinForms.DockStyle.Fill,
                AutoScroll = true,
                BackColor = WorkbenchTheme.CardBg
            };

            // Out parameters can assign the readonly picture and caption fields because this runs
            // inside the constructor.
            var lifePanel = BuildCardPanel(LocalizationService.GetString("Numerology_LifePathLabel"), out _pbLifePath, out _lifeLabel);
            var expressionPanel = BuildCardPanel(LocalizationService.GetString("Numerology_ExpressionLabel"), out _pbExpression, out _expressionLabel);
            var personalityPanel = BuildCardPanel(LocalizationService.GetString("Numerology_PersonalityLabel"), out _pbPersonality, out _personalityLabel);
            var soulUrgePanel = BuildCardPanel(LocalizationService.GetString("Numerology_SoulUrgeLabel"), out _pbSoulUrge, out _soulUrgeLabel);
            grid.Controls.Add(lifePanel, 0, 0);
            grid.Controls.Add(expressionPanel, 1, 0);
            grid.Controls.Add(personalityPanel, 0, 1);
            grid.Controls.Add(soulUrgePanel, 1, 1);
            leftContainer.Controls.Add(grid);

            _split = new WinForms.SplitContainer
            {
                Dock = WinForms.DockStyle.Fill,
                BackColor = WorkbenchTheme.CardBg,
                SplitterWidth = 8,
                IsSplitterFixed = false,
                FixedPanel = WinForms.FixedPanel.None
            };
            _split.Panel1.BackColor = WorkbenchTheme.CardBg;
            _split.Panel2.BackColor = WorkbenchTheme.CardBg;
            _split.Panel1.Padding = new WinForms.Padding(0, 8, 8, 0);
            _split.Panel2.Padding = new WinForms.Padding(8, 8, 0, 0);
            // Resize fires many times during layout, so InitializeSplit runs each time but only
            // acts once the width is large enough.
            _split.Resize += (s, e) => InitializeSplit();

            _detailText = new WinForms.TextBox
            {
                Dock = WinForms.DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = WinForms.ScrollBars.Vertical,
                BorderStyle = WinForms.BorderStyle.None,
                BackColor = WorkbenchTheme.CardBg,
                ForeColor = WorkbenchTheme.FgMuted,
                Font = new Font("Consolas", 10f, FontStyle.Regular),
                WordWrap = true
            };
            _toolTip = new WinForms.ToolTip
            {
                AutomaticDelay = 200,
                AutoPopDelay = 10000,
                ReshowDelay = 100,
                InitialDelay = 200,
                ShowAlways = true
            };

            _split.Panel1.Controls.Add(leftContainer);
            _split.Panel2.Controls.Add(_detailText);

            // WinForms docks the controls of a container in reverse order of adding, so the title
            // added last takes the top edge, the body goes below it and the split fills what is
            // left.
            page.Controls.Add(_split);
            page.Controls.Add(_body);
            page.Controls.Add(_title);
            root.Controls.Add(page);
            Controls.Add(root);

            // The hand cursor marks both the pictures and their captions as clickable, because
            // both have click handlers.
            _pbLifePath.Cursor = WinForms.Cursors.Hand;
            _pbExpression.Cursor = WinForms.Cursors.Hand;
            _pbPersonality.Cursor = WinForms.Cursors.Hand;
            _pbSoulUrge.Cursor = WinForms.Cursors.Hand;
            _lifeLabel.Cursor = WinForms.Cursors.Hand;
            _expressionLabel.Cursor = WinForms.Cursors.Hand;
            _personalityLabel.Cursor = WinForms.Cursors.Hand;
            _soulUrgeLabel.Cursor = WinForms.Cursors.Hand;

            _pbLifePath.Click += (s, e) => ShowLifePathDetail();
            _lifeLabel.Click += (s, e) => ShowLifePathDetail();
            _pbExpression.Click += (s, e) => ShowExpressionDetail();
            _expressionLabel.Click += (s, e) => ShowExpressionDetail();
            _pbPersonality.Click += (s, e) => ShowPersonalityDetail();
            _personalityLabel.Click += (s, e) => ShowPersonalityDetail();
            _pbSoulUrge.Click += (s, e) => ShowSoulUrgeDetail();
            _soulUrgeLabel.Click += (s, e) => ShowSoulUrgeDetail();

            // The first Bind fills the view before the subscriptions, so the first display does
            // not wait for an event.
            Bind();
            _ctx.Changed += OnContextChanged;
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        /// <summary>
        /// LocalizationService is static, so its event would keep this control reachable after
        /// disposal unless the handler is removed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                _ctx.Changed -= OnContextChanged;
            }
            base.Dispose(disposing);
        }

        private void Bind()
        {
            // Each missing step is replaced with an empty object, and a missing profile gives life
            // path and expression of 0. Personality and SoulUrge then come from that empty
            // profile.
            var profile = (_ctx.Persona ?? new PersonaProfile()).Numerology ?? new NumerologyProfile(0, 0, (List<int>)null, (Dictionary<int, string>)null);
            var lifePathMajor = TarotEngine.GetMajorByNumber(profile.LifePath);
            var expressionMajor = TarotEngine.GetMajorByNumber(profile.Expression);
            var personalityMajor = TarotEngine.GetMajorByNumber(profile.Personality);
            var soulUrgeMajor = TarotEngine.GetMajorByNumber(profile.SoulUrge);

            var sb = new StringBuilder();
            // All text is formatted through LocalizationService, so rebinding after a language
            // change redraws it in the new language.
            sb.AppendLine(LocalizationService.Format("Numerology_LifePath", profile.LifePath));
            sb.AppendLine(LocalizationService.Format("Numerology_Expression", profile.Expression));
            sb.AppendLine(LocalizationService.Format("Numerology_Personality", profile.Personality));
            sb.AppendLine(LocalizationService.Format("Numerology_SoulUrge", profile.SoulUrge));
            sb.AppendLine(LocalizationService.Format("Numerology_LifePathCard", TarotDisplayLocalizer.CardName(lifePathMajor)));
            sb.AppendLine(LocalizationService.Format("Numerology_ExpressionCard", TarotDisplayLocalizer.CardName(expressionMajor)));
            sb.AppendLine(LocalizationService.Format("Numerology_PersonalityCard", TarotDisplayLocalizer.CardName(personalityMajor)));
            sb.AppendLine(LocalizationService.Format("Numerology_SoulUrgeCard", TarotDisplayLocalizer.CardName(soulUrgeMajor)));
            _body.Text = sb.ToString();

            // Each card gets its picture and tooltip from its own number, and the major found for
            // that number is used for the tooltip.
            BindMajorCard(_pbLifePath, _lifeLabel, profile.LifePath, lifePathMajor);
            BindMajorCard(_pbExpression, _expressionLabel, profile.Expression, expressionMajor);
            BindMajorCard(_pbPersonality, _personalityLabel, profile.Personality, personalityMajor);
            BindMajorCard(_pbSoulUrge, _soulUrgeLabel, profile.SoulUrge, soulUrgeMajor);

            // The detail pane always returns to the life path card here, so a context or language
            // change replaces any card the user had clicked.
            _detailText.Text = TarotTooltipTextService.BuildMajorTooltip(lifePathMajor, profile.LifePath, _ctx.PreferredDeck, null);
        }

        /// <summary>
        /// Builds one fixed 260 by 340 card; the caption is added after the picture, so it docks at
        /// the top and the picture fills the rest.
        /// </summary>
        private static WinForms.Panel BuildCardPanel(string title, out WinForms.PictureBox pb, out WinForms.Label label)
        {
            var panel = new WinForms.Panel
            {
                Width = 260,
                Height = 340,
                BackColor = WorkbenchTheme.CardBg,
                Margin = new WinForms.Padding(4, 0, 18, 18)
            };
            label = new WinForms.Label
            {
                Dock = WinForms.DockStyle.Top,
                Height = 22,
                Text = title,
                ForeColor = WorkbenchTheme.FgMuted,
                TextAlign = ContentAlignment.MiddleLeft
            };
            pb = new WinForms.PictureBox
            {
                Dock = WinForms.DockStyle.Fill,
                SizeMode = WinForms.PictureBoxSizeMode.Zoom,
                BackColor = WorkbenchTheme.HeaderBg
            };
            panel.Controls.Add(pb);
            panel.Controls.Add(label);
            return panel;
        }

        private void InitializeSplit()
        {
            // A width too small for the 320 px left pane, such as zero or the default size before
            // layout, would put SplitterDistance out of range, so the split waits for a real size.
            if (_splitInitialized || _split.Width - _split.Panel2MinSize - _split.SplitterWidth < 320)
            {
                return;
            }

            // The right pane takes a third of the width but at least 320 px, and the left pane
            // keeps at least 320 px. For example, a width of 1200 gives rightWidth 400 and
            // SplitterDistance 800, and a width of 900 gives rightWidth 320 and SplitterDistance
            // 580.
            int rightWidth = Math.Max(320, _split.Width / 3);
            _split.SplitterDistance = Math.Max(320, _split.Width - rightWidth);
            _splitInitialized = true;
        }

        /// <summary>
        /// Each Show method reads the profile again from the context instead of keeping it from
        /// Bind, so a click shows the current persona and deck. The same fallback as in Bind
        /// applies.
        /// </summary>
        private void ShowLifePathDetail()
        {
            var profile = (_ctx.Persona ?? new PersonaProfile()).Numerology ?? new NumerologyProfile(0, 0, (List<int>)null, (Dictionary<int, string>)null);
            var major = TarotEngine.GetMajorByNumber(profile.LifePath);
            _detailText.Text = TarotTooltipTextService.BuildMajorTooltip(major, profile.LifePath, _ctx.PreferredDeck, null);
        }

        private void ShowExpressionDetail()
        {
            var profile = (_ctx.Persona ?? new PersonaProfile()).Numerology ?? new NumerologyProfile(0, 0, (List<int>)null, (Dictionary<int, string>)null);
            var major = TarotEngine.GetMajorByNumber(profile.Expression);
            _detailText.Text = TarotTooltipTextService.BuildMajorTooltip(major, profile.Expression, _ctx.PreferredDeck, null);
        }

        private void ShowPersonalityDetail()
        {
            var profile = (_ctx.Persona ?? new PersonaProfile()).Numerology ?? new NumerologyProfile(0, 0, (List<int>)null, (Dictionary<int, string>)null);
            var major = TarotEngine.GetMajorByNumber(profile.Personality);
            _detailText.Text = TarotTooltipTextService.BuildMajorTooltip(major, profile.Personality, _ctx.PreferredDeck, null);
        }

        private void ShowSoulUrgeDetail()
        {
            var profile = (_ctx.Persona ?? new PersonaProfile()).Numerology ?? new NumerologyProfile(0, 0, (List<int>)null, (Dictionary<int, string>)null);
            var major = TarotEngine.GetMajorByNumber(profile.SoulUrge);
            _detailText.Text = TarotTooltipTextService.BuildMajorTooltip(major, profile.SoulUrge, _ctx.PreferredDeck, null);
        }

        /// <summary>
        /// Any change to the shared context, such as a new persona or preferred deck, redraws the
        /// whole view.
        /// </summary>
        private void OnContextChanged(object sender, EventArgs e) => Bind();

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // 切语言只应刷新显示，不允许立即重写 Profile。
            ApplyLocalization();
        }

        /// <summary>
        /// The flag blocks a second call while the captions are being rewritten. It is cleared
        /// before Bind, so Bind runs outside the guarded section and rebuilds the summary, tooltips
        /// and detail text in the new language.
        /// </summary>
        private void ApplyLocalization()
        {
            if (_applyingLocalization)
            {
                return;
            }

            _applyingLocalization = true;

            // These null checks matter only if the method runs before the constructor has assigned
            // the fields; after construction each of them is set.
            if (_title != null)
            {
                _title.Text = LocalizationService.GetString("Numerology_Title");
            }
            if (_lifeLabel != null)
            {
                _lifeLabel.Text = LocalizationService.GetString("Numerology_LifePathLabel");
            }
            if (_expressionLabel != null)
            {
                _expressionLabel.Text = LocalizationService.GetString("Numerology_ExpressionLabel");
            }
            if (_personalityLabel != null)
            {
                _personalityLabel.Text = LocalizationService.GetString("Numerology_PersonalityLabel");
            }
            if (_soulUrgeLabel != null)
            {
                _soulUrgeLabel.Text = LocalizationService.GetString("Numerology_SoulUrgeLabel");
            }

            _applyingLocalization = false;
            Bind();
        }

        /// <summary>
        /// The picture path depends on both the preferred deck and the number, so a deck change in
        /// the context swaps the images on the next Bind. The picture and the caption share one
        /// tooltip, so hovering either shows the same text.
        /// </summary>
        private void BindMajorCard(WinForms.PictureBox pictureBox, WinForms.Label label, int cardNumber, MajorArcana major)
        {
            SetPicture(pictureBox, TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, cardNumber));

            string tooltip = TarotTooltipTextService.BuildMajorHoverTooltip(major, cardNumber, _ctx.PreferredDeck);
            _toolTip.SetToolTip(pictureBox, tooltip);
            _toolTip.SetToolTip(label, tooltip);
        }

        /// <summary>
        /// Also loads the card pictures of the other workbench tabs.
        /// </summary>
        internal static void SetPicture(WinForms.PictureBox pb, string path)
        {
            // A null box returns without doing anything, so callers on other tabs can pass boxes
            // that may not exist yet.
            if (pb == null)
            {
                return;
            }

            // The image is detached before it is disposed, so the box never holds or paints a
            // disposed image.
            if (pb.Image != null)
            {
                var oldImage = pb.Image;
                pb.Image = null;
                oldImage.Dispose();
            }

            // The old image is already cleared at this point, so an empty path or a missing file
            // leaves the box blank instead of showing the previous card.
            if (string.IsNullOrWhiteSpace(path) || !System.IO.File.Exists(path))
            {
                return;
            }

            // When the file cannot be decoded as an image, the exception is caught and ignored,
            // and the box stays blank.
            try
            {
                // The whole file is read into memory first, so no file handle stays open on the
                // image on disk. The image reads from its stream as long as it lives, so the
                // memory stream is left open with it.
                var bytes = System.IO.File.ReadAllBytes(path);
                pb.Image = Image.FromStream(new System.IO.MemoryStream(bytes));
            }
            catch
            {
            }
        }
    }
}
