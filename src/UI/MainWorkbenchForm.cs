/*
 * Hosts the main workbench window: a fixed-size form with a left-aligned tab strip of nine panels,
 * plus a header and a footer. Each panel holds a control built around one shared WorkbenchContext,
 * and the header and footer summarise that context. Construction runs the designer layout, then
 * theming and button wiring, then the tab content, then the localized text, and finally subscribes
 * to the static LanguageChanged event, which Dispose removes again. The header and footer are
 * rebuilt when the context raises Changed or the language changes, and building the footer may
 * recompute planetary hours and store them on the persona. Closing the window brings an open
 * ElementSelectionForm back to the front, unless the Exit button started the shutdown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using LorviVan.Services;
using LorviVan.UI.Controls;
using LorviVan.UI.Workbench;

namespace LorviVan.UI
{
    /// <summary>
    /// Workbench unificado: 9 abas em sequência funcional.
    /// </summary>
    public sealed class MainWorkbenchForm : Form
    {
        /// <summary>
        /// Shared state handed to every tab control and read by the header and footer; it is never
        /// null after construction.
        /// </summary>
        private readonly WorkbenchContext _ctx;
        /// <summary>
        /// Kept separately from the other tab controls because the Back and Save header buttons
        /// call into it; it stays null until BuildTabs runs, so those clicks do nothing before
        /// then.
        /// </summary>
        private DashboardControl _dashboard;
        /// <summary>
        /// Re-entry guard for ApplyLocalization, so a language change raised while the texts are
        /// being applied does not start a nested pass.
        /// </summary>
        private bool _applyingLocalization;
        /// <summary>
        /// Set only by the Exit button, so the FormClosing handler can tell an application shutdown
        /// apart from closing just this window.
        /// </summary>
        private bool _isExitingApplication;
        private IContainer components;
        private ModernTabControl _tabs;
        private TabPage _tabDashboard;
        private TabPage _tabMeta;
        private TabPage _tabMajor;
        private TabPage _tabMinor;
        private TabPage _tabNumerology;
        private TabPage _tabPlanetaryHours;
        private TabPage _tabElements;
        private TabPage _tabCards;
        private TabPage _tabIntegration;
        private Panel _dashboardHost;
        private Panel _metaHost;
        private Panel _majorHost;
        private Panel _minorHost;
        private Panel _numerologyHost;
        private Panel _planetaryHoursHost;
        private Panel _elementsHost;
        private Panel _cardsHost;
        private Panel _integrationHost;
        private Panel _header;
        private Label _headerLine1;
        private Label _headerLine2;
        private FlowLayoutPanel _headerActions;
        private Button _btnBack;
        private Button _btnSave;
        private Button _btnExit;
        private Button _btnAbout;
        private Panel _footer;
        private Label _footerText;

        public MainWorkbenchForm(LorviVan.Enum.Element dominantElement)
        {
            _ctx = WorkbenchContext.FromGateway(dominantElement);
            InitializeWorkbenchShell();
        }

        /// <summary>
        /// A null context falls back to a gateway context for Element.None, and GetShadowElement
        /// then maps that element to Spirit.
        /// </summary>
        public MainWorkbenchForm(WorkbenchContext context)
        {
            _ctx = context ?? WorkbenchContext.FromGateway(LorviVan.Enum.Element.None);
            InitializeWorkbenchShell();
        }

        private void InitializeWorkbenchShell()
        {
            // The designer controls must exist before InitializeShell styles them and subscribes
            // their events, and before BuildTabs fills the host panels.
            InitializeComponent();
            InitializeShell();
            BuildTabs();
            ApplyLocalization();
            // The event is static, so it holds a reference to this form until Dispose
            // unsubscribes.
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without this, the static event would keep the disposed form reachable and would
                // later set text on disposed controls.
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region shell

        private void InitializeShell()
        {
            StartPosition = FormStartPosition.CenterScreen;
            // Size, MinimumSize and MaximumSize are all equal, so the window cannot be resized;
            // this replaces the designer's ClientSize of 1021 by 699.
            Size = new System.Drawing.Size(1280, 700);
            MinimumSize = new System.Drawing.Size(1280, 700);
            MaximumSize = new System.Drawing.Size(1280, 700);
            BackColor = WorkbenchTheme.Bg;
            ForeColor = WorkbenchTheme.Fg;
            Font = WorkbenchTheme.UiFont;

            _tabs.BackColor = WorkbenchTheme.Bg;
            _tabs.ForeColor = WorkbenchTheme.Fg;
            _tabs.Font = WorkbenchTheme.UiFont;

            // Cabeçalho
            _header.BackColor = WorkbenchTheme.HeaderBg;
            _headerLine1.ForeColor = WorkbenchTheme.Fg;
            _headerLine1.Font = WorkbenchTheme.UiFont;
            _headerLine2.ForeColor = WorkbenchTheme.FgMuted;
            _headerLine2.Font = WorkbenchTheme.UiFont;
            _headerActions.BackColor = WorkbenchTheme.HeaderBg;

            _btnBack.FlatAppearance.BorderSize = 0;
            _btnBack.FlatStyle = FlatStyle.Flat;
            _btnBack.ForeColor = WorkbenchTheme.Fg;
            _btnBack.BackColor = WorkbenchTheme.HeaderBg;
            _btnBack.Click += (s, e) => _dashboard?.ReturnToGatewayFromHeader();

            _btnSave.FlatAppearance.BorderSize = 0;
            _btnSave.FlatStyle = FlatStyle.Flat;
            _btnSave.ForeColor = WorkbenchTheme.Fg;
            _btnSave.BackColor = WorkbenchTheme.HeaderBg;
            _btnSave.Click += (s, e) => _dashboard?.SaveProfileFromHeader();

            _btnExit.FlatAppearance.BorderSize = 0;
            _btnExit.FlatStyle = FlatStyle.Flat;
            _btnExit.ForeColor = WorkbenchTheme.Fg;
            _btnExit.BackColor = WorkbenchTheme.HeaderBg;
            // The flag must be set before Application.Exit, because Exit raises FormClosing on
            // this form and the handler would otherwise show the gateway again during shutdown.
            _btnExit.Click += (s, e) =>
            {
                _isExitingApplication = true;
                Application.Exit();
            };

            _btnAbout.FlatAppearance.BorderSize = 0;
            _btnAbout.FlatStyle = FlatStyle.Flat;
            _btnAbout.ForeColor = WorkbenchTheme.Fg;
            _btnAbout.BackColor = WorkbenchTheme.HeaderBg;
            _btnAbout.Click += (s, e) =>
            {
                // The dialog is modal to this form and is disposed as soon as it closes.
                using (var dlg = new AboutDialog())
                    dlg.ShowDialog(this);
            };

            // Rodapé
            _footer.BackColor = WorkbenchTheme.HeaderBg;
            _footerText.ForeColor = WorkbenchTheme.FgMuted;
            _footerText.Font = WorkbenchTheme.UiFont;

            _ctx.Changed += (s, e) => UpdateHeaderFooter();
            FormClosing += MainWorkbenchForm_FormClosing;
            // Fills the header and footer once here; ApplyLocalization fills them again a moment
            // later with the localized format strings.
            UpdateHeaderFooter();
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        private void ApplyLocalization()
        {
            // Returns early while a pass is already running. The flag is cleared only at the end,
            // after UpdateHeaderFooter.
            if (_applyingLocalization) return;

            _applyingLocalization = true;
            Text = LocalizationService.GetString("Workbench_FormTitle");
            _btnBack.Text = LocalizationService.GetString("Workbench_ButtonBack");
            _btnSave.Text = LocalizationService.GetString("Workbench_ButtonSave");
            _btnExit.Text = LocalizationService.GetString("Workbench_ButtonExit");
            _btnAbout.Text = LocalizationService.GetString("Workbench_ButtonAbout");

            _tabDashboard.Text = LocalizationService.GetString("Tab_Dashboard");
            _tabMeta.Text = LocalizationService.GetString("Tab_Meta");
            _tabMajor.Text = LocalizationService.GetString("Tab_Major");
            _tabMinor.Text = LocalizationService.GetString("Tab_Minor");
            _tabNumerology.Text = LocalizationService.GetString("Tab_Numerology");
            _tabPlanetaryHours.Text = LocalizationService.GetString("Tab_PlanetaryHours");
            _tabElements.Text = LocalizationService.GetString("Tab_Elements");
            _tabCards.Text = LocalizationService.GetString("Tab_Cards");
            _tabIntegration.Text = LocalizationService.GetString("Tab_Integration");
            UpdateHeaderFooter();
            _applyingLocalization = false;
        }

        #endregion

        #region tabs

        /// <summary>
        /// Layout is suspended while all nine pages are themed and their controls are added, so the
        /// tab control lays out once at ResumeLayout.
        /// </summary>
        private void BuildTabs()
        {
            _tabs.SuspendLayout();
            ConfigureTabSurface(_tabDashboard, _dashboardHost);
            ConfigureTabSurface(_tabMeta, _metaHost);
            ConfigureTabSurface(_tabMajor, _majorHost);
            ConfigureTabSurface(_tabMinor, _minorHost);
            ConfigureTabSurface(_tabNumerology, _numerologyHost);
            ConfigureTabSurface(_tabPlanetaryHours, _planetaryHoursHost);
            ConfigureTabSurface(_tabElements, _elementsHost);
            ConfigureTabSurface(_tabCards, _cardsHost);
            ConfigureTabSurface(_tabIntegration, _integrationHost);

            // Every tab control receives the same _ctx instance, so a change made on one tab is
            // visible to the others and to the header and footer.
            _dashboard = new DashboardControl(_ctx);
            LoadTabContent(_dashboardHost, _dashboard);
            LoadTabContent(_metaHost, new MetaArchetypesControl(_ctx));
            LoadTabContent(_majorHost, new MajorArcanaControl(_ctx));
            LoadTabContent(_minorHost, new MinorArcanaControl(_ctx));
            LoadTabContent(_numerologyHost, new NumerologyControl(_ctx));
            LoadTabContent(_planetaryHoursHost, new PlanetaryHoursControl(_ctx));
            LoadTabContent(_elementsHost, new ElementsControl(_ctx));
            LoadTabContent(_cardsHost, new CardsControl(_ctx));
            LoadTabContent(_integrationHost, new IntegrationControl(_ctx, 0.5f));
            // Opens on the dashboard whatever SelectedIndex the designer set.
            _tabs.SelectedTab = _tabDashboard;
            _tabs.ResumeLayout();
        }

        /// <summary>
        /// Either argument may be null; only the non-null one is styled.
        /// </summary>
        private void ConfigureTabSurface(TabPage page, Panel host)
        {
            if (page != null)
            {
                page.BackColor = WorkbenchTheme.Bg;
                page.ForeColor = WorkbenchTheme.Fg;
                page.AutoScroll = true;
            }

            if (host != null)
                host.BackColor = WorkbenchTheme.Bg;
        }

        /// <summary>
        /// Clears the host before adding, so calling this again for the same host replaces its
        /// content instead of stacking controls.
        /// </summary>
        private void LoadTabContent(Panel host, Control content)
        {
            if (host == null || content == null) return;

            host.SuspendLayout();
            host.Controls.Clear();
            host.BackColor = WorkbenchTheme.Bg;
            var scrollable = content as ScrollableControl;
            if (scrollable != null)
                scrollable.AutoScroll = true;
            // Fill docking makes the content follow the host panel, which itself fills its tab
            // page.
            content.Dock = DockStyle.Fill;
            host.Controls.Add(content);
            host.ResumeLayout();
        }

        #endregion

        #region header/footer

        /// <summary>
        /// Reads the persona, or an empty profile when there is none, so that missing archetypes
        /// show as the dash placeholder instead of throwing.
        /// </summary>
        private void UpdateHeaderFooter()
        {
            var p = _ctx.Persona ?? new LorviVan.Entities.PersonaProfile();
            var major = p.MajorArchetype != null && p.MajorArchetype.MajorCard != null
                ? TarotDisplayLocalizer.CardName(p.MajorArchetype.MajorCard) : "—";
            var current = p.CurrentMajorArchetype != null && p.CurrentMajorArchetype.MajorCard != null
                ? TarotDisplayLocalizer.CardName(p.CurrentMajorArchetype.MajorCard) : "—";

            // The second header line shows the dominant element beside its shadow. For example,
            // Fire resolves against Water, and each element is passed to MetaArchetypeResolver.
            var dominantMeta = Engine.MetaArchetypeResolver.Resolve(_ctx.DominantElement);
            var shadowMeta = Engine.MetaArchetypeResolver.Resolve(GetShadowElement(_ctx.DominantElement));

            _headerLine1.Text = LocalizationService.Format("Workbench_HeaderLine1",
                _ctx.User?.FullName ?? "—",
                major,
                current);
            _headerLine2.Text = LocalizationService.Format("Workbench_HeaderLine2",
                TarotDisplayLocalizer.Meta(dominantMeta.Meta),
                TarotDisplayLocalizer.Element(_ctx.DominantElement.ToString()),
                TarotDisplayLocalizer.Meta(shadowMeta.Meta),
                TarotDisplayLocalizer.Element(shadowMeta.Elemental.ToString()));
            _footerText.Text = BuildFooterText(p);
        }

        /// <summary>
        /// Picks the current planetary hour, recomputing the day's hours when needed, then formats
        /// the current ruler and time span, the next ruler and span, and a recommendation. It
        /// returns the empty-footer text when no hour can be shown.
        /// </summary>
        private string BuildFooterText(LorviVan.Entities.PersonaProfile persona)
        {
            persona = persona ?? new LorviVan.Entities.PersonaProfile();
            var planetary = persona.PlanetaryHours ?? new LorviVan.Entities.PlanetaryProfile();
            // Attaching the fallback profile lets recomputed hours stay on the persona, so later
            // refreshes can reuse them. This happens only when the persona is the one stored in
            // the context.
            if (persona.PlanetaryHours == null) persona.PlanetaryHours = planetary;

            // Reuses the stored hour only while it is still running. For example, an hour ending
            // at 14:00 UTC is dropped at 14:05 UTC, and the day is rebuilt below.
            var current = HasDisplayableHour(planetary.CurrentHour) && planetary.CurrentHour.EndTime > DateTime.UtcNow ? planetary.CurrentHour : null;
            // Hours are recomputed only when no displayable current hour exists or the stored one
            // has ended, and only when the user has a location. Without a user or a location the
            // footer falls back to the empty text.
            if (current == null)
            {
                var user = _ctx.User;
                if (user == null)
                    return LocalizationService.GetString("Workbench_FooterEmpty");

                if (user.Location != null)
                {
                    planetary.Hours = Engine.PlanetaryHourEngine.BuildDailyHours(user);
                    planetary.CurrentHour = Engine.PlanetaryHourEngine.FindCurrentHourFor(user);
                    Services.PlanetaryProfileService.PopulateDailyDecans(planetary);
                    // After a rebuild, the newly found hour is checked only for displayability,
                    // not against the current time.
                    current = HasDisplayableHour(planetary.CurrentHour) ? planetary.CurrentHour : null;
                }
            }

            if (current == null)
                return LocalizationService.GetString("Workbench_FooterEmpty");

            // The next hour is read from the Hours list, so it is the following entry in that
            // list, not a freshly computed hour.
            var next = GetNextHour(planetary);
            // Times are compared in UTC above but shown in local time as HH:mm, for example "13:00
            // - 14:05".
            var currentSpan = $"{current.StartTime.ToLocalTime():HH:mm} - {current.EndTime.ToLocalTime():HH:mm}";
            var nextSpan = next != null
                ? $"{next.StartTime.ToLocalTime():HH:mm} - {next.EndTime.ToLocalTime():HH:mm}"
                : "—";
            var nextRuler = next != null ? TarotDisplayLocalizer.Planet(next.PlanetRuler) : "—";
            var recommendation = BuildRecommendation(persona, current);

            return LocalizationService.Format("Workbench_FooterWithCurrent",
                TarotDisplayLocalizer.Planet(current.PlanetRuler),
                currentSpan,
                nextRuler,
                nextSpan,
                recommendation);
        }

        /// <summary>
        /// An hour counts as shown only if it has a ruler other than None and both its start and
        /// end times have been set away from DateTime.MinValue.
        /// </summary>
        private static bool HasDisplayableHour(LorviVan.Entities.PlanetaryHour hour)
        {
            return hour != null
                && hour.PlanetRuler != LorviVan.Enum.Planet.None
                && hour.StartTime != DateTime.MinValue
                && hour.EndTime != DateTime.MinValue;
        }

        /// <summary>
        /// Finds the current hour in the day's list by matching its start and end times, and
        /// returns the entry after it.
        /// </summary>
        private LorviVan.Entities.PlanetaryHour GetNextHour(LorviVan.Entities.PlanetaryProfile planetary)
        {
            if (planetary == null || planetary.Hours == null || planetary.CurrentHour == null)
                return null;

            var index = planetary.Hours.FindIndex(h =>
                h != null
                && h.StartTime == planetary.CurrentHour.StartTime
                && h.EndTime == planetary.CurrentHour.EndTime);
            // Returns null past the end of the list. For example, with 24 hours and the current
            // hour at index 23, index 24 is not below 24, so the footer shows the dash.
            return (index >= 0 && index + 1 < planetary.Hours.Count) ? planetary.Hours[index + 1] : null;
        }

        /// <summary>
        /// Scans the persona's hourly guidance for an entry whose ruler matches the current hour on
        /// start time, end time and planet. The first match with text wins.
        /// </summary>
        private string BuildRecommendation(LorviVan.Entities.PersonaProfile persona, LorviVan.Entities.PlanetaryHour current)
        {
            if (persona == null || persona.HourlyGuidance == null || current == null)
                return "—";

            foreach (var guides in persona.HourlyGuidance)
            {
                if (guides != null && guides.PlanetaryRuler != null
                    && guides.PlanetaryRuler.StartTime == current.StartTime
                    && guides.PlanetaryRuler.EndTime == current.EndTime
                    && guides.PlanetaryRuler.PlanetRuler == current.PlanetRuler)
                {
                    // ExternalAction takes priority over InternalPractice. A matching entry with
                    // both texts blank does not stop the scan, so a later match can still supply
                    // the text.
                    if (!string.IsNullOrWhiteSpace(guides.ExternalAction))
                        return TarotDisplayLocalizer.Text(guides.ExternalAction);
                    if (!string.IsNullOrWhiteSpace(guides.InternalPractice))
                        return TarotDisplayLocalizer.Text(guides.InternalPractice);
                }
            }

            return "—";
        }

        /// <summary>
        /// Pairs Fire with Water and Air with Earth in both directions.
        /// </summary>
        private LorviVan.Enum.Element GetShadowElement(LorviVan.Enum.Element dominant)
        {
            switch (dominant)
            {
                case LorviVan.Enum.Element.Fire: return LorviVan.Enum.Element.Water;
                case LorviVan.Enum.Element.Water: return LorviVan.Enum.Element.Fire;
                case LorviVan.Enum.Element.Air: return LorviVan.Enum.Element.Earth;
                case LorviVan.Enum.Element.Earth: return LorviVan.Enum.Element.Air;
                // Any other value, including None and Spirit itself, maps to Spirit.
                default: return LorviVan.Enum.Element.Spirit;
            }
        }

        private void MainWorkbenchForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_isExitingApplication)
                return;

            // Closing by any route other than Exit, such as the title bar, returns the user to an
            // open gateway form. If none exists or it has been disposed, the window simply closes.
            var gateway = FindExistingGateway();
            if (gateway == null || gateway.IsDisposed)
                return;

            gateway.Show();
            gateway.BringToFront();
        }

        /// <summary>
        /// Returns the first ElementSelectionForm found in Application.OpenForms, or null if none
        /// is open.
        /// </summary>
        private static ElementSelectionForm FindExistingGateway()
        {
            foreach (Form form in Application.OpenForms)
            {
                var gateway = form as ElementSelectionForm;
                if (gateway != null)
                    return gateway;
            }

            return null;
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._tabs = new LorviVan.UI.Controls.ModernTabControl();
            this._tabDashboard = new System.Windows.Forms.TabPage();
            this._dashboardHost = new System.Windows.Forms.Panel();
            this._tabMeta = new System.Windows.Forms.TabPage();
            this._metaHost = new System.Windows.Forms.Panel();
            this._tabMajor = new System.Windows.Forms.TabPage();
            this._majorHost = new System.Windows.Forms.Panel();
            this._tabMinor = new System.Windows.Forms.TabPage();
            this._minorHost = new System.Windows.Forms.Panel();
            this._tabNumerology = new System.Windows.Forms.TabPage();
            this._numerologyHost = new System.Windows.Forms.Panel();
            this._tabPlanetaryHours = new System.Windows.Forms.TabPage();
            this._planetaryHoursHost = new System.Windows.Forms.Panel();
            this._tabElements = new System.Windows.Forms.TabPage();
            this._elementsHost = new System.Windows.Forms.Panel();
            this._tabCards = new System.Windows.Forms.TabPage();
            this._cardsHost = new System.Windows.Forms.Panel();
            this._tabIntegration = new System.Windows.Forms.TabPage();
            this._integrationHost = new System.Windows.Forms.Panel();
            this._header = new System.Windows.Forms.Panel();
            this._headerLine2 = new System.Windows.Forms.Label();
            this._headerLine1 = new System.Windows.Forms.Label();
            this._headerActions = new System.Windows.Forms.FlowLayoutPanel();
            this._btnBack = new System.Windows.Forms.Button();
            this._btnSave = new System.Windows.Forms.Button();
            this._btnExit = new System.Windows.Forms.Button();
            this._btnAbout = new System.Windows.Forms.Button();
            this._footer = new System.Windows.Forms.Panel();
            this._footerText = new System.Windows.Forms.Label();
            this._tabs.SuspendLayout();
            this._tabDashboard.SuspendLayout();
            this._tabMeta.SuspendLayout();
            this._tabMajor.SuspendLayout();
            this._tabMinor.SuspendLayout();
            this._tabNumerology.SuspendLayout();
            this._tabPlanetaryHours.SuspendLayout();
            this._tabElements.SuspendLayout();
            this._tabCards.SuspendLayout();
            this._tabIntegration.SuspendLayout();
            this._header.SuspendLayout();
            this._headerActions.SuspendLayout();
            this._footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabs
            // 
            this._tabs.Alignment = System.Windows.Forms.TabAlignment.Left;
            this._tabs.Controls.Add(this._tabDashboard);
            this._tabs.Controls.Add(this._tabMeta);
            this._tabs.Controls.Add(this._tabMajor);
            this._tabs.Controls.Add(this._tabMinor);
            this._tabs.Controls.Add(this._tabNumerology);
            this._tabs.Controls.Add(this._tabPlanetaryHours);
            this._tabs.Controls.Add(this._tabElements);
            this._tabs.Controls.Add(this._tabCards);
            this._tabs.Controls.Add(this._tabIntegration);
            this._tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this._tabs.ItemSize = new System.Drawing.Size(46, 180);
            this._tabs.Location = new System.Drawing.Point(0, 44);
            this._tabs.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabs.Multiline = true;
            this._tabs.Name = "_tabs";
            this._tabs.Padding = new System.Drawing.Point(14, 6);
            this._tabs.SelectedIndex = 0;
            this._tabs.Size = new System.Drawing.Size(1021, 618);
            this._tabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this._tabs.TabIndex = 0;
            // 
            // _tabDashboard
            // 
            this._tabDashboard.Controls.Add(this._dashboardHost);
            this._tabDashboard.Location = new System.Drawing.Point(184, 4);
            this._tabDashboard.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabDashboard.Name = "_tabDashboard";
            this._tabDashboard.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabDashboard.Size = new System.Drawing.Size(833, 610);
            this._tabDashboard.TabIndex = 0;
            this._tabDashboard.Text = "Dashboard";
            this._tabDashboard.UseVisualStyleBackColor = true;
            // 
            // _dashboardHost
            // 
            this._dashboardHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._dashboardHost.Location = new System.Drawing.Point(2, 2);
            this._dashboardHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._dashboardHost.Name = "_dashboardHost";
            this._dashboardHost.Size = new System.Drawing.Size(829, 606);
            this._dashboardHost.TabIndex = 0;
            // 
            // _tabMeta
            // 
            this._tabMeta.Controls.Add(this._metaHost);
            this._tabMeta.Location = new System.Drawing.Point(184, 4);
            this._tabMeta.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabMeta.Name = "_tabMeta";
            this._tabMeta.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabMeta.Size = new System.Drawing.Size(833, 610);
            this._tabMeta.TabIndex = 1;
            this._tabMeta.Text = "Meta";
            this._tabMeta.UseVisualStyleBackColor = true;
            // 
            // _metaHost
            // 
            this._metaHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._metaHost.Location = new System.Drawing.Point(2, 2);
            this._metaHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._metaHost.Name = "_metaHost";
            this._metaHost.Size = new System.Drawing.Size(829, 606);
            this._metaHost.TabIndex = 0;
            // 
            // _tabMajor
            // 
            this._tabMajor.Controls.Add(this._majorHost);
            this._tabMajor.Location = new System.Drawing.Point(184, 4);
            this._tabMajor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabMajor.Name = "_tabMajor";
            this._tabMajor.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabMajor.Size = new System.Drawing.Size(833, 610);
            this._tabMajor.TabIndex = 2;
            this._tabMajor.Text = "Major";
            this._tabMajor.UseVisualStyleBackColor = true;
            // 
            // _majorHost
            // 
            this._majorHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._majorHost.Location = new System.Drawing.Point(2, 2);
            this._majorHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._majorHost.Name = "_majorHost";
            this._majorHost.Size = new System.Drawing.Size(829, 606);
            this._majorHost.TabIndex = 0;
            // 
            // _tabMinor
            // 
            this._tabMinor.Controls.Add(this._minorHost);
            this._tabMinor.Location = new System.Drawing.Point(184, 4);
            this._tabMinor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabMinor.Name = "_tabMinor";
            this._tabMinor.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabMinor.Size = new System.Drawing.Size(833, 610);
            this._tabMinor.TabIndex = 3;
            this._tabMinor.Text = "Minor";
            this._tabMinor.UseVisualStyleBackColor = true;
            // 
            // _minorHost
            // 
            this._minorHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._minorHost.Location = new System.Drawing.Point(2, 2);
            this._minorHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._minorHost.Name = "_minorHost";
            this._minorHost.Size = new System.Drawing.Size(829, 606);
            this._minorHost.TabIndex = 0;
            // 
            // _tabNumerology
            // 
            this._tabNumerology.Controls.Add(this._numerologyHost);
            this._tabNumerology.Location = new System.Drawing.Point(184, 4);
            this._tabNumerology.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabNumerology.Name = "_tabNumerology";
            this._tabNumerology.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabNumerology.Size = new System.Drawing.Size(833, 610);
            this._tabNumerology.TabIndex = 4;
            this._tabNumerology.Text = "Numerology";
            this._tabNumerology.UseVisualStyleBackColor = true;
            // 
            // _numerologyHost
            // 
            this._numerologyHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._numerologyHost.Location = new System.Drawing.Point(2, 2);
            this._numerologyHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._numerologyHost.Name = "_numerologyHost";
            this._numerologyHost.Size = new System.Drawing.Size(829, 606);
            this._numerologyHost.TabIndex = 0;
            // 
            // _tabPlanetaryHours
            // 
            this._tabPlanetaryHours.Controls.Add(this._planetaryHoursHost);
            this._tabPlanetaryHours.Location = new System.Drawing.Point(184, 4);
            this._tabPlanetaryHours.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabPlanetaryHours.Name = "_tabPlanetaryHours";
            this._tabPlanetaryHours.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabPlanetaryHours.Size = new System.Drawing.Size(833, 610);
            this._tabPlanetaryHours.TabIndex = 5;
            this._tabPlanetaryHours.Text = "Planetary Hours";
            this._tabPlanetaryHours.UseVisualStyleBackColor = true;
            // 
            // _planetaryHoursHost
            // 
            this._planetaryHoursHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._planetaryHoursHost.Location = new System.Drawing.Point(2, 2);
            this._planetaryHoursHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._planetaryHoursHost.Name = "_planetaryHoursHost";
            this._planetaryHoursHost.Size = new System.Drawing.Size(829, 606);
            this._planetaryHoursHost.TabIndex = 0;
            // 
            // _tabElements
            // 
            this._tabElements.Controls.Add(this._elementsHost);
            this._tabElements.Location = new System.Drawing.Point(184, 4);
            this._tabElements.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabElements.Name = "_tabElements";
            this._tabElements.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabElements.Size = new System.Drawing.Size(833, 610);
            this._tabElements.TabIndex = 6;
            this._tabElements.Text = "Elements";
            this._tabElements.UseVisualStyleBackColor = true;
            // 
            // _elementsHost
            // 
            this._elementsHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._elementsHost.Location = new System.Drawing.Point(2, 2);
            this._elementsHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._elementsHost.Name = "_elementsHost";
            this._elementsHost.Size = new System.Drawing.Size(829, 606);
            this._elementsHost.TabIndex = 0;
            // 
            // _tabCards
            // 
            this._tabCards.Controls.Add(this._cardsHost);
            this._tabCards.Location = new System.Drawing.Point(184, 4);
            this._tabCards.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabCards.Name = "_tabCards";
            this._tabCards.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabCards.Size = new System.Drawing.Size(833, 610);
            this._tabCards.TabIndex = 7;
            this._tabCards.Text = "Cards";
            this._tabCards.UseVisualStyleBackColor = true;
            // 
            // _cardsHost
            // 
            this._cardsHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._cardsHost.Location = new System.Drawing.Point(2, 2);
            this._cardsHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._cardsHost.Name = "_cardsHost";
            this._cardsHost.Size = new System.Drawing.Size(829, 606);
            this._cardsHost.TabIndex = 0;
            // 
            // _tabIntegration
            // 
            this._tabIntegration.Controls.Add(this._integrationHost);
            this._tabIntegration.Location = new System.Drawing.Point(184, 4);
            this._tabIntegration.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabIntegration.Name = "_tabIntegration";
            this._tabIntegration.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._tabIntegration.Size = new System.Drawing.Size(833, 610);
            this._tabIntegration.TabIndex = 8;
            this._tabIntegration.Text = "Integration";
            this._tabIntegration.UseVisualStyleBackColor = true;
            // 
            // _integrationHost
            // 
            this._integrationHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this._integrationHost.Location = new System.Drawing.Point(2, 2);
            this._integrationHost.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._integrationHost.Name = "_integrationHost";
            this._integrationHost.Size = new System.Drawing.Size(829, 606);
            this._integrationHost.TabIndex = 0;
            // 
            // _header
            // 
            this._header.Controls.Add(this._headerLine2);
            this._header.Controls.Add(this._headerLine1);
            this._header.Controls.Add(this._headerActions);
            this._header.Dock = System.Windows.Forms.DockStyle.Top;
            this._header.Location = new System.Drawing.Point(0, 0);
            this._header.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._header.Name = "_header";
            this._header.Padding = new System.Windows.Forms.Padding(12, 6, 12, 6);
            this._header.Size = new System.Drawing.Size(1021, 44);
            this._header.TabIndex = 1;
            // 
            // _headerLine2
            // 
            this._headerLine2.Dock = System.Windows.Forms.DockStyle.Top;
            this._headerLine2.Location = new System.Drawing.Point(12, 22);
            this._headerLine2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._headerLine2.Name = "_headerLine2";
            this._headerLine2.Size = new System.Drawing.Size(627, 16);
            this._headerLine2.TabIndex = 2;
            this._headerLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _headerLine1
            // 
            this._headerLine1.Dock = System.Windows.Forms.DockStyle.Top;
            this._headerLine1.Location = new System.Drawing.Point(12, 6);
            this._headerLine1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._headerLine1.Name = "_headerLine1";
            this._headerLine1.Size = new System.Drawing.Size(627, 16);
            this._headerLine1.TabIndex = 1;
            this._headerLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _headerActions
            // 
            this._headerActions.Controls.Add(this._btnBack);
            this._headerActions.Controls.Add(this._btnSave);
            this._headerActions.Controls.Add(this._btnExit);
            this._headerActions.Controls.Add(this._btnAbout);
            this._headerActions.Dock = System.Windows.Forms.DockStyle.Right;
            this._headerActions.Location = new System.Drawing.Point(639, 6);
            this._headerActions.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._headerActions.Name = "_headerActions";
            this._headerActions.Size = new System.Drawing.Size(370, 32);
            this._headerActions.TabIndex = 0;
            this._headerActions.WrapContents = false;
            // 
            // _btnBack
            // 
            this._btnBack.Location = new System.Drawing.Point(2, 2);
            this._btnBack.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._btnBack.Name = "_btnBack";
            this._btnBack.Size = new System.Drawing.Size(82, 28);
            this._btnBack.TabIndex = 0;
            this._btnBack.Text = "⟵ Back";
            this._btnBack.UseVisualStyleBackColor = true;
            // 
            // _btnSave
            // 
            this._btnSave.Location = new System.Drawing.Point(88, 2);
            this._btnSave.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._btnSave.Name = "_btnSave";
            this._btnSave.Size = new System.Drawing.Size(98, 28);
            this._btnSave.TabIndex = 1;
            this._btnSave.Text = "💾 Save";
            this._btnSave.UseVisualStyleBackColor = true;
            // 
            // _btnExit
            // 
            this._btnExit.Location = new System.Drawing.Point(190, 2);
            this._btnExit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._btnExit.Name = "_btnExit";
            this._btnExit.Size = new System.Drawing.Size(82, 28);
            this._btnExit.TabIndex = 2;
            this._btnExit.Text = "⏻ Exit";
            this._btnExit.UseVisualStyleBackColor = true;
            // 
            // _btnAbout
            // 
            this._btnAbout.Location = new System.Drawing.Point(276, 2);
            this._btnAbout.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._btnAbout.Name = "_btnAbout";
            this._btnAbout.Size = new System.Drawing.Size(90, 28);
            this._btnAbout.TabIndex = 3;
            this._btnAbout.Text = "ⓘ About";
            this._btnAbout.UseVisualStyleBackColor = true;
            // 
            // _footer
            // 
            this._footer.Controls.Add(this._footerText);
            this._footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._footer.Location = new System.Drawing.Point(0, 662);
            this._footer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this._footer.Name = "_footer";
            this._footer.Padding = new System.Windows.Forms.Padding(12, 5, 12, 5);
            this._footer.Size = new System.Drawing.Size(1021, 37);
            this._footer.TabIndex = 2;
            // 
            // _footerText
            // 
            this._footerText.Dock = System.Windows.Forms.DockStyle.Fill;
            this._footerText.Location = new System.Drawing.Point(12, 5);
            this._footerText.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._footerText.Name = "_footerText";
            this._footerText.Size = new System.Drawing.Size(997, 27);
            this._footerText.TabIndex = 0;
            this._footerText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MainWorkbenchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 699);
            this.Controls.Add(this._tabs);
            this.Controls.Add(this._footer);
            this.Controls.Add(this._header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.Name = "MainWorkbenchForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LorviVan — Workbench";
            this._tabs.ResumeLayout(false);
            this._tabDashboard.ResumeLayout(false);
            this._tabMeta.ResumeLayout(false);
            this._tabMajor.ResumeLayout(false);
            this._tabMinor.ResumeLayout(false);
            this._tabNumerology.ResumeLayout(false);
            this._tabPlanetaryHours.ResumeLayout(false);
            this._tabElements.ResumeLayout(false);
            this._tabCards.ResumeLayout(false);
            this._tabIntegration.ResumeLayout(false);
            this._header.ResumeLayout(false);
            this._headerActions.ResumeLayout(false);
            this._footer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
