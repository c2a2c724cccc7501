/*
 * Builds a three-tab Tree of Life view that places tarot card images on sefirot and paths. All
 * three tabs are rebuilt together whenever the context, the language, the selected tab, the
 * visibility or the spirit-element choice changes. RebuildAll asks the resolution engine about the
 * dominant element, and for Spirit also about the element picked in the combo box. It turns the
 * results into localized text for the output boxes, then parses that same text again to decide
 * which paths to highlight and which images to place. Each image is a PictureBox parented to a
 * TreeOfLifeControl and tagged NODE:, PATH: or DAATH:. The Reposition methods read those tags
 * against the tree's node points, so boxes wait off-screen until the tree has laid out its nodes.
 * Most work is posted through SafePost so it runs on the UI message loop once the window handle
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Entities.Kabbalah;
using LorviVan.Entities.Resolution;
using LorviVan.Enum;
using LorviVan.Services;
using LorviVan.UI.Controls;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Elements vizualizáló fül – 3 alfül:
    /// 1) Classical Tree       (Three pillars + 22 Hebrew paths; spirit element not used)
    /// 2) OWGN Tree            (Classical / OWGN — 22 Major)
    /// 3) TGWE Tree            (Modern / TGWE — 56+)
    ///
    /// A TGWE fül a ctx.DominantElement alapján generálja a minor felosztást
    /// (Spirit esetén a kiválasztott elem alapján).
    /// </summary>
    public sealed class ElementsControl : UserControl
    {
        /// <summary>
        /// Every rebuild reads DominantElement and PreferredDeck from this context. The constructor
        /// substitutes a gateway context for Element.None when null is passed, so later code
        /// dereferences it without checks.
        /// </summary>
        private readonly WorkbenchContext _ctx;

        /// <summary>
        /// These two are multiplied in LayoutMinorTree to cap the TGWE tree's width relative to its
        /// height: 0.62 × 1.50 = 0.93, so on a 600-pixel-high surface the tree is at most 558
        /// pixels wide.
        /// </summary>
        private const float MinorTreeAspect = 0.62f;
        private const float MinorTreeScale = 1.50f;

        // User-facing tab and card titles
        private const string OwgnTarotTreeLabel = "OWGN Tree";
        /// <summary>
        /// These constants are only the first tab captions. ApplyLocalization retitles the tabs by
        /// index 0, 1 and 2, so the tab creation order in BuildUi (Classical, OWGN, TGWE) must stay
        /// in step with that index-to-key mapping.
        /// </summary>
        private const string TgweTarotTreeLabel = "TGWE Tree";
        private const string ClassicalTarotTreeLabel = "Classical Tree";

        /// <summary>
        /// Maps each major number 0–21 onto one of the 22 letter paths, in order. Both the
        /// classical overlays and the classical text walk 0–21 through this table, and any number
        /// without an entry is skipped.
        /// </summary>
        private static readonly Dictionary<int, TreeOfLifePath> ClassicalMajorPaths = new Dictionary<int, TreeOfLifePath>
        {
            { 0, TreeOfLifePath.Aleph }, { 1, TreeOfLifePath.Beth }, { 2, TreeOfLifePath.Gimel },
            { 3, TreeOfLifePath.Dalet }, { 4, TreeOfLifePath.He }, { 5, TreeOfLifePath.Vav },
            { 6, TreeOfLifePath.Zayin }, { 7, TreeOfLifePath.Chet }, { 8, TreeOfLifePath.Tet },
            { 9, TreeOfLifePath.Yod }, { 10, TreeOfLifePath.Kaf }, { 11, TreeOfLifePath.Lamed },
            { 12, TreeOfLifePath.Mem }, { 13, TreeOfLifePath.Nun }, { 14, TreeOfLifePath.Samekh },
            { 15, TreeOfLifePath.Ayin }, { 16, TreeOfLifePath.Pe }, { 17, TreeOfLifePath.Tzade },
            { 18, TreeOfLifePath.Qof }, { 19, TreeOfLifePath.Resh }, { 20, TreeOfLifePath.Shin },
            { 21, TreeOfLifePath.Tav }
        };

        // ---------------- UI ----------------
        private Panel _host;
        /// <summary>
        /// The header holds the title and subtitle. It is docked to the top of _host above the tab
        /// control.
        /// </summary>
        private Panel _header;
        private Label _title;
        private Label _subtitle;
        /// <summary>
        /// These labels are kept as fields so that ApplyLocalization can retitle them when the
        /// language changes. It null-checks each one before use.
        /// </summary>
        private Label _majorFoolLabel;
        private Label _majorWorldLabel;
        private Label _minorHintLabel;
        /// <summary>
        /// The card title labels come back through WrapCard's out parameter. They have no other
        /// reference, so these fields are the only way to retitle them.
        /// </summary>
        private Label _majorLeftCardTitle;
        private Label _majorRightCardTitle;
        private Label _minorLeftCardTitle;
        private Label _minorRightCardTitle;
        private Label _classicLeftCardTitle;
        private Label _classicRightCardTitle;

        /// <summary>
        /// The tab order is Classical (index 0), OWGN (index 1), TGWE (index 2). ApplyLocalization
        /// depends on this order.
        /// </summary>
        private TabControl _tabs;

        // -------- OWGN Tree (Major) --------
        private SplitContainer _majSplit;
        /// <summary>
        /// A 2×2 grid: captions sit in row 0 and the two trees sit in row 1. Column 0 holds the
        /// Fool tree and column 1 holds the World tree.
        /// </summary>
        private TableLayoutPanel _majTrees;
        private TreeOfLifeControl _treeFool;
        private TreeOfLifeControl _treeWorld;
        private RichTextBox _majOutput;

        // -------- TGWE Tree (Minor) --------
        private SplitContainer _minSplit;
        /// <summary>
        /// This panel holds the hint/combo bar at the top and the drawing surface below it.
        /// </summary>
        private Panel _minVizHost;
        /// <summary>
        /// The tree (sized by hand), the courts overlay and the painted leader line between them
        /// all share this surface's coordinate space.
        /// </summary>
        private Panel _minSurface;
        private TreeOfLifeControl _treeMinor;
        /// <summary>
        /// The item order is Fire, Water, Air, Earth (indexes 0–3). GetWorkingSuit,
        /// GetEffectiveMinorElement, GetSelectedElementLabel and ElementToSpiritIndex all read or
        /// write the index under this mapping.
        /// </summary>
        private ComboBox _cmbSpiritElement;
        /// <summary>
        /// Court cards are stacked on this panel to the right of the minor tree. Its children are
        /// rebuilt on every rebuild, except _courtsLabel, which is kept and added back.
        /// </summary>
        private Panel _courtsOverlay;
        private Label _courtsLabel;
        private RichTextBox _minOutput;

        // -------- Classical Tree --------
        private SplitContainer _classicSplit;
        private Panel _classicTreeSurface;
        private TreeOfLifeControl _treeClassical;
        private RichTextBox _classicOutput;

        /// <summary>
        /// Each list holds the overlay boxes of one tab. Its Clear method disposes every image and
        /// box and empties the list before new ones are added, and its Reposition method moves only
        /// the boxes found in the list.
        /// </summary>
        private readonly List<PictureBox> _majOverlayPics = new List<PictureBox>();
        private readonly List<PictureBox> _minOverlayPics = new List<PictureBox>();
        private readonly List<PictureBox> _classicOverlayPics = new List<PictureBox>();

        /// <summary>
        /// Holds the resolution for the dominant element and is replaced on each RebuildAll. It
        /// starts as an empty result, so the text builders never see null here.
        /// </summary>
        private TarotResolutionResult _resolvedStandard = new TarotResolutionResult();

        public ElementsControl(WorkbenchContext ctx)
        {
            // A null context is replaced rather than rejected, so the event subscriptions below
            // always have a target.
            _ctx = ctx ?? WorkbenchContext.FromGateway(Element.None);

            BackColor = WorkbenchTheme.Bg;
            ForeColor = WorkbenchTheme.Fg;
            Font = WorkbenchTheme.UiFont;

            // BuildUi must run first, because localization, the paint hooks and the event wiring
            // below all use controls it creates.
            BuildUi();

            ApplyLocalization();

            // A tree reports node points only after it has laid itself out. Each hook therefore
            // waits for a paint where its tree has node points and holds at least one overlay of
            // its own, runs the positioning once, and then unhooks itself.
            HookFirstPaint(_treeFool, RepositionMajorOverlays,
                readyCheck: () => _majOverlayPics.Any(p => p.Parent == _treeFool) && _treeFool.GetNodePoints().Count > 0);
            HookFirstPaint(_treeWorld, RepositionMajorOverlays,
                readyCheck: () => _majOverlayPics.Any(p => p.Parent == _treeWorld) && _treeWorld.GetNodePoints().Count > 0);
            // The minor tree is placed by hand, so its bounds are recomputed before its overlays
            // are positioned against them.
            HookFirstPaint(_treeMinor, () =>
            {
                LayoutMinorTree();
                RepositionMinorOverlays();
            },
                readyCheck: () => _treeMinor.GetNodePoints().Count > 0 && _minOverlayPics.Any(p => p.Parent == _treeMinor));
            HookFirstPaint(_treeClassical, RepositionClassicalOverlays,
                readyCheck: () => _treeClassical.GetNodePoints().Count > 0 && _classicOverlayPics.Any(p => p.Parent == _treeClassical));

            // The matching unsubscribe is in Dispose.
            _ctx.Changed += OnContextChanged;

            // Switching tabs rebuilds everything, so the newly shown tab gets overlays positioned
            // against its current size.
            _tabs.SelectedIndexChanged += (s, e) => SafePost(RebuildAll);

            // Becoming visible posts a splitter fix-up and then a rebuild that queues a second
            // rebuild. The second pass runs after the layout and reposition work that the first
            // pass posted, so it works against the trees' settled bounds.
            VisibleChanged += (s, e) =>
            {
                if (Visible)
                {
                    SafePost(EnsureSplitDistances);
                    SafePost(() =>
                    {
                        RebuildAll();
                        BeginInvoke(new Action(() =>
                        {
                            RebuildAll();
                        }));
                    });
                }
            };

            // Handle létrejöttekor is gondoskodjunk egy RebuildAll meghívásáról
            HandleCreated += (s, e) => SafePost(RebuildAll);

            // Without a handle, the rebuild runs synchronously now so the output boxes have text
            // before the first show. Once the handle is created, the handler above posts another
            // rebuild.
            if (IsHandleCreated)
                SafePost(RebuildAll);
            else
                RebuildAll();

            // Resizing can push a splitter distance out of range, so the check is posted after
            // each size change.
            SizeChanged += (s, e) => SafePost(EnsureSplitDistances);

            // LocalizationService.LanguageChanged is static and would keep this control reachable,
            // so Dispose must remove the handler.
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        /// <summary>
        /// Both handlers are removed only on an explicit dispose. The overlay boxes are children of
        /// the trees and go through the base disposal with them.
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

        // =====================================================================
        // UI BUILD
        // =====================================================================
        private void BuildUi()
        {
            // Controls added later dock first. _title is added after _subtitle so it sits above
            // it, and _header is added after _tabs so the header takes the top strip and the Fill
            // tab control takes the rest.
            _host = new Panel { Dock = DockStyle.Fill, Padding = new Padding(18), BackColor = WorkbenchTheme.Bg };

            _header = new Panel { Dock = DockStyle.Top, Height = 70, BackColor = WorkbenchTheme.HeaderBg, Padding = new Padding(14, 10, 14, 10) };
            _title = new Label { Dock = DockStyle.Top, Height = 28, Font = WorkbenchTheme.SectionFont, ForeColor = WorkbenchTheme.Fg, Text = LocalizationService.GetString("Elements_Title") };
            _subtitle = new Label { Dock = DockStyle.Top, Height = 20, Font = WorkbenchTheme.UiFont, ForeColor = WorkbenchTheme.FgMuted, Text = LocalizationService.GetString("Elements_Subtitle") };
            _header.Controls.Add(_subtitle);
            _header.Controls.Add(_title);

            // Filling the host, the tab control receives the three pages in the order the Build
            // methods below add them.
            _tabs = new TabControl { Dock = DockStyle.Fill };

            // This order fixes the tab indexes 0 (Classical), 1 (OWGN) and 2 (TGWE) that
            // ApplyLocalization uses.
            BuildClassicalTab();
            BuildMajorTab();
            BuildMinorTab();            

            _host.Controls.Add(_tabs);
            _host.Controls.Add(_header);

            Controls.Add(_host);
        }

        /// <summary>
        /// Posting defers the rebuild until the current event has returned and runs it on the UI
        /// thread.
        /// </summary>
        private void OnContextChanged(object sender, EventArgs e) => SafePost(RebuildAll);

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // Static captions are swapped right away. The posted rebuild then regenerates the
            // output text and the tree labels, and the parsers search that text for the newly
            // localized path and sephira labels, so text and parsing stay in the same language.
            ApplyLocalization();
            SafePost(RebuildAll);
        }

        private void ApplyLocalization()
        {
            if (_title != null) _title.Text = LocalizationService.GetString("Elements_Title");
            if (_subtitle != null) _subtitle.Text = LocalizationService.GetString("Elements_Subtitle");
            if (_majorFoolLabel != null) _majorFoolLabel.Text = LocalizationService.GetString("Elements_MajorFoolLabel");
            if (_majorWorldLabel != null) _majorWorldLabel.Text = LocalizationService.GetString("Elements_MajorWorldLabel");
            if (_minorHintLabel != null) _minorHintLabel.Text = LocalizationService.GetString("Elements_SpiritHint");
            if (_courtsLabel != null) _courtsLabel.Text = LocalizationService.GetString("Elements_CourtsLabel");
            if (_majorLeftCardTitle != null) _majorLeftCardTitle.Text = LocalizationService.GetString("Elements_MajorTreeTitle");
            if (_majorRightCardTitle != null) _majorRightCardTitle.Text = LocalizationService.GetString("Elements_MajorOutputTitle");
            if (_minorLeftCardTitle != null) _minorLeftCardTitle.Text = LocalizationService.GetString("Elements_MinorTreeTitle");
            if (_minorRightCardTitle != null) _minorRightCardTitle.Text = LocalizationService.GetString("Elements_MinorOutputTitle");
            if (_classicLeftCardTitle != null) _classicLeftCardTitle.Text = LocalizationService.GetString("Elements_ClassicalTreeTitle");
            if (_classicRightCardTitle != null) _classicRightCardTitle.Text = LocalizationService.GetString("Elements_ClassicalOutputTitle");

            // Tab captions are set only after all three pages exist.
            if (_tabs != null && _tabs.TabPages.Count >= 3)
            {
                _tabs.TabPages[0].Text = LocalizationService.GetString("Elements_TabClassicalTree");
                _tabs.TabPages[1].Text = LocalizationService.GetString("Elements_TabOwgnTree");
                _tabs.TabPages[2].Text = LocalizationService.GetString("Elements_TabTgweTree");
            }

            if (_cmbSpiritElement != null)
            {
                // Refilling the items drops the current selection. The previous index is
                // remembered and restored if it is still one of the four options.
                int selectedIndex = _cmbSpiritElement.SelectedIndex;
                _cmbSpiritElement.Items.Clear();
                _cmbSpiritElement.Items.AddRange(new object[]{
                    LocalizationService.GetString("Elements_SpiritOptionFire"),
                    LocalizationService.GetString("Elements_SpiritOptionWater"),
                    LocalizationService.GetString("Elements_SpiritOptionAir"),
                    LocalizationService.GetString("Elements_SpiritOptionEarth")
                });
                if (selectedIndex >= 0 && selectedIndex < _cmbSpiritElement.Items.Count)
                    _cmbSpiritElement.SelectedIndex = selectedIndex;
            }
        }

        // =====================================================================
        // TAB: OWGN TREE (Major)
        // =====================================================================
        private void BuildMajorTab()
        {
            // Builds the OWGN tab: two fixed-scale trees side by side (majors 1–10 with 0 on
            // Daath, and 11–20 with 21 on Daath) on the left, and the major path text on the
            // right.
            var tab = new TabPage(OwgnTarotTreeLabel)
            {
                BackColor = WorkbenchTheme.Bg,
                ForeColor = WorkbenchTheme.Fg
            };

            // The first distance is 60% of the control's width at build time. EnsureSplitDistances
            // later resets it only when it falls outside the splitter's width.
            _majSplit = new SplitContainer
            {
                Dock = DockStyle.Fill,
                SplitterDistance = (int)(Width * 0.60),
                SplitterWidth = 8
            };
            // Moving the splitter resizes the trees, so overlays are moved and both trees
            // repainted at once.
            _majSplit.SplitterMoved += (s, e) => RefreshMajorTreeLayout();

            _majTrees = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                RowCount = 2,
                BackColor = WorkbenchTheme.CardBg
            };
            _majTrees.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _majTrees.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            // Row 0 is a fixed 26-pixel caption strip, and row 1 takes all the remaining height
            // for the trees.
            _majTrees.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            _majTrees.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            _majorFoolLabel = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = WorkbenchTheme.FgMuted,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(10, 0, 0, 0),
                Text = LocalizationService.GetString("Elements_MajorFoolLabel")
            };

            _majorWorldLabel = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = WorkbenchTheme.FgMuted,
                TextAlign = ContentAlignment.MiddleLeft,
                Padding = new Padding(10, 0, 0, 0),
                Text = LocalizationService.GetString("Elements_MajorWorldLabel")
            };

            // Both trees are configured identically. They differ only in the overlays, node labels
            // and Daath label that ApplyMajorTabVisualization sets.
            _treeFool = new TreeOfLifeControl
            {
                Dock = DockStyle.Fill,
                ScaleFactor = 1.0f,
                ShowStructuralPillars = true,
            };
            _treeWorld = new TreeOfLifeControl
            {
                Dock = DockStyle.Fill,
                ScaleFactor = 1.0f,
                ShowStructuralPillars = true,
            };

            // Node points change with size, so overlays are re-centered after each resize has been
            // handled.
            _treeFool.Resize += (s, e) => SafePost(RepositionMajorOverlays);
            _treeWorld.Resize += (s, e) => SafePost(RepositionMajorOverlays);

            // Column 0 is the Fool tree and column 1 is the World tree, matching the caption above
            // each.
            _majTrees.Controls.Add(_majorFoolLabel, 0, 0);
            _majTrees.Controls.Add(_majorWorldLabel, 1, 0);
            _majTrees.Controls.Add(_treeFool, 0, 1);
            _majTrees.Controls.Add(_treeWorld, 1, 1);

            // The title label comes back through the out parameter so ApplyLocalization can
            // retitle it later.
            var leftCard = WrapCard(LocalizationService.GetString("Elements_MajorTreeTitle"), _majTrees, out _majorLeftCardTitle);

            _majOutput = MakeBox();
            var rightCard = WrapCard(LocalizationService.GetString("Elements_MajorOutputTitle"), _majOutput, out _majorRightCardTitle);

            _majSplit.Panel1.Controls.Add(leftCard);
            _majSplit.Panel2.Controls.Add(rightCard);

            tab.Controls.Add(_majSplit);
            _tabs.TabPages.Add(tab);
        }

        // =====================================================================
        // TAB: TGWE TREE (Minor)
        // =====================================================================
        private void BuildMinorTab()
        {
            // Builds the TGWE tab: a hint and spirit-element picker above a hand-placed tree with
            // a courts panel beside it, and the combined minor, court and path text on the right.
            var tab = new TabPage(TgweTarotTreeLabel)
            {
                BackColor = WorkbenchTheme.Bg,
                ForeColor = WorkbenchTheme.Fg
            };

            // This split gives the visual side 68%, wider than the 60% of the other two tabs.
            _minSplit = new SplitContainer
            {
                Dock = DockStyle.Fill,
                SplitterDistance = (int)(Width * 0.68),
                SplitterWidth = 8
            };
            _minSplit.SplitterMoved += (s, e) => RefreshMinorTreeLayout();

            // A baloldali panel:
            // - Fent: tipp + spirit elem választó
            // - Lent: tree
            _minVizHost = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.CardBg, Padding = new Padding(16) };

            var topBar = new Panel { Dock = DockStyle.Top, Height = 36, BackColor = WorkbenchTheme.CardBg };

            _minorHintLabel = new Label
            {
                Dock = DockStyle.Left,
                Width = 520,
                ForeColor = WorkbenchTheme.FgMuted,
                Text = LocalizationService.GetString("Elements_SpiritHint")
            };

            // DropDownList restricts the choice to the four items, and only SelectedIndex is read
            // back.
            _cmbSpiritElement = new ComboBox
            {
                Dock = DockStyle.Right,
                Width = 220,
                DropDownStyle = ComboBoxStyle.DropDownList
            };
            _cmbSpiritElement.Items.AddRange(new object[]{
                LocalizationService.GetString("Elements_SpiritOptionFire"),
                LocalizationService.GetString("Elements_SpiritOptionWater"),
                LocalizationService.GetString("Elements_SpiritOptionAir"),
                LocalizationService.GetString("Elements_SpiritOptionEarth")
            });
            // RebuildAll also assigns SelectedIndex, so a rebuild that changes the index posts one
            // more rebuild.
            _cmbSpiritElement.SelectedIndexChanged += (s, e) => SafePost(RebuildAll);

            topBar.Controls.Add(_cmbSpiritElement);
            topBar.Controls.Add(_minorHintLabel);
            // Tree a bal oldali panel-en belül
            _minSurface = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.CardBg };
            // The tree is not docked, so every surface resize must lay it out again and move the
            // overlays that depend on its bounds.
            _minSurface.Resize += (s, e) => SafePost(() => { LayoutMinorTree(); RepositionMinorOverlays(); });
            // Dock None leaves sizing to LayoutMinorTree, which keeps the width tied to the
            // height.
            _treeMinor = new TreeOfLifeControl
            {
                Dock = DockStyle.None,
                ShowStructuralPillars = true
            };
            _minSurface.Controls.Add(_treeMinor);

            // While the surface still has zero client size this call returns without doing
            // anything, and the resize handler lays the tree out later.
            LayoutMinorTree();

            // Udvari kártyák overlay
            _courtsOverlay = new Panel { Width = 240, Height = 270, BackColor = Color.Transparent };
            _courtsLabel = new Label
            {
                Dock = DockStyle.Top,
                Height = 22,
                Text = LocalizationService.GetString("Elements_CourtsLabel"),
                ForeColor = WorkbenchTheme.FgMuted,
                BackColor = Color.Transparent
            };
            _courtsOverlay.Controls.Add(_courtsLabel);
            _minSurface.Controls.Add(_courtsOverlay);

            // The Fill surface is added before the Top bar so the bar docks first and the surface
            // takes the rest.
            _minVizHost.Controls.Add(_minSurface);
            _minVizHost.Controls.Add(topBar);

            var leftCard = WrapCard(LocalizationService.GetString("Elements_MinorTreeTitle"), _minVizHost, out _minorLeftCardTitle);

            _minOutput = MakeBox();
            var rightCard = WrapCard(LocalizationService.GetString("Elements_MinorOutputTitle"), _minOutput, out _minorRightCardTitle);

            _minSplit.Panel1.Controls.Add(leftCard);
            _minSplit.Panel2.Controls.Add(rightCard);

            tab.Controls.Add(_minSplit);
            _tabs.TabPages.Add(tab);

            // The leader line from the courts panel to Daath is drawn in the surface's Paint
            // handler.
            EnsureLeaderPaint();
        }

        // =====================================================================
        // TAB: CLASSICAL TREE (Three pillars + 22 paths; element-agnostic)
        // =====================================================================
        private void BuildClassicalTab()
        {
            // Builds the classical tab: a tree showing all 22 majors on their letter paths, which
            // does not depend on the element, next to a text table of the same mapping.
            var tab = new TabPage(ClassicalTarotTreeLabel)
            {
                BackColor = WorkbenchTheme.Bg,
                ForeColor = WorkbenchTheme.Fg
            };

            _classicSplit = new SplitContainer
            {
                Dock = DockStyle.Fill,
                SplitterDistance = (int)(Width * 0.60),
                SplitterWidth = 8
            };
            _classicSplit.SplitterMoved += (s, e) => RefreshClassicalTreeLayout();

            // The tree is not docked; LayoutClassicalTree sets its bounds.
            _treeClassical = new TreeOfLifeControl
            {
                Dock = DockStyle.None,
                ScaleFactor = 1.0f,
                ShowStructuralPillars = true
            };
            // The tree draws its paths with the same engine endpoints that the overlays and the
            // text use, so images land on drawn lines.
            _treeClassical.SetPathEndpointResolver(GetClassicalEndpoints);
            _treeClassical.Resize += (s, e) => SafePost(RepositionClassicalOverlays);

            _classicTreeSurface = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.CardBg };
            _classicTreeSurface.Controls.Add(_treeClassical);
            _classicTreeSurface.Resize += (s, e) => SafePost(() => { LayoutClassicalTree(); RepositionClassicalOverlays(); });

            // This has no effect until the surface has a non-zero size.
            LayoutClassicalTree();

            var leftCard = WrapCard(LocalizationService.GetString("Elements_ClassicalTreeTitle"), _classicTreeSurface, out _classicLeftCardTitle);

            _classicOutput = MakeBox();
            var rightCard = WrapCard(LocalizationService.GetString("Elements_ClassicalOutputTitle"), _classicOutput, out _classicRightCardTitle);

            _classicSplit.Panel1.Controls.Add(leftCard);
            _classicSplit.Panel2.Controls.Add(rightCard);

            tab.Controls.Add(_classicSplit);
            _tabs.TabPages.Add(tab);
        }

        // =====================================================================
        // LAYOUT HELPERS
        // =====================================================================
        private void EnsureSplitDistances()
        {
            // Resets a splitter to its default share only when its distance is zero, negative, or
            // at least the container's width. A splitter the user has moved within range is kept.
            // Example: a 1000-pixel TGWE split at distance 1000 is reset to 680.
            if (_majSplit != null && _majSplit.Width > 0)
            {
                int col = (int)(_majSplit.Width * 0.60);
                if (_majSplit.SplitterDistance <= 0 || _majSplit.SplitterDistance >= _majSplit.Width)
                    _majSplit.SplitterDistance = col;
            }

            if (_minSplit != null && _minSplit.Width > 0)
            {
                int col = (int)(_minSplit.Width * 0.68);
                if (_minSplit.SplitterDistance <= 0 || _minSplit.SplitterDistance >= _minSplit.Width)
                    _minSplit.SplitterDistance = col;
            }

            if (_classicSplit != null && _classicSplit.Width > 0)
            {
                int col = (int)(_classicSplit.Width * 0.60);
                if (_classicSplit.SplitterDistance <= 0 || _classicSplit.SplitterDistance >= _classicSplit.Width)
                    _classicSplit.SplitterDistance = col;
            }
        }

        /// <summary>
        /// Read-only and monospaced, so the space padding from Pad lines the columns up in the
        /// output text.
        /// </summary>
        private RichTextBox MakeBox()
        {
            return new RichTextBox
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                BorderStyle = BorderStyle.None,
                BackColor = WorkbenchTheme.CardBg,
                ForeColor = WorkbenchTheme.FgMuted,
                Font = new Font("Consolas", 10f, FontStyle.Regular),
                DetectUrls = false
            };
        }

        /// <summary>
        /// Wraps content in a padded card: a 26-pixel title on top and the content in an inner
        /// panel with 10 pixels of top padding. The content's Dock is forced to Fill whatever the
        /// caller set.
        /// </summary>
        private Control WrapCard(string title, Control content, out Label titleLabel)
        {
            var card = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = WorkbenchTheme.CardBg,
                Padding = new Padding(16)
            };

            titleLabel = new Label
            {
                Dock = DockStyle.Top,
                Height = 26,
                Font = WorkbenchTheme.SectionFont,
                ForeColor = WorkbenchTheme.Fg,
                Text = title
            };

            var content2 = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = WorkbenchTheme.CardBg,
                Padding = new Padding(0, 10, 0, 0)
            };
            content.Dock = DockStyle.Fill;
            content2.Controls.Add(content);

            card.Controls.Add(content2);
            // The title is added last so it docks first and sits above the content.
            card.Controls.Add(titleLabel);
            return card;
        }

        // =====================================================================
        // REBUILD ALL
        // =====================================================================
        private void RebuildAll()
        {
            // In Spirit mode the user picks the minor element, and the default is index 1 (Water)
            // when nothing is selected yet.
            if (_ctx.DominantElement == Element.Spirit)
            {
                _cmbSpiritElement.Enabled = true;
                if (_cmbSpiritElement.SelectedIndex < 0)
                    _cmbSpiritElement.SelectedIndex = 1; // default: Water / Cups
            }
            else
            {
                // For any other element the combo is locked to the matching index, for example Air
                // gives 2, so every reader of SelectedIndex agrees with the dominant element.
                _cmbSpiritElement.Enabled = false;
                _cmbSpiritElement.SelectedIndex = ElementToSpiritIndex(_ctx.DominantElement);
            }

            // The standard resolution always uses the dominant element, Spirit included. Only the
            // minor side switches to the picked element.
            _resolvedStandard = ResolveStandardForElementGate(_ctx.DominantElement)
                ?? new TarotResolutionResult();

            // Spirit triggers a second resolution for the picked element. Otherwise the minor side
            // reuses the standard result.
            TarotResolutionResult resolvedMinor = _ctx.DominantElement == Element.Spirit
                ? ResolveStandardForElementGate(GetEffectiveMinorElement())
                : _resolvedStandard;

            // The same majors text fills the OWGN output and feeds the overlay parsers, so
            // highlights and images follow exactly the lines shown.
            var majorsText = BuildMajorsText(_resolvedStandard);
            var minorsText = BuildMinorsText(resolvedMinor);
            var courtsText = BuildCourtsText(resolvedMinor);
            var majorPathsText = BuildMajorPathsInlineText(_resolvedStandard);
            var classicalTreeText = BuildClassicalTreeText();

            _majOutput.Text = majorsText;
            // The minor box joins three sections with blank lines. Each builder adds a placeholder
            // line when it has nothing to list, so no section comes out empty.
            _minOutput.Text = (minorsText + "\n\n" + courtsText + "\n\n" + majorPathsText).Trim();
            _classicOutput.Text = classicalTreeText;

            // The visualizations parse the texts built above, so they must run after those texts
            // exist and in the same language.
            ApplyMajorTabVisualization(majorsText);
            ApplyMinorTabVisualization(majorsText, minorsText, courtsText);
            ApplyClassicalTabVisualization();

            // Layout and positioning are posted so they run after the new overlay boxes have been
            // added and the controls have processed their layout.
            SafePost(() => { LayoutClassicalTree(); LayoutMinorTree(); RepositionMajorOverlays(); RepositionMinorOverlays(); RepositionClassicalOverlays(); });
        }

        private void ApplyMajorTabVisualization(string majorsText)
        {
            // The Fool tree shows majors 1–10 on the sefirot and 0 on Daath; the World tree shows
            // 11–20 and 21 on Daath. Both share the path highlights parsed from the majors text.
            ClearMajorOverlays();

            PlaceMajorSetOnTree(_treeFool, isFoolTree: true);
            PlaceMajorSetOnTree(_treeWorld, isFoolTree: false);

            var highlightedPaths = ParseHighlightedPathsFromMajorOutput(majorsText);
            _treeFool.SetHighlightedPaths(highlightedPaths);
            _treeWorld.SetHighlightedPaths(highlightedPaths);

            _treeFool.SetNodeLabels(BuildNodeLabelsForMajorTree(isFoolTree: true));
            _treeFool.SetDaathLabel(LocalizationService.GetString("Elements_DaathFoolLabel"));
            _treeWorld.SetNodeLabels(BuildNodeLabelsForMajorTree(isFoolTree: false));
            _treeWorld.SetDaathLabel(LocalizationService.GetString("Elements_DaathWorldLabel"));

            RepositionMajorOverlays();
            _treeFool.Invalidate();
            _treeWorld.Invalidate();
        }

        /// <summary>
        /// Keter to Malkuth take the numbers 1–10 on the Fool tree and 11–20 on the World tree.
        /// BuildNodeLabelsForMajorTree must keep the same numbering.
        /// </summary>
        private void PlaceMajorSetOnTree(TreeOfLifeControl tree, bool isFoolTree)
        {
            if (isFoolTree)
            {
                PlaceMajorOnNode(tree, 1, Sefira.Keter); PlaceMajorOnNode(tree, 2, Sefira.Chokmah);
                PlaceMajorOnNode(tree, 3, Sefira.Binah); PlaceMajorOnNode(tree, 4, Sefira.Chesed);
                PlaceMajorOnNode(tree, 5, Sefira.Geburah); PlaceMajorOnNode(tree, 6, Sefira.Tiferet);
                PlaceMajorOnNode(tree, 7, Sefira.Netzach); PlaceMajorOnNode(tree, 8, Sefira.Hod);
                PlaceMajorOnNode(tree, 9, Sefira.Yesod); PlaceMajorOnNode(tree, 10, Sefira.Malkuth);
                PlaceMajorOnDaath(tree, 0, "DAATH:FOOL");
            }
            else
            {
                PlaceMajorOnNode(tree, 11, Sefira.Keter); PlaceMajorOnNode(tree, 12, Sefira.Chokmah);
                PlaceMajorOnNode(tree, 13, Sefira.Binah); PlaceMajorOnNode(tree, 14, Sefira.Chesed);
                PlaceMajorOnNode(tree, 15, Sefira.Geburah); PlaceMajorOnNode(tree, 16, Sefira.Tiferet);
                PlaceMajorOnNode(tree, 17, Sefira.Netzach); PlaceMajorOnNode(tree, 18, Sefira.Hod);
                PlaceMajorOnNode(tree, 19, Sefira.Yesod); PlaceMajorOnNode(tree, 20, Sefira.Malkuth);
                PlaceMajorOnDaath(tree, 21, "DAATH:WORLD");
            }
        }

        /// <summary>
        /// Adds one major image for a sefira. The image path comes from the preferred deck, and a
        /// missing file leaves an empty box.
        /// </summary>
        private void PlaceMajorOnNode(TreeOfLifeControl tree, int majorNumber, Sefira sephira)
        {
            string imgPath = TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, majorNumber);
            var pb = NewPictureBox(imgPath, new Size(44, 74));
            // The box is parked far off-screen so it never flashes at the origin before
            // PositionOverlayPicsOnTree moves it.
            pb.Left = -5000; pb.Top = -5000;
            // The tag is NODE: plus the enum name. PositionOverlayPicsOnTree parses it back with
            // Enum.TryParse, so the two must round-trip.
            pb.Tag = "NODE:" + sephira.ToString();
            pb.Parent = tree; // Direktben a tree-hez kötjük, így a node koordináták közvetlenül használhatók
            pb.BringToFront();
            tree.Controls.Add(pb);
            _majOverlayPics.Add(pb);
        }

        /// <summary>
        /// Daath boxes are found by the DAATH: prefix alone; the part after the colon is not read.
        /// </summary>
        private void PlaceMajorOnDaath(TreeOfLifeControl tree, int majorNumber, string daathTag)
        {
            string imgPath = TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, majorNumber);
            var pb = NewPictureBox(imgPath, new Size(44, 74));
            pb.Left = -5000; pb.Top = -5000;
            pb.Tag = daathTag;
            pb.Parent = tree; // Direktben a tree-hez kötjük
            pb.BringToFront();
            tree.Controls.Add(pb);
            _majOverlayPics.Add(pb);
        }

        /// <summary>
        /// The label numbers match the cards PlaceMajorSetOnTree puts on each node. If one
        /// numbering changes, the other must change with it.
        /// </summary>
        private Dictionary<Sefira, string> BuildNodeLabelsForMajorTree(bool isFoolTree)
        {
            if (isFoolTree) return new Dictionary<Sefira, string> { { Sefira.Keter, "1" }, { Sefira.Chokmah, "2" }, { Sefira.Binah, "3" }, { Sefira.Chesed, "4" }, { Sefira.Geburah, "5" }, { Sefira.Tiferet, "6" }, { Sefira.Netzach, "7" }, { Sefira.Hod, "8" }, { Sefira.Yesod, "9" }, { Sefira.Malkuth, "10" } };
            return new Dictionary<Sefira, string> { { Sefira.Keter, "11" }, { Sefira.Chokmah, "12" }, { Sefira.Binah, "13" }, { Sefira.Chesed, "14" }, { Sefira.Geburah, "15" }, { Sefira.Tiferet, "16" }, { Sefira.Netzach, "17" }, { Sefira.Hod, "18" }, { Sefira.Yesod, "19" }, { Sefira.Malkuth, "20" } };
        }

        /// <summary>
        /// Keeps only lines that contain '|' and the localized path label followed by a colon, then
        /// reads the path name after it. For a line with '|' and "&lt;label&gt;: Aleph", Aleph is
        /// added. Names that don't parse are dropped, and duplicates are kept.
        /// </summary>
        private List<TreeOfLifePath> ParseHighlightedPathsFromMajorOutput(string majorsText)
        {
            string pathLabel = LocalizationService.GetString("Elements_PathLabel");
            var lines = majorsText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(s => s.Trim())
                .Where(s => s.Contains("|") && s.IndexOf(pathLabel + ":", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            var paths = new List<TreeOfLifePath>();
            foreach (var line in lines)
            {
                var path = ParsePathToken(line);
                if (path.HasValue) paths.Add(path.Value);
            }
            return paths;
        }

        /// <summary>
        /// Both major trees are handled the same way; each moves only the boxes parented to it.
        /// </summary>
        private void RepositionMajorOverlays()
        {
            PositionOverlayPicsOnTree(_treeFool);
            PositionOverlayPicsOnTree(_treeWorld);
        }

        /// <summary>
        /// Refresh repaints at once instead of waiting for the next paint cycle, so lines and
        /// images move together while the splitter is dragged.
        /// </summary>
        private void RefreshMajorTreeLayout()
        {
            RepositionMajorOverlays();
            _treeFool?.Refresh();
            _treeWorld?.Refresh();
        }

        /// <summary>
        /// Centers each box on its point in the tree's own coordinates. A node at (200,150) with a
        /// 44×74 box gives Left 178 and Top 113. Boxes whose sefira has no node point yet stay
        /// parked.
        /// </summary>
        private void PositionOverlayPicsOnTree(TreeOfLifeControl tree)
        {
            var nodes = tree.GetNodePoints(); var daath = tree.GetDaathPoint();
            foreach (var pic in _majOverlayPics.Where(p => p.Parent == tree))
            {
                if (!(pic.Tag is string tag)) continue;
                if (tag.StartsWith("NODE:", StringComparison.OrdinalIgnoreCase))
                {
                    if (System.Enum.TryParse<Sefira>(tag.Substring("NODE:".Length), true, out var sef) && nodes.ContainsKey(sef))
                    {
                        var pt = nodes[sef]; pic.Left = (int)(pt.X - pic.Width / 2f); pic.Top = (int)(pt.Y - pic.Height / 2f);
                    }
                }
                else if (tag.StartsWith("DAATH:", StringComparison.OrdinalIgnoreCase))
                {
                    pic.Left = (int)(daath.X - pic.Width / 2f); pic.Top = (int)(daath.Y - pic.Height / 2f);
                }
            }
        }

        private void ClearMajorOverlays()
        {
            // Each image is detached before it is disposed so the box never paints a disposed
            // image. Disposing a box also removes it from its tree.
            foreach (var pic in _majOverlayPics) { if (pic.Image != null) { var img = pic.Image; pic.Image = null; img.Dispose(); } pic.Dispose(); }
            _majOverlayPics.Clear();
        }

        /// <summary>
        /// The order matters: clear, size the tree, build the courts, add path and node images,
        /// then fix the z-order (tree at the back, courts in front), and only then position
        /// everything.
        /// </summary>
        private void ApplyMinorTabVisualization(string majorsText, string minorsText, string courtsText)
        {
            ClearMinorOverlays();
            LayoutMinorTree();
            ApplyCourtOverlay();
            ApplyMajorsOnPathsOverlay(majorsText);
            ApplyMinorsOnNodesOverlay(minorsText);
            EnsureMinorZOrder();
            RepositionMinorOverlays();

            _treeMinor.Invalidate();
            _minSurface.Invalidate();
        }

        private void ClearMinorOverlays()
        {
            // Images are detached and disposed first, then the boxes are disposed, which removes
            // them from the tree.
            foreach (var pic in _minOverlayPics) { if (pic.Image != null) { var img = pic.Image; pic.Image = null; img.Dispose(); } pic.Dispose(); }
            // The court pictures and their labels are disposed. Clearing the court panel also
            // removes the caption label, so the caption is added back.
            foreach (var c in _courtsOverlay.Controls.Cast<Control>().Where(x => x != _courtsLabel).ToList()) { if (c is PictureBox pb) NumerologyControl.SetPicture(pb, null); c.Dispose(); }
            // Clearing the courts panel removes its caption too, so the caption is added back
            // right away.
            _minOverlayPics.Clear(); _courtsOverlay.Controls.Clear(); _courtsOverlay.Controls.Add(_courtsLabel);
            // Highlights and node labels are reset here. ApplyMajorsOnPathsOverlay sets the
            // highlights again and the Daath label is refreshed, while the node labels stay empty
            // on this tab.
            _treeMinor.SetHighlightedPaths(null); _treeMinor.SetNodeLabels(new Dictionary<Sefira, string>());
            SetMinorTreeElementLabel();
        }

        private void RepositionMinorOverlays()
        {
            // The courts panel sits 5 pixels right of the tree but no closer than 10 pixels to the
            // surface's right edge. Surface 900, panel 240, tree right edge 600 gives min(650,
            // 605) = 605.
            _courtsOverlay.Left = _minSurface.ClientSize.Width - _courtsOverlay.Width - 10;
            _courtsOverlay.Left = Math.Min(_minSurface.ClientSize.Width - _courtsOverlay.Width - 10, _treeMinor.Right + 5);
            _courtsOverlay.Top = 10;

            var nodes = _treeMinor.GetNodePoints();
            foreach (var pic in _minOverlayPics)
            {
                if (!(pic.Tag is string tag)) continue;
                // Boxes parented to the tree already use its coordinates. A box parented elsewhere
                // is shifted by the tree's location on the surface.
                var treeOffset = (pic.Parent == _treeMinor) ? Point.Empty : _treeMinor.Location;

                if (tag.StartsWith("NODE:", StringComparison.OrdinalIgnoreCase))
                {
                    if (System.Enum.TryParse<Sefira>(tag.Substring("NODE:".Length), true, out var sef) && nodes.ContainsKey(sef))
                    { var pt = nodes[sef]; pic.Left = treeOffset.X + (int)(pt.X - pic.Width / 2f); pic.Top = treeOffset.Y + (int)(pt.Y - pic.Height / 2f); }
                    continue;
                }
                // Path boxes are centered on the midpoint of the path's two sefirot. Endpoints
                // (100,50) and (300,250) give the midpoint (200,150), and a 24×41 box lands at
                // Left 188, Top 129.
                if (!tag.StartsWith("PATH:", StringComparison.OrdinalIgnoreCase)) continue;
                if (!System.Enum.TryParse<TreeOfLifePath>(tag.Substring("PATH:".Length), true, out var path)) continue;
                var ep = LorviVan.Engine.TreeOfLifeEngine.GetEndpoints(path);
                // Paths missing an endpoint, or whose endpoints the tree has not laid out, keep
                // their boxes parked.
                if (ep.From == Sefira.None || ep.To == Sefira.None) continue;
                if (!nodes.ContainsKey(ep.From) || !nodes.ContainsKey(ep.To)) continue;
                var a = nodes[ep.From]; var b = nodes[ep.To]; var mid = new PointF((a.X + b.X) / 2f, (a.Y + b.Y) / 2f);
                pic.Left = treeOffset.X + (int)(mid.X - pic.Width / 2f); pic.Top = treeOffset.Y + (int)(mid.Y - pic.Height / 2f);
            }
            // The leader line depends on the courts panel's new position, so the surface repaints.
            _minSurface.Invalidate();
        }

        /// <summary>
        /// Used while the splitter is dragged: lay out, position, restore the z-order, and repaint
        /// at once.
        /// </summary>
        private void RefreshMinorTreeLayout()
        {
            LayoutMinorTree(); RepositionMinorOverlays(); EnsureMinorZOrder();
            _treeMinor?.Refresh(); _minSurface?.Refresh();
        }

        private void ApplyMajorsOnPathsOverlay(string majorsText)
        {
            // The line filter matches ParseHighlightedPathsFromMajorOutput, so the images and
            // highlights come from the same lines.
            string pathLabel = LocalizationService.GetString("Elements_PathLabel");
            var lines = majorsText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(s => s.Trim())
                .Where(s => s.Contains("|") && s.IndexOf(pathLabel + ":", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            var highlightedPaths = new List<TreeOfLifePath>();
            foreach (var line in lines)
            {
                // The card name is the text before the first '|'. If the name lookup finds no major,
                // TryGetMajorNumber falls back to a leading number in the name.
                var cardName = line.Split('|')[0].Trim(); int majorNumber = TryGetMajorNumber(cardName);
                // A line whose path token does not parse adds neither a highlight nor an image.
                // The image for a parsed line is the major found from its card name.
                var path = ParsePathToken(line); if (!path.HasValue) continue; highlightedPaths.Add(path.Value);
                string imgPath = TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, majorNumber);
                AddMinorOverlayImage(imgPath, "PATH:" + path.Value, new Size(24, 41));
            }
            _treeMinor.SetHighlightedPaths(highlightedPaths);
        }

        private void ApplyMinorsOnNodesOverlay(string minorsText)
        {
            // Only lines with '|' and the localized sephira label followed by a colon are read.
            // Each gives a pip number and the sefira it belongs on.
            string sephiraLabel = LocalizationService.GetString("Elements_SephiraLabel");
            var lines = minorsText.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(s => s.Trim())
                .Where(s => s.Contains("|") && s.IndexOf(sephiraLabel + ":", StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            // Every pip image uses one working suit: the dominant element's suit, or the picked
            // element's suit in Spirit mode.
            var suit = GetWorkingSuit();
            foreach (var line in lines)
            {
                // For a line such as "Cups 7 | <label>: Netzach", n is 7 and the sefira is
                // Netzach. The number is the first standalone one- or two-digit number in the
                // line.
                int n = ParseMinorNumber(line); var sephira = ParseSephiraToken(line);
                if (n <= 0 || sephira == Sefira.None) continue;
                // Numbers above 10 are clamped to 10 before the catalog lookup, for example 12
                // becomes 10.
                string imgPath = TarotImageCatalog.GetMinorPipImagePath(_ctx.PreferredDeck, suit, Clamp(n, 1, 10));
                AddMinorOverlayImage(imgPath, "NODE:" + sephira, new Size(44, 74));
            }
        }

        private void ApplyCourtOverlay()
        {
            // The four court images are always drawn for the working suit, whatever the courts
            // text lists.
            var suit = GetWorkingSuit();
            // The Golden Dawn deck uses Princess and Prince labels for the Page and Knight ranks,
            // while the image lookup keeps using the rank enum.
            var ranks = new[]
            {
                (rank: CourtRank.Page,   label: _ctx.PreferredDeck == DeckId.GoldenDawn ? LocalizationService.GetString("Elements_CourtPrincess") : LocalizationService.GetString("Elements_CourtPage")),
                (rank: CourtRank.Knight, label: _ctx.PreferredDeck == DeckId.GoldenDawn ? LocalizationService.GetString("Elements_CourtPrince") : LocalizationService.GetString("Elements_CourtKnight")),
                (rank: CourtRank.Queen,  label: LocalizationService.GetString("Elements_CourtQueen")),
                (rank: CourtRank.King,   label: LocalizationService.GetString("Elements_CourtKing"))
            };
            // Cards stack from y = 26 below the 22-pixel caption, each 88 pixels high with a
            // 12-pixel gap, so the tops are 26, 126, 226 and 326 and y ends at 426.
            int y = 26;
            foreach (var (rank, label) in ranks)
            {
                string img = TarotImageCatalog.GetCourtImagePath(_ctx.PreferredDeck, suit, rank);
                var pb = NewPictureBox(img, new Size(52, 88));
                pb.Left = 10; pb.Top = y; y += pb.Height + 12;
                // Each rank label sits 30 pixels below its card's top, to the right of the
                // 52-pixel image.
                var lbl = new Label { Left = 70, Top = pb.Top + 30, Width = 160, Height = 18, ForeColor = WorkbenchTheme.FgMuted, BackColor = Color.Transparent, Text = label };
                _courtsOverlay.Controls.Add(pb); _courtsOverlay.Controls.Add(lbl);
            }
            // The panel height becomes 426 + 10 = 436 to fit the stack, and the Daath label is
            // refreshed with the current element.
            SetMinorTreeElementLabel(); _courtsOverlay.Height = y + 10;
        }

        /// <summary>
        /// Minor overlays are parented to the tree and parked off-screen until
        /// RepositionMinorOverlays places them by their NODE: or PATH: tag.
        /// </summary>
        private void AddMinorOverlayImage(string imagePath, string tag, Size size)
        {
            var pb = NewPictureBox(imagePath, size);
            pb.Left = -5000; pb.Top = -5000; pb.Tag = tag; pb.Parent = _treeMinor; pb.BringToFront();
            _treeMinor.Controls.Add(pb); _minOverlayPics.Add(pb);
        }

        private void EnsureLeaderPaint()
        {
            // The handler is removed before it is added so calling this twice never draws the line
            // twice.
            _minSurface.Paint -= MinSurface_Paint; _minSurface.Paint += MinSurface_Paint;
        }

        /// <summary>
        /// Draws an accent line from the middle of the courts panel's left edge to the tree's Daath
        /// point, shifted into surface coordinates. A panel at left 605, top 10, height 436 starts
        /// the line at (605, 228). The line is skipped while the tree reports an empty Daath point.
        /// </summary>
        private void MinSurface_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics; g.SmoothingMode = SmoothingMode.AntiAlias;
            var daath = _treeMinor.GetDaathPoint(); if (daath == PointF.Empty) return;
            var a = new PointF(_courtsOverlay.Left, _courtsOverlay.Top + (_courtsOverlay.Height / 2f));
            var b = new PointF(daath.X + _treeMinor.Left, daath.Y + _treeMinor.Top);
            using (var pen = new Pen(WorkbenchTheme.Accent, 2f)) g.DrawLine(pen, a, b);
        }

        /// <summary>
        /// Places all 22 majors on their paths and highlights every path. Unlike the other tabs,
        /// this uses neither the resolution result nor the element.
        /// </summary>
        private void ApplyClassicalTabVisualization()
        {
            ClearClassicalOverlays();

            var highlightedPaths = new List<TreeOfLifePath>();
            for (int majorNumber = 0; majorNumber <= 21; majorNumber++)
            {
                if (!ClassicalMajorPaths.TryGetValue(majorNumber, out var path))
                    continue;

                highlightedPaths.Add(path);
                string imgPath = TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, majorNumber);
                AddClassicalOverlayImage(imgPath, "PATH:" + path, new Size(24, 41));
            }

            _treeClassical.SetNodeLabels(new Dictionary<Sefira, string>());
            _treeClassical.SetDaathLabel(LocalizationService.GetString("Elements_DaathLabel"));
            _treeClassical.SetHighlightedPaths(highlightedPaths);
            RepositionClassicalOverlays();
            _treeClassical.Invalidate();
        }

        /// <summary>
        /// The same teardown as the other tabs, and it also clears the tree's highlights and node
        /// labels.
        /// </summary>
        private void ClearClassicalOverlays()
        {
            foreach (var pic in _classicOverlayPics)
            {
                if (pic.Image != null)
                {
                    var img = pic.Image;
                    pic.Image = null;
                    img.Dispose();
                }

                pic.Dispose();
            }

            _classicOverlayPics.Clear();
            // Null clears the highlights. ApplyClassicalTabVisualization sets the full list again
            // straight after.
            _treeClassical.SetHighlightedPaths(null);
            _treeClassical.SetNodeLabels(new Dictionary<Sefira, string>());
        }

        /// <summary>
        /// Classical boxes are parented to the classical tree, so RepositionClassicalOverlays can
        /// use node coordinates without any offset.
        /// </summary>
        private void AddClassicalOverlayImage(string imagePath, string tag, Size size)
        {
            var pb = NewPictureBox(imagePath, size);
            pb.Left = -5000; pb.Top = -5000; pb.Tag = tag;
            pb.Parent = _treeClassical;
            pb.BringToFront();
            _treeClassical.Controls.Add(pb);
            _classicOverlayPics.Add(pb);
        }

        /// <summary>
        /// Uses the same midpoint rule as the minor tab, with no offset, because every box here is
        /// parented to the tree.
        /// </summary>
        private void RepositionClassicalOverlays()
        {
            var nodes = _treeClassical.GetNodePoints();
            foreach (var pic in _classicOverlayPics)
            {
                if (!(pic.Tag is string tag)) continue;
                if (!tag.StartsWith("PATH:", StringComparison.OrdinalIgnoreCase)) continue;
                if (!System.Enum.TryParse<TreeOfLifePath>(tag.Substring("PATH:".Length), true, out var path)) continue;

                var ep = GetClassicalEndpoints(path);
                if (ep.From == Sefira.None || ep.To == Sefira.None) continue;
                if (!nodes.ContainsKey(ep.From) || !nodes.ContainsKey(ep.To)) continue;

                var a = nodes[ep.From];
                var b = nodes[ep.To];
                var mid = new PointF((a.X + b.X) / 2f, (a.Y + b.Y) / 2f);

                pic.Left = (int)(mid.X - pic.Width / 2f);
                pic.Top = (int)(mid.Y - pic.Height / 2f);
            }
        }

        /// <summary>
        /// Called while the splitter is dragged; it sizes, positions and repaints at once.
        /// </summary>
        private void RefreshClassicalTreeLayout()
        {
            LayoutClassicalTree();
            RepositionClassicalOverlays();
            _treeClassical?.Refresh();
            _classicTreeSurface?.Refresh();
        }

        /// <summary>
        /// Two intro lines and a blank line come first, then one line per major 0–21 with its path
        /// and both endpoints. Paths without both endpoints are left out.
        /// </summary>
        private string BuildClassicalTreeText()
        {
            var lines = new List<string>
            {
                LocalizationService.GetString("Elements_ClassicalIntroTitle"),
                LocalizationService.GetString("Elements_ClassicalIntroBody"),
                ""
            };

            for (int majorNumber = 0; majorNumber <= 21; majorNumber++)
            {
                if (!ClassicalMajorPaths.TryGetValue(majorNumber, out var path))
                    continue;

                var ep = GetClassicalEndpoints(path);
                if (ep.From == Sefira.None || ep.To == Sefira.None) continue;

                // The indexed Where picks the card at position majorNumber. If the list is
                // shorter, the line falls back to "Major n".
                string cardName = TarotEngine.MajorSuit
                    .Where((c, index) => index == majorNumber)
                    .Select(c => TarotDisplayLocalizer.CardName(c))
                    .FirstOrDefault() ?? $"Major {majorNumber}";
                lines.Add(LocalizationService.Format(
                    "Elements_ClassicalPathLine",
                    Pad($"{majorNumber:00} {cardName}", 30),
                    LocalizationService.GetString("Elements_PathLabel"),
                    Pad(path.ToString(), 7),
                    TarotDisplayLocalizer.Sefira(ep.From),
                    TarotDisplayLocalizer.Sefira(ep.To)));
            }

            return string.Join("\n", lines);
        }

        /// <summary>
        /// The classical path table lives in the engine, which the tree control and the dashboard
        /// also read.
        /// </summary>
        private static TreeOfLifePathEndpoints GetClassicalEndpoints(TreeOfLifePath path)
        {
            // Every endpoint lookup on the classical tab goes through this one call.
            return LorviVan.Engine.TreeOfLifeEngine.GetEndpoints(path);
        }

        private TarotResolutionResult ResolveStandardForElementGate(Element elementGate)
        {
            // A default request for the given element. A null engine result becomes an empty
            // result, so callers never get null.
            var req = TarotResolutionRequest.Default(elementGate);
            return TarotResolutionEngine.Resolve(req) ?? new TarotResolutionResult();
        }

        private string BuildMajorsText(TarotResolutionResult resolved)
        {
            // Four header lines and a blank line come first, then one line per major that has a
            // path. The overlays later search these lines for '|' and the localized path label
            // plus ':', so the Elements_MajorPathLine format must produce both.
            if (resolved == null)
                resolved = new TarotResolutionResult();

            var sb = new List<string>();
            sb.Add(LocalizationService.Format("Elements_ElementGateLine", GetElementLabel(resolved.Element)));
            sb.Add(LocalizationService.Format("Elements_MetaArchetypeLine", TarotDisplayLocalizer.Meta(resolved.Meta)));
            sb.Add(LocalizationService.GetString("Elements_LayerStandardLine"));
            sb.Add("");

            var majorLines = BuildMajorPathLines(resolved);
            sb.AddRange(majorLines);

            // When no major has a path, one placeholder line stands in. It has no path token, so
            // nothing is highlighted.
            if (majorLines.Count == 0)
                sb.Add(LocalizationService.GetString("Elements_NoMajorPaths"));

            return string.Join("\n", sb);
        }

        private List<string> BuildMajorPathLines(TarotResolutionResult resolved)
        {
            var lines = new List<string>();
            // Null entries and entries without a major card are skipped.
            foreach (var c in resolved.Majors.Where(x => x != null && x.Major != null))
            {
                int majorNumber = TarotEngine.GetMajorNumber(c.Major);
                var name = TarotDisplayLocalizer.CardName(c.Major);

                var tc = c.Coordinate ?? TarotCoordinate.Unknown();
                // Majors with no path are left out entirely, not listed as unknown.
                if (tc.Path == TreeOfLifePath.None) continue;
                var ep = TreeOfLifeEngine.GetEndpoints(tc.Path);
                // Endpoints are shown only when both are known; otherwise the localized "none"
                // text is shown.
                var pathText = (ep.From != Sefira.None && ep.To != Sefira.None) ? LocalizationService.Format("Elements_EndpointsValue", TarotDisplayLocalizer.Sefira(ep.From), TarotDisplayLocalizer.Sefira(ep.To)) : LocalizationService.GetString("Common_None");
                // Names are padded to 18 characters and path names to 7, so columns line up in the
                // monospaced box.
                lines.Add(LocalizationService.Format("Elements_MajorPathLine", Pad($"{majorNumber:00} {name}", 18), Pad(tc.Path.ToString(), 7), pathText));
            }
            return lines;
        }

        private string BuildMinorsText(TarotResolutionResult resolved)
        {
            if (resolved == null)
                resolved = new TarotResolutionResult();

            // The world shown is the first non-None world among the minors' coordinates, or None
            // when there is none.
            var world = resolved.Minors
                .Where(x => x != null && x.Coordinate != null)
                .Select(x => x.Coordinate.World)
                .FirstOrDefault(w => w != LorviVan.Enum.KabbalisticWorld.None);

            var lines = new List<string>();
            lines.Add(LocalizationService.Format("Elements_ElementGateLine", GetElementLabel(resolved.Element)));
            lines.Add(LocalizationService.Format("Elements_MetaArchetypeLine", TarotDisplayLocalizer.Meta(resolved.Meta)));
            lines.Add(LocalizationService.GetString("Elements_LayerStandardLine"));
            lines.Add(LocalizationService.Format("Elements_WorldLine", TarotDisplayLocalizer.KabbalisticWorld(world)));
            // Five lines are added before any pip, which is why the count is compared with 5
            // below.
            lines.Add("");

            // Pips are listed by card number. Each line must carry '|' and the sephira label with
            // ':' for ApplyMinorsOnNodesOverlay to place its image.
            foreach (var c in resolved.Minors.Where(x => x != null && x.Minor != null).OrderBy(x => x.Minor.CardNumber))
            {
                var card = c.Minor; var tc = c.Coordinate ?? TarotCoordinate.Unknown();
                var suitLabel = GetSuitLabel(card.Suit); var n = card.CardNumber;
                lines.Add(LocalizationService.Format("Elements_MinorLine", Pad($"{suitLabel} {n}", 12), TarotDisplayLocalizer.Sefira(tc.Sephira)));
            }
            // A count of five or fewer means no pip line was added, so the placeholder is added.
            if (lines.Count <= 5) lines.Add(LocalizationService.GetString("Elements_NoMinorPips"));
            return string.Join("\n", lines);
        }

        private string BuildCourtsText(TarotResolutionResult resolved)
        {
            if (resolved == null)
                resolved = new TarotResolutionResult();

            var lines = new List<string>();
            // Courts are sorted Page, Knight, Queen, King, with any other rank last. Each line
            // points to the Daath label, the place the courts panel is linked to.
            foreach (var c in resolved.Courts.Where(x => x != null && x.Court != null).OrderBy(x => CourtRankOrder(x.Court.Rank)))
            {
                var card = c.Court;
                lines.Add(LocalizationService.Format("Elements_CourtLine", Pad(LocalizationService.Format("Elements_CourtRankSuit", GetCourtRankLabel(card.Rank), GetSuitLabel(card.Suit)), 18), LocalizationService.GetString("Elements_DaathLabel")));
            }
            if (lines.Count == 0) lines.Add(LocalizationService.GetString("Elements_NoCourts"));
            return string.Join("\n", lines);
        }

        /// <summary>
        /// These are the same path lines as the majors text without its header, appended to the
        /// minor output.
        /// </summary>
        private string BuildMajorPathsInlineText(TarotResolutionResult resolved)
        {
            var lines = BuildMajorPathLines(resolved);
            if (lines.Count == 0) lines.Add(LocalizationService.GetString("Elements_NoMajorPaths"));
            return string.Join("\n", lines);
        }

        /// <summary>
        /// Returns the sort keys for BuildCourtsText; 99 sends unknown ranks to the end.
        /// </summary>
        private static int CourtRankOrder(CourtRank r) { switch (r) { case CourtRank.Page: return 1; case CourtRank.Knight: return 2; case CourtRank.Queen: return 3; case CourtRank.King: return 4; default: return 99; } }

        private void HookFirstPaint(Control c, Action afterFirstPaint, Func<bool> readyCheck = null)
        {
            // The handler stays attached until readyCheck passes, then runs the action once and
            // detaches itself, even if the action threw.
            if (c == null || afterFirstPaint == null) return;
            PaintEventHandler handler = null;
            handler = (s, e) =>
            {
                if (readyCheck != null && !readyCheck()) return;
                try { afterFirstPaint(); }
                catch { }
                try { c.Paint -= handler; }
                catch { }
            };
            c.Paint += handler;
        }

        private void SafePost(Action action)
        {
            // With a handle, the action is queued on the UI message loop. Without one, a one-shot
            // HandleCreated handler removes itself and queues the action then.
            if (action == null) return;
            // Errors raised by BeginInvoke itself are ignored. An exception from the action
            // surfaces later on the message loop.
            if (IsHandleCreated) { try { BeginInvoke(new Action(() => action())); } catch { } return; }
            EventHandler h = null;
            h = (s, e) =>
            {
                HandleCreated -= h;
                try { BeginInvoke(new Action(() => action())); }
                catch { }
            };
            HandleCreated += h;
        }

        private PictureBox NewPictureBox(string path, Size size)
        {
            // The header background shows through when the file is missing or cannot be decoded.
            var pb = new PictureBox { Size = size, BackColor = WorkbenchTheme.HeaderBg, SizeMode = PictureBoxSizeMode.Zoom };
            // The file is read into memory before decoding, so the image does not hold a lock on
            // the file; the image keeps reading that memory stream, so it is left open. A missing,
            // blank or unreadable path leaves an empty box with the header background.
            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path)) { try { pb.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))); } catch { } }
            return pb;
        }

        // --------------- Parse helpers ---------------
        private TreeOfLifePath? ParsePathToken(string line)
        {
            // a lokalizált címke escape-elve, literálként kerül a mintába
            string label = Regex.Escape(LocalizationService.GetString("Elements_PathLabel"));
            // The localized label is escaped and matched without regard to case, and only letters
            // are read after the colon. "<label>:   Gimel" gives Gimel, while "<label>: 12" does
            // not match and returns null.
            var m = Regex.Match(line, label + @":\s*([A-Za-z]+)", RegexOptions.IgnoreCase);
            if (!m.Success) return null; string raw = m.Groups[1].Value.Trim();
            // A letter run that is not a path name also returns null.
            if (System.Enum.TryParse<TreeOfLifePath>(raw, true, out var p)) return p; return null;
        }
        /// <summary>
        /// Returns the first standalone one- or two-digit number in the line, or 0 when there is
        /// none. "Wands 10 | ..." gives 10, and a three-digit run such as 100 does not match.
        /// </summary>
        private int ParseMinorNumber(string line) { var m = Regex.Match(line, @"\b(\d{1,2})\b"); if (!m.Success) return 0; return int.TryParse(m.Groups[1].Value, out int n) ? n : 0; }
        /// <summary>
        /// Works like ParsePathToken but with the sephira label; a missing or unknown name gives
        /// Sefira.None.
        /// </summary>
        private Sefira ParseSephiraToken(string line) { string s = Regex.Escape(LocalizationService.GetString("Elements_SephiraLabel")); var m = Regex.Match(line, s + @":\s*([A-Za-z]+)", RegexOptions.IgnoreCase); if (!m.Success) return Sefira.None; string raw = m.Groups[1].Value.Trim(); if (System.Enum.TryParse<Sefira>(raw, true, out var se)) return se; return Sefira.None; }

        // --------------- Suit mapping (TGWE display helper) ---------------
        private TarotSuit GetWorkingSuit()
        {
            // Outside Spirit mode the suit follows the dominant element. In Spirit mode it follows
            // the combo index, and an index outside 0–3 gives Cups.
            if (_ctx.DominantElement != Element.Spirit)
                return ElementToSuit(_ctx.DominantElement);

            switch (_cmbSpiritElement.SelectedIndex)
            {
                case 0: return TarotSuit.Wands; case 1: return TarotSuit.Cups; case 2: return TarotSuit.Swords; case 3: return TarotSuit.Pentacles; default: return TarotSuit.Cups;
            }
        }

        /// <summary>
        /// Fire gives Wands, Water Cups, Air Swords and Earth Pentacles; Spirit, None and any other
        /// value give Cups.
        /// </summary>
        internal static TarotSuit ElementToSuit(Element e) { switch (e) { case Element.Fire: return TarotSuit.Wands; case Element.Water: return TarotSuit.Cups; case Element.Air: return TarotSuit.Swords; case Element.Earth: return TarotSuit.Pentacles; default: return TarotSuit.Cups; } }
        /// <summary>
        /// Any value outside the four suits, ranks or elements is shown by its enum name instead of
        /// a localized label.
        /// </summary>
        private static string GetSuitLabel(TarotSuit suit) { switch (suit) { case TarotSuit.Wands: return LocalizationService.GetString("Elements_SuitWands"); case TarotSuit.Cups: return LocalizationService.GetString("Elements_SuitCups"); case TarotSuit.Swords: return LocalizationService.GetString("Elements_SuitSwords"); case TarotSuit.Pentacles: return LocalizationService.GetString("Elements_SuitPentacles"); default: return suit.ToString(); } }
        private static string GetCourtRankLabel(CourtRank rank) { switch (rank) { case CourtRank.Page: return LocalizationService.GetString("Elements_CourtPage"); case CourtRank.Knight: return LocalizationService.GetString("Elements_CourtKnight"); case CourtRank.Queen: return LocalizationService.GetString("Elements_CourtQueen"); case CourtRank.King: return LocalizationService.GetString("Elements_CourtKing"); default: return rank.ToString(); } }
        private static string GetElementLabel(Element element) { switch (element) { case Element.Fire: return LocalizationService.GetString("Elements_ElementFire"); case Element.Water: return LocalizationService.GetString("Elements_ElementWater"); case Element.Air: return LocalizationService.GetString("Elements_ElementAir"); case Element.Earth: return LocalizationService.GetString("Elements_ElementEarth"); case Element.Spirit: return LocalizationService.GetString("Elements_ElementSpirit"); default: return element.ToString(); } }

        // --------------- Tree layout ---------------
        private void LayoutMinorTree()
        {
            // The height always fills the surface, and the width is capped at 0.93 × height. A
            // 900×600 surface gives width min(900, 558) = 558, centered at x = 171. The tree is
            // sent to the back so overlays and the courts panel stay above it.
            if (_treeMinor == null || _minSurface == null) return;
            var s = _minSurface.ClientSize; if (s.Width <= 0 || s.Height <= 0) return;
            int height = s.Height; int width = (int)Math.Min(s.Width, height * MinorTreeAspect * MinorTreeScale);
            int x = (s.Width - width) / 2; _treeMinor.Bounds = new Rectangle(x, 0, width, height); _treeMinor.SendToBack();
        }

        private void LayoutClassicalTree()
        {
            // Surfaces narrower than 520 pixels give the tree the full width; wider ones give it
            // half, centered. An 800-pixel surface gives 400 at x = 200, and a 500-pixel surface
            // gives 500 at x = 0.
            if (_treeClassical == null || _classicTreeSurface == null) return;
            var s = _classicTreeSurface.ClientSize;
            if (s.Width <= 0 || s.Height <= 0) return;
            int width = s.Width < 520 ? s.Width : s.Width / 2;
            int x = (s.Width - width) / 2;
            _treeClassical.Bounds = new Rectangle(x, 0, width, s.Height);
        }

        private void EnsureMinorZOrder()
        {
            // The tree goes to the back, then each overlay is raised in list order, and the courts
            // panel ends up on top of everything.
            _treeMinor?.SendToBack();
            foreach (var pic in _minOverlayPics) pic.BringToFront();
            _courtsOverlay?.BringToFront();
        }

        /// <summary>
        /// This is the inverse of the combo order; any non-element value selects index 1 (Water).
        /// </summary>
        private static int ElementToSpiritIndex(Element element) { switch (element) { case Element.Fire: return 0; case Element.Water: return 1; case Element.Air: return 2; case Element.Earth: return 3; default: return 1; } }

        private string GetSelectedElementLabel()
        {
            // Follows the same index mapping as GetEffectiveMinorElement, with Water as the
            // default, so the Daath label names the element that was actually resolved.
            if (_ctx.DominantElement != Element.Spirit) return GetElementLabel(_ctx.DominantElement);
            switch (_cmbSpiritElement.SelectedIndex) { case 0: return LocalizationService.GetString("Elements_ElementFire"); case 1: return LocalizationService.GetString("Elements_ElementWater"); case 2: return LocalizationService.GetString("Elements_ElementAir"); case 3: return LocalizationService.GetString("Elements_ElementEarth"); default: return LocalizationService.GetString("Elements_ElementWater"); }
        }

        private Element GetEffectiveMinorElement()
        {
            // In Spirit mode the picked element drives the minor resolution; otherwise the
            // dominant element does.
            if (_ctx.DominantElement != Element.Spirit) return _ctx.DominantElement;
            switch (_cmbSpiritElement.SelectedIndex) { case 0: return Element.Fire; case 1: return Element.Water; case 2: return Element.Air; case 3: return Element.Earth; default: return Element.Water; }
        }

        private void SetMinorTreeElementLabel()
        {
            // The Daath label names the element. The plain label is used only if the element text
            // comes back blank.
            var elem = GetSelectedElementLabel();
            string text = (string.IsNullOrWhiteSpace(elem))
                ? LocalizationService.GetString("Elements_DaathLabel")
                : LocalizationService.Format("Elements_DaathWithElement", elem);
            _treeMinor.SetDaathLabel(text);
        }

        /// <summary>
        /// Inclusive bounds: Clamp(12, 1, 10) gives 10 and Clamp(-1, 0, 21) gives 0.
        /// </summary>
        private static int Clamp(int v, int min, int max) { if (v < min) return min; if (v > max) return max; return v; }

        /// <summary>
        /// Name lookup comes first. If it gives -1 or throws, a leading number in the name is clamped to 0–21.
        /// Without such a number, -1 is returned.
        /// </summary>
        private int TryGetMajorNumber(string cardName) { int byName = -1; try { byName = TarotEngine.GetMajorNumber(cardName); } catch { } if (byName >= 0) return byName; var m = Regex.Match(cardName ?? string.Empty, @"^\s*(\d{1,2})\b"); if (m.Success && int.TryParse(m.Groups[1].Value, out int n)) return Clamp(n, 0, 21); return byName; }
        /// <summary>
        /// Pads on the right only. Longer strings are kept whole, not cut, so an over-long name
        /// pushes later columns over. Pad("Aleph", 7) gives "Aleph" followed by two spaces.
        /// </summary>
        private static string Pad(string s, int width) { s = s ?? string.Empty; return s.Length >= width ? s : s.PadRight(width); }
    }
}
