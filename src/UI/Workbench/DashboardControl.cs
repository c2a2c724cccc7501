/*
 * Lets the user edit a profile (name, birth date, optional birth time, latitude and longitude) and
 * shows four archetype tiles built from the persona held in the shared WorkbenchContext. The
 * context is the hub. ApplyProfile writes the edited profile into it and asks it to rebuild the
 * persona, and its Changed event makes the control reload the inputs and rebuild the tiles. When
 * neither the profile nor the coordinate boxes hold a location, one background lookup starts once
 * the handle exists; its result fills the boxes and is pushed into the context. Typing in a
 * coordinate box or applying the profile suppresses that lookup for the rest of the control's
 * life. A small set of flags decides which location tip text is shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Entities.Kabbalah;
using LorviVan.Enum;
using LorviVan.Services;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Archetypes Dashboard:
    /// - Profile data entry (name + birth date/time + location)
    /// - Birth & Current major/minor cards with preview images and TreeOfLife summary
    /// </summary>
    public sealed class DashboardControl : UserControl
    {
        /// <summary>
        /// Shared profile and persona state. This control reads from it, writes the edited profile
        /// back into it and listens to its Changed event until disposal.
        /// </summary>
        private readonly WorkbenchContext _ctx;
        /// <summary>
        /// Static, so every dashboard uses the same resolver. ResolveAutoLocationDefaultsAsync runs
        /// it on the thread pool with this control's cancellation token.
        /// </summary>
        private static readonly Func<CancellationToken, Task<Location>> s_autoLocationResolver = ct => LocationService.GetLocationFromCurrentWanAsync(ct);

        // ----- top half: profile card
        private Panel _host;
        /// <summary>
        /// Docked to the top of _host with a fixed height; _grid fills the space below it.
        /// </summary>
        private Panel _profileCard;
        private Label _lblProfileTitle, _lblProfileSubtitle;
        private Label _lblFullName, _lblBirth, _lblLocation, _lblLat, _lblLon, _lblLocationTip;
        private TextBox _txtName;
        private DateTimePicker _dpBirthDate, _dpBirthTime;
        private CheckBox _chkHasBirthTime;
        private TextBox _txtLat, _txtLon;
        private Button _btnApply;
        /// <summary>
        /// Tile title labels. They stay null until the first LayoutArchetypeCards and are replaced
        /// by new labels on every rebuild, which is why ApplyLocalization null-checks them.
        /// </summary>
        private Label _lblBirthMajorTitle, _lblBirthMinorTitle, _lblCurrentMajorTitle, _lblCurrentMinorTitle;

        // ----- bottom half: 2x2 cards
        private Panel _grid;
        /// <summary>
        /// Picture boxes of the live tiles. Each LayoutArchetypeCards clears their images, then
        /// reassigns the fields to the newly built tiles.
        /// </summary>
        private PictureBox _pbBirthMajor, _pbBirthMinor, _pbCurrentMajor, _pbCurrentMinor;
        /// <summary>
        /// Set when a lookup is launched and never cleared, so at most one automatic lookup runs
        /// for each control instance.
        /// </summary>
        private bool _autoLocationLookupStarted;
        /// <summary>
        /// Set by both the success path and the failure path. Started and not yet completed is the
        /// state in which the tip shows the detecting text.
        /// </summary>
        private bool _autoLocationLookupCompleted;
        /// <summary>
        /// True after a lookup ended with no usable result or with an exception other than
        /// cancellation. It selects the unavailable tip text.
        /// </summary>
        private bool _autoLocationLookupFailed;
        /// <summary>
        /// Set when the user types in a coordinate box or applies the profile, and never reset. It
        /// blocks new lookups and stops a late lookup result from being applied.
        /// </summary>
        private bool _autoLocationLookupSuppressed;
        /// <summary>
        /// Raised only while SetLocationInputs writes the boxes, so OnLocationInputChanged can tell
        /// those writes apart from user typing.
        /// </summary>
        private bool _isUpdatingLocationInputs;
        /// <summary>
        /// Set just before this control pushes an auto-detected location into the context. The next
        /// Changed event then only rebuilds the tiles instead of reloading the inputs, which
        /// already show that location.
        /// </summary>
        private bool _skipNextContextLoad;
        /// <summary>
        /// Last location found by the lookup or taken from applied input. It is the fallback for
        /// the inputs and the tip when the profile has none, and it is cleared when the user edits
        /// the coordinates.
        /// </summary>
        private Location _autoDetectedLocation;
        /// <summary>
        /// Cancelled and disposed in Dispose. The lookup reads IsCancellationRequested so it can
        /// end silently instead of reporting a failure.
        /// </summary>
        private readonly CancellationTokenSource _autoLocationCts = new CancellationTokenSource();
        // Mono answers InvokeRequired with false on every thread until CreateHandle returns, and a
        // quick lookup can answer while this control and its children are still being created, so
        // the lookup's callbacks also compare the thread with the one that built the control.
        private readonly Thread _uiThread = Thread.CurrentThread;

        /// <summary>
        /// Order matters here. BuildUi creates the fields that ApplyLocalization and
        /// LoadFromContext touch, and Bind then creates the tiles. No lookup starts here, because
        /// the handle does not exist yet; OnHandleCreated starts it.
        /// </summary>
        public DashboardControl(WorkbenchContext ctx)
        {
            // A null context is replaced by one built through FromGateway with Element.None, so
            // _ctx is never null afterwards.
            _ctx = ctx ?? WorkbenchContext.FromGateway(LorviVan.Enum.Element.None);

            BackColor = WorkbenchTheme.Bg;
            ForeColor = WorkbenchTheme.Fg;
            Font = WorkbenchTheme.UiFont;

            BuildUi();
            ApplyLocalization();
            // Subscribed before LoadFromContext, so context changes made during loading already
            // reach this control.
            _ctx.Changed += OnContextChanged;

            LoadFromContext();
            Bind();
            LocalizationService.LanguageChanged += OnLanguageChanged;
        }

        /// <summary>
        /// Unsubscribing from the static LanguageChanged event matters because a static event keeps
        /// its subscribers reachable. Cancelling the token makes a running lookup end without
        /// marking a failure.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                LocalizationService.LanguageChanged -= OnLanguageChanged;
                _ctx.Changed -= OnContextChanged;
                _autoLocationCts.Cancel();
                _autoLocationCts.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// When the flag is set, the change came from ApplyAutoDetectedLocationToContext, and the
        /// boxes already show that location. The flag is consumed and only the tiles are rebuilt.
        /// Any other change reloads every input from the profile first.
        /// </summary>
        private void OnContextChanged(object sender, EventArgs e)
        {
            if (_skipNextContextLoad)
            {
                _skipNextContextLoad = false;
                Bind();
                return;
            }

            LoadFromContext();
            Bind();
        }

        /// <summary>
        /// The lookup is started only once a handle exists, because its results come back through
        /// BeginInvoke, which needs one.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureAutoLocationDefaults();
        }

        private void BuildUi()
        {
            // Outer host panel; its padding frames both the profile card and the tile grid.
            _host = new Panel { Dock = DockStyle.Fill, Padding = new Padding(18, 28, 18, 18), BackColor = WorkbenchTheme.Bg };
            _profileCard = BuildProfileCard();
            // Size the profile card explicitly to prevent overlap.
            _profileCard.Dock = DockStyle.Top;
            _profileCard.Height = 236;

            // AutoScroll together with the AutoScrollMinSize set in LayoutArchetypeCards gives
            // scroll bars when the grid is smaller than the minimum tile sizes.
            _grid = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.Bg, AutoScroll = true };

            // Relayout tiles on resize for a clean 2x2 fit
            _grid.Resize += (s, e) => LayoutArchetypeCards();

            // WinForms docks children in reverse order of addition. The profile card, added last,
            // takes the top strip first, and _grid then fills what remains.
            _host.Controls.Add(_grid);
            _host.Controls.Add(_profileCard);
            Controls.Add(_host);
        }

        /// <summary>
        /// Builds the top card. The title and subtitle are docked to the top, and the wrap panel
        /// below them is split into a fixed-width input column and a right column for the Apply
        /// button. The title is added after the subtitle so that it docks first and sits above it.
        /// </summary>
        private Panel BuildProfileCard()
        {
            var card = new Panel { BackColor = WorkbenchTheme.CardBg, Padding = new Padding(16) };

            _lblProfileTitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 28,
                Font = WorkbenchTheme.SectionFont,
                ForeColor = WorkbenchTheme.Fg,
                Text = LocalizationService.GetString("Dashboard_Title")
            };

            _lblProfileSubtitle = new Label
            {
                Dock = DockStyle.Top,
                Height = 22,
                Font = WorkbenchTheme.UiFont,
                ForeColor = WorkbenchTheme.FgMuted,
                Text = LocalizationService.GetString("Dashboard_Subtitle")
            };

            // Inputs area
            var wrap = new Panel { Dock = DockStyle.Fill, Padding = new Padding(0, 10, 0, 0), BackColor = WorkbenchTheme.CardBg };
            // 1000 pixels wide, matching the absolutely placed 1000-wide rows inside it.
            var left = new Panel { Dock = DockStyle.Left, Width = 1000, BackColor = WorkbenchTheme.CardBg };
            var right = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.CardBg };

            _txtName = new TextBox { Width = 480, Font = WorkbenchTheme.UiFont, BorderStyle = BorderStyle.FixedSingle };

            _dpBirthDate = new DateTimePicker { Width = 180, Format = DateTimePickerFormat.Short };
            // Disabled until the birth-time checkbox is ticked; LoadFromContext sets both
            // together.
            _dpBirthTime = new DateTimePicker { Width = 120, Format = DateTimePickerFormat.Time, ShowUpDown = true, Enabled = false };
            _chkHasBirthTime = new CheckBox
            {
                Width = 160,
                Text = LocalizationService.GetString("Dashboard_BirthTimeKnown"),
                ForeColor = WorkbenchTheme.FgMuted
            };
            // Keeps the time picker enabled only while the checkbox is ticked, whether the user or
            // LoadFromContext changes it.
            _chkHasBirthTime.CheckedChanged += (s, e) => _dpBirthTime.Enabled = _chkHasBirthTime.Checked;

            _txtLat = new TextBox { Width = 140, Font = WorkbenchTheme.UiFont, BorderStyle = BorderStyle.FixedSingle };
            _txtLon = new TextBox { Width = 140, Font = WorkbenchTheme.UiFont, BorderStyle = BorderStyle.FixedSingle };
            // Both boxes share one handler, so an edit to either counts as the user taking over
            // the location.
            _txtLat.TextChanged += OnLocationInputChanged;
            _txtLon.TextChanged += OnLocationInputChanged;

            _btnApply = new Button
            {
                Width = 140,
                Height = 36,
                Text = LocalizationService.GetString("Dashboard_ApplyRebuild"),
                FlatStyle = FlatStyle.Flat,
                BackColor = WorkbenchTheme.HeaderBg,
                ForeColor = WorkbenchTheme.Fg,
                Padding = new Padding(10, 4, 10, 4)
            };
            _btnApply.FlatAppearance.BorderColor = WorkbenchTheme.AccentMuted;
            _btnApply.FlatAppearance.BorderSize = 1;
            // The button runs the same ApplyProfile that SaveProfileBundle calls before exporting.
            _btnApply.Click += (s, e) => ApplyProfile();

            // Next row
            var actionRow = MakeActionRow(0);

            // Lay out inputs
            left.Controls.Add(MakeRow(LocalizationService.GetString("Dashboard_FullName"), _txtName, 0));
            // Rows use absolute Top offsets rather than docking: name at 0, location at 42, birth
            // at 76. The location row therefore appears between the name row and the birth row,
            // whatever order they are added in.
            left.Controls.Add(MakeLocationRow(42));
            left.Controls.Add(MakeBirthRow(76));

            // Put action row on right side so it doesn't collide with input rows.
            // Right panel is Dock=Fill, so keep width for alignment anchoring.
            actionRow.Width = 200;

            // Keeps the action row as wide as the right column, but never narrower than 140
            // pixels.
            right.Resize += (s, e) =>
            {
                // Keep a strict lower limit.
                actionRow.Width = Math.Max(140, right.ClientSize.Width);
            };

            right.Controls.Add(actionRow);

            // The same docking order rule applies: left is added last, so it docks on the left
            // first and right fills the rest.
            wrap.Controls.Add(right);
            wrap.Controls.Add(left);

            card.Controls.Add(wrap);
            card.Controls.Add(_lblProfileSubtitle);
            card.Controls.Add(_lblProfileTitle);
            return card;
        }

        /// <summary>
        /// Builds a label and input row at vertical offset y. The label is stored in _lblFullName,
        /// and ApplyLocalization later sets that label to the Dashboard_FullName text whatever
        /// label was passed in.
        /// </summary>
        private Control MakeRow(string label, Control input, int y)
        {
            var row = new Panel { Dock = DockStyle.None, Height = 34, Left = 0, Top = y, Width = 1000, BackColor = WorkbenchTheme.CardBg };
            _lblFullName = new Label
            {
                Text = label,
                Width = 140,
                TextAlign = ContentAlignment.MiddleLeft,
                ForeColor = WorkbenchTheme.FgMuted,
                Left = 0,
                Top = 6
            };
            // The input starts at x 148, just after the 140-wide label plus a small gap.
            input.Left = 148;
            input.Top = 5;
            row.Controls.Add(input);
            row.Controls.Add(_lblFullName);
            return row;
        }

        /// <summary>
        /// Birth row at offset y: label, then date picker at 148, checkbox at 340 and time picker
        /// at 510, all on one line.
        /// </summary>
        private Control MakeBirthRow(int y)
        {
            var row = new Panel { Dock = DockStyle.None, Height = 34, Left = 0, Top = y, Width = 1000, BackColor = WorkbenchTheme.CardBg };
            _lblBirth = new Label
            {
                Text = LocalizationService.GetString("Dashboard_Birth"),
                Width = 140,
                TextAlign = ContentAlignment.MiddleLeft,
                ForeColor = WorkbenchTheme.FgMuted,
                Left = 0,
                Top = 6
            };
            _dpBirthDate.Left = 148;
            _dpBirthDate.Top = 5;

            _chkHasBirthTime.Left = 340;
            _chkHasBirthTime.Top = 7;

            _dpBirthTime.Left = 510;
            _dpBirthTime.Top = 5;

            row.Controls.Add(_dpBirthTime);
            row.Controls.Add(_chkHasBirthTime);
            row.Controls.Add(_dpBirthDate);
            row.Controls.Add(_lblBirth);
            return row;
        }

        /// <summary>
        /// Location row. It is anchored left and right, so it and the tip label inside it stretch
        /// with the parent.
        /// </summary>
        private Control MakeLocationRow(int y)
        {
            var row = new Panel
            {
                Dock = DockStyle.None,
                Height = 34,
                Left = 0,
                Top = y,
                Width = 1000,
                BackColor = WorkbenchTheme.CardBg,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
            };

            _lblLocation = new Label
            {
                Text = LocalizationService.GetString("Dashboard_Location"),
                Width = 140,
                TextAlign = ContentAlignment.MiddleLeft,
                ForeColor = WorkbenchTheme.FgMuted,
                Left = 0,
                Top = 6
            };
            _lblLat = new Label
            {
                Text = LocalizationService.GetString("Dashboard_Lat"),
                Width = 26,
                Left = 148,
                Top = 7,
                ForeColor = WorkbenchTheme.FgMuted
            };
            // x 178 leaves room for the 26-wide "lat" label starting at 148.
            _txtLat.Left = 178;
            _txtLat.Top = 5;

            _lblLon = new Label
            {
                Text = LocalizationService.GetString("Dashboard_Lon"),
                Width = 30,
                Left = 330,
                Top = 7,
                ForeColor = WorkbenchTheme.FgMuted
            };
            _txtLon.Left = 365;
            _txtLon.Top = 5;
            // The tip label spans x 515 to 995 inside the 1000-wide row. AutoSize is off so long
            // tip text stays within its 30-pixel height.
            _lblLocationTip = new Label
            {
                Left = 515,
                Top = 5,
                Width = 480,
                Height = 30,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                ForeColor = WorkbenchTheme.FgMuted,
                AutoSize = false,
                TextAlign = ContentAlignment.TopLeft,
                Text = LocalizationService.GetString("Dashboard_LocationTip")
            };

            row.Controls.Add(_lblLocationTip);
            row.Controls.Add(_txtLon);
            row.Controls.Add(_lblLon);
            row.Controls.Add(_txtLat);
            row.Controls.Add(_lblLat);
            row.Controls.Add(_lblLocation);
            return row;
        }

        /// <summary>
        /// Builds a row holding a 122-wide panel docked right, with the Apply button kept flush to
        /// that panel's right edge.
        /// </summary>
        private Control MakeActionRow(int y)
        {
            var row = new Panel
            {
                Dock = DockStyle.None,
                Height = 42,
                Left = 0,
                Top = y,
                Width = 620,
                BackColor = WorkbenchTheme.CardBg,
                Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
            };

            var actions = new Panel { Dock = DockStyle.Right, Width = 122, BackColor = WorkbenchTheme.CardBg };
            _btnApply.Width = 120;
            _btnApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // With the 122-wide panel and the 120-wide button, Left becomes 2. Math.Max stops Left
            // from going negative if the panel gets narrower than the button.
            _btnApply.Left = Math.Max(0, actions.ClientSize.Width - _btnApply.Width);
            _btnApply.Top = 2;
            // Re-runs the same calculation whenever the panel is resized, so the button stays
            // right-aligned.
            actions.Resize += (s, e) => { _btnApply.Left = Math.Max(0, actions.ClientSize.Width - _btnApply.Width); };

            actions.Controls.Add(_btnApply);
            row.Controls.Add(actions);
            return row;
        }

        /// <summary>
        /// The tiles are rebuilt as well because their bodies are localized text created inside
        /// LayoutArchetypeCards.
        /// </summary>
        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
            Bind();
        }

        /// <summary>
        /// Re-reads every static caption from LocalizationService. The constructor calls this
        /// before Bind, so the tile title labels are still null on that first call and are skipped.
        /// </summary>
        private void ApplyLocalization()
        {
            if (_lblProfileTitle != null) _lblProfileTitle.Text = LocalizationService.GetString("Dashboard_Title");
            if (_lblProfileSubtitle != null) _lblProfileSubtitle.Text = LocalizationService.GetString("Dashboard_Subtitle");

            if (_lblFullName != null) _lblFullName.Text = LocalizationService.GetString("Dashboard_FullName");
            if (_lblBirth != null) _lblBirth.Text = LocalizationService.GetString("Dashboard_Birth");
            if (_lblLocation != null) _lblLocation.Text = LocalizationService.GetString("Dashboard_Location");
            if (_lblLat != null) _lblLat.Text = LocalizationService.GetString("Dashboard_Lat");
            if (_lblLon != null) _lblLon.Text = LocalizationService.GetString("Dashboard_Lon");
            // The tip describes the profile location first, then the auto-detected one. When both
            // are absent, the default prompt text is shown.
            UpdateLocationTip(GetMeaningfulLocation(_ctx.User) ?? GetMeaningfulLocation(_autoDetectedLocation));

            if (_chkHasBirthTime != null) _chkHasBirthTime.Text = LocalizationService.GetString("Dashboard_BirthTimeKnown");
            if (_btnApply != null) _btnApply.Text = LocalizationService.GetString("Dashboard_ApplyRebuild");

            if (_lblBirthMajorTitle != null) _lblBirthMajorTitle.Text = LocalizationService.GetString("Dashboard_Card_BirthMajor");
            if (_lblBirthMinorTitle != null) _lblBirthMinorTitle.Text = LocalizationService.GetString("Dashboard_Card_BirthMinor");
            if (_lblCurrentMajorTitle != null) _lblCurrentMajorTitle.Text = LocalizationService.GetString("Dashboard_Card_CurrentMajor");
            if (_lblCurrentMinorTitle != null) _lblCurrentMinorTitle.Text = LocalizationService.GetString("Dashboard_Card_CurrentMinor");
        }

        /// <summary>
        /// Copies the context's profile into the inputs; a null profile is treated as an empty
        /// UserProfile.
        /// </summary>
        private void LoadFromContext()
        {
            var u = _ctx.User ?? new UserProfile();
            _txtName.Text = u.FullName ?? "";

            // A year of 1 means DateTime's default value, which is treated as unset, so the picker
            // keeps whatever it already shows.
            if (u.BirthDate.Year > 1) _dpBirthDate.Value = u.BirthDate.Date;
            if (u.BirthTime.HasValue)
            {
                _chkHasBirthTime.Checked = true;
                _dpBirthTime.Enabled = true;
                // The picker needs a full DateTime, so the birth time is added to today's date.
                // ApplyProfile reads back only the TimeOfDay part.
                _dpBirthTime.Value = DateTime.Today.Add(u.BirthTime.Value);
            }
            else
            {
                _chkHasBirthTime.Checked = false;
                _dpBirthTime.Enabled = false;
                // Noon is only a placeholder while the time is unknown; ApplyProfile stores null
                // because the checkbox is unticked.
                _dpBirthTime.Value = DateTime.Today.AddHours(12);
            }

            // The location is chosen in this order. First the profile location. Then the
            // auto-detected one, unless suppressed. Then, if suppressed and the user has typed
            // something, the typed text is kept and only the tip is reset. Otherwise the boxes are
            // cleared.
            var profileLocation = GetMeaningfulLocation(u);
            if (profileLocation != null)
            {
                SetLocationInputs(profileLocation);
                UpdateLocationTip(profileLocation);
            }
            else if (GetMeaningfulLocation(_autoDetectedLocation) != null && !_autoLocationLookupSuppressed)
            {
                SetLocationInputs(_autoDetectedLocation);
                UpdateLocationTip(_autoDetectedLocation);
            }
            else if (_autoLocationLookupSuppressed && HasAnyLocationInput())
            {
                UpdateLocationTip(null);
            }
            else
            {
                SetLocationInputs(null);
                UpdateLocationTip(null);
            }

            // Before the handle exists this is skipped, and OnHandleCreated starts the lookup
            // instead.
            if (IsHandleCreated)
            {
                EnsureAutoLocationDefaults();
            }
        }

        /// <summary>
        /// Changes the context's existing user object in place, or a new one when there is none. It
        /// then hands that object to UpdateUserAndRebuildPersona and rebuilds the tiles.
        /// </summary>
        public void ApplyProfile()
        {
            var profile = _ctx.User ?? new UserProfile();
            profile.FullName = _txtName.Text ?? "";
            // Only the date part is kept; the time of day comes separately from the time picker.
            profile.BirthDate = _dpBirthDate.Value.Date;

            if (_chkHasBirthTime.Checked)
            {
                var t = _dpBirthTime.Value;
                profile.BirthTime = t.TimeOfDay;
            }
            else
            {
                profile.BirthTime = null;
            }

            double lat, lon;
            // The invariant culture means "51.5" parses and "51,5" fails. NumberStyles.Float
            // allows a sign, a decimal point and an exponent, but not thousands separators.
            var okLat = double.TryParse(_txtLat.Text, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out lat);
            var okLon = double.TryParse(_txtLon.Text, System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture, out lon);

            // Both coordinates must parse. If either one is invalid or blank, the profile's
            // location is cleared entirely.
            if (okLat && okLon)
            {
                profile.Location = CreateLocationFromInputs(lat, lon, profile);
                // The applied location becomes the fallback, so a later LoadFromContext can
                // restore it even when the profile has no location.
                _autoDetectedLocation = profile.Location;
            }
            else
            {
                profile.Location = null;
                _autoDetectedLocation = null;
            }

            // Applying counts as the user deciding the location, so any lookup still running will
            // not overwrite the boxes.
            _autoLocationLookupSuppressed = true;

            // Update context and rebuild persona.
            _ctx.UpdateUserAndRebuildPersona(profile);

            // Refresh cards.
            Bind();
        }

        /// <summary>
        /// Handles user edits of either coordinate box; writes made by SetLocationInputs are
        /// skipped through the guard flag.
        /// </summary>
        private void OnLocationInputChanged(object sender, EventArgs e)
        {
            if (_isUpdatingLocationInputs)
            {
                return;
            }

            // Any keystroke drops the auto-detected location and suppresses future lookups. The
            // tip falls back to its default text.
            _autoLocationLookupSuppressed = true;
            _autoDetectedLocation = null;
            UpdateLocationTip(null);
        }

        /// <summary>
        /// Starts a lookup at most once. A lookup must not be already started, must not be
        /// suppressed, and ShouldResolveAutoLocation must agree.
        /// </summary>
        private void EnsureAutoLocationDefaults()
        {
            if (_autoLocationLookupStarted || _autoLocationLookupSuppressed || !ShouldResolveAutoLocation())
            {
                return;
            }

            _autoLocationLookupStarted = true;
            _autoLocationLookupCompleted = false;
            _autoLocationLookupFailed = false;
            // Not awaited. The async method catches its own exceptions, so nothing escapes
            // unobserved.
            _ = ResolveAutoLocationDefaultsAsync();
        }

        /// <summary>
        /// A lookup is wanted only while the control is alive, the profile has no meaningful
        /// location and both coordinate boxes are blank.
        /// </summary>
        private bool ShouldResolveAutoLocation()
        {
            if (IsDisposed || Disposing)
            {
                return false;
            }

            if (GetMeaningfulLocation(_ctx.User) != null)
            {
                return false;
            }

            return !HasAnyLocationInput();
        }

        /// <summary>
        /// ConfigureAwait(false) lets the code after the await run on a pool thread. That is why
        /// ApplyAutoDetectedLocation and MarkAutoLocationLookupFailed post themselves back to the
        /// UI thread.
        /// </summary>
        private async Task ResolveAutoLocationDefaultsAsync()
        {
            try
            {
                var location = await Task.Run(() => s_autoLocationResolver(_autoLocationCts.Token), _autoLocationCts.Token)
                    .ConfigureAwait(false);

                // A null result counts as a failure only when no cancellation was requested. After
                // Dispose the method just returns.
                if (location == null || _autoLocationCts.IsCancellationRequested)
                {
                    if (!_autoLocationCts.IsCancellationRequested)
                    {
                        MarkAutoLocationLookupFailed();
                    }

                    return;
                }

                ApplyAutoDetectedLocation(location);
            }
            catch (OperationCanceledException)
            {
                // Dashboard disposed.
            }
            catch
            {
                // Any exception other than cancellation, for example from the network lookup,
                // marks the lookup as failed so the tip can say so.
                MarkAutoLocationLookupFailed();
            }
        }

        /// <summary>
        /// Applies a lookup result on the UI thread, filling the boxes, the tip and the context.
        /// </summary>
        private void ApplyAutoDetectedLocation(Location location)
        {
            if (location == null || IsDisposed || Disposing)
            {
                return;
            }

            // Off the UI thread, the method re-posts itself with the same location. Without a
            // handle there is nothing to post to, so the result is not applied.
            if (InvokeRequired || Thread.CurrentThread != _uiThread)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action<Location>(ApplyAutoDetectedLocation), location);
                }

                return;
            }

            // These checks run again at apply time because the user may have typed, applied the
            // profile, or received a location from the context while the lookup was running.
            if (_autoLocationLookupSuppressed || GetMeaningfulLocation(_ctx.User) != null || HasAnyLocationInput())
            {
                return;
            }

            _autoLocationLookupCompleted = true;
            _autoLocationLookupFailed = false;
            _autoDetectedLocation = location;
            SetLocationInputs(location);
            UpdateLocationTip(location);
            // The detected location is also written to the profile, so the persona rebuild can use
            // it without the user pressing Apply.
            ApplyAutoDetectedLocationToContext(location);
        }

        /// <summary>
        /// Stores a copy of the location in the profile and rebuilds the persona, unless the
        /// profile already has a meaningful location.
        /// </summary>
        private void ApplyAutoDetectedLocationToContext(Location location)
        {
            if (location == null)
            {
                return;
            }

            var profile = _ctx.User ?? new UserProfile();
            if (GetMeaningfulLocation(profile) != null)
            {
                return;
            }

            // A location without a date (year 1) is stamped with the current local time.
            var locationDate = location.LocationDate.Year > 1 ? location.LocationDate : DateTime.Now;
            profile.Location = CloneLocation(location, locationDate) ?? location;
            // Set before the update, so the Changed event that follows only rebuilds the tiles and
            // does not reload the boxes.
            _skipNextContextLoad = true;
            _ctx.UpdateUserAndRebuildPersona(profile);
        }

        /// <summary>
        /// Writes the coordinates in invariant format, so ApplyProfile can parse them back with the
        /// same culture; null clears both boxes.
        /// </summary>
        private void SetLocationInputs(Location location)
        {
            _isUpdatingLocationInputs = true;
            try
            {
                _txtLat.Text = location == null ? string.Empty : location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
                _txtLon.Text = location == null ? string.Empty : location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            finally
            {
                // The finally block resets the guard even if a TextChanged handler throws, so user
                // edits are never ignored afterwards.
                _isUpdatingLocationInputs = false;
            }
        }

        private bool HasAnyLocationInput()
        {
            // Whitespace-only text counts as empty. The null-conditional operators cover calls
            // made before the boxes exist.
            return !string.IsNullOrWhiteSpace(_txtLat?.Text) || !string.IsNullOrWhiteSpace(_txtLon?.Text);
        }

        /// <summary>
        /// Shows either the default text (when there is no meaningful location) or the prefix, an
        /// optional place name, then longitude and latitude. For example, longitude 2.35222 and
        /// latitude 48.85661 with the name "Lyon, France" give "Tip: Lyon, France, Lon: 2.3522,
        /// Lat: 48.8566".
        /// </summary>
        private void UpdateLocationTip(Location location)
        {
            if (_lblLocationTip == null)
            {
                return;
            }

            var location2 = GetMeaningfulLocation(location);
            if (location2 == null)
            {
                _lblLocationTip.Text = BuildDefaultLocationTipText();
                return;
            }

            var prefix = GetLocationTipPrefix();
            var latLabel = LocalizationService.GetString("Dashboard_Lat") ?? "Lat";
            var lonLabel = LocalizationService.GetString("Dashboard_Lon") ?? "Lon";
            var name = BuildLocationName(location2);
            // The 0.#### format keeps at most four decimals and drops trailing zeros, so 10.5
            // prints as "10.5". Longitude is printed before latitude.
            var coordinates = string.Format(
                System.Globalization.CultureInfo.InvariantCulture,
                "{0}: {1:0.####}, {2}: {3:0.####}",
                lonLabel,
                location2.Longitude,
                latLabel,
                location2.Latitude);

            if (!string.IsNullOrWhiteSpace(name))
            {
                _lblLocationTip.Text = string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "{0} {1}, {2}",
                    prefix,
                    name,
                    coordinates);
            }
            else
            {
                _lblLocationTip.Text = string.Format(
                    System.Globalization.CultureInfo.InvariantCulture,
                    "{0} {1}",
                    prefix,
                    coordinates);
            }
        }

        /// <summary>
        /// Records a failed lookup on the UI thread. Like ApplyAutoDetectedLocation, it re-posts
        /// itself when called from another thread.
        /// </summary>
        private void MarkAutoLocationLookupFailed()
        {
            if (IsDisposed || Disposing)
            {
                return;
            }

            if (InvokeRequired || Thread.CurrentThread != _uiThread)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(new Action(MarkAutoLocationLookupFailed));
                }

                return;
            }

            // Both flags are set first, so the default tip switches from detecting to unavailable
            // the next time it is built.
            _autoLocationLookupCompleted = true;
            _autoLocationLookupFailed = true;
            // The tip is only reset when nothing else would be shown; a location from any source
            // keeps its own tip.
            if (_autoLocationLookupSuppressed || GetMeaningfulLocation(_ctx.User) != null || GetMeaningfulLocation(_autoDetectedLocation) != null || HasAnyLocationInput())
            {
                return;
            }

            UpdateLocationTip(null);
        }

        /// <summary>
        /// Chooses one of three texts. The detecting text is used while a lookup is running, the
        /// unavailable text after a failure, and the auto prompt otherwise. The last two are format
        /// strings that receive the prefix, the lat label and the lon label as arguments 0 to 2.
        /// </summary>
        private string BuildDefaultLocationTipText()
        {
            var prefix = GetLocationTipPrefix();
            var latLabel = LocalizationService.GetString("Dashboard_Lat") ?? "Lat";
            var lonLabel = LocalizationService.GetString("Dashboard_Lon") ?? "Lon";

            if (_autoLocationLookupStarted && !_autoLocationLookupCompleted)
            {
                return prefix + " " + LocalizationService.GetString("Dashboard_LocationDetecting");
            }

            if (_autoLocationLookupFailed)
            {
                return string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    LocalizationService.GetString("Dashboard_LocationUnavailable"),
                    prefix,
                    latLabel,
                    lonLabel);
            }

            return string.Format(
                System.Globalization.CultureInfo.CurrentCulture,
                LocalizationService.GetString("Dashboard_LocationAutoPrompt"),
                prefix,
                latLabel,
                lonLabel);
        }

        /// <summary>
        /// Returns the localized tip text up to and including its first colon, so "Tip: enter…"
        /// gives "Tip:". Text with no colon gives the literal "Tip:".
        /// </summary>
        private string GetLocationTipPrefix()
        {
            var text = LocalizationService.GetString("Dashboard_LocationTip") ?? "Tip:";
            var colonIndex = text.IndexOf(':');
            if (colonIndex < 0)
            {
                return "Tip:";
            }

            return text.Substring(0, colonIndex + 1);
        }

        private static Location GetMeaningfulLocation(UserProfile user)
        {
            return GetMeaningfulLocation(user?.Location);
        }

        private static Location GetMeaningfulLocation(Location location)
        {
            // Null and locations whose IsMeaningful returns false both become null, so callers
            // only test for null.
            return location != null && location.IsMeaningful() ? location : null;
        }

        /// <summary>
        /// When the typed coordinates match the profile location or the auto-detected one, that
        /// location's name and time zone are kept by cloning it with the typed coordinates.
        /// Otherwise a bare Location with only coordinates and the current time is created.
        /// </summary>
        private Location CreateLocationFromInputs(double latitude, double longitude, UserProfile user)
        {
            var matchedLocation = FindMatchingLocation(GetMeaningfulLocation(user), latitude, longitude)
                ?? FindMatchingLocation(GetMeaningfulLocation(_autoDetectedLocation), latitude, longitude);

            return CloneLocation(matchedLocation, DateTime.Now, latitude, longitude) ?? new Location(latitude, longitude, DateTime.Now);
        }

        private static Location FindMatchingLocation(Location location, double latitude, double longitude)
        {
            if (location == null)
            {
                return null;
            }

            // Coordinates closer than 0.0000001 degrees on both axes count as the same place,
            // which tolerates tiny differences after the text round trip.
            return Math.Abs(location.Latitude - latitude) <= 0.0000001
                && Math.Abs(location.Longitude - longitude) <= 0.0000001
                ? location
                : null;
        }

        /// <summary>
        /// Copies the time zone and name fields into a new Location with the given date. When a
        /// latitude or longitude is passed, it replaces the source's value. A null source gives
        /// null.
        /// </summary>
        private static Location CloneLocation(Location source, DateTime locationDate, double? latitude = null, double? longitude = null)
        {
            if (source == null)
            {
                return null;
            }

            return new Location(
                latitude ?? source.Latitude,
                longitude ?? source.Longitude,
                locationDate)
            {
                TimeZone = source.TimeZone,
                TimeZoneId = source.TimeZoneId,
                City = source.City,
                RegionName = source.RegionName,
                Country = source.Country,
                DisplayName = source.DisplayName
            };
        }

        /// <summary>
        /// Uses DisplayName when it is set. Otherwise it joins the non-blank city, region and
        /// country after trimming them, so " Lyon ", null and "France" give "Lyon, France", and all
        /// blanks give an empty string.
        /// </summary>
        private static string BuildLocationName(Location location)
        {
            if (location == null)
            {
                return string.Empty;
            }

            if (!string.IsNullOrWhiteSpace(location.DisplayName))
            {
                return location.DisplayName;
            }

            var parts = new[]
            {
                location.City,
                location.RegionName,
                location.Country
            };

            return string.Join(", ", parts.Where(part => !string.IsNullOrWhiteSpace(part)).Select(part => part.Trim()));
        }

        /// <summary>
        /// Calls ApplyProfile first, so the bundle holds the current inputs and a freshly rebuilt
        /// persona. The deck setting is written as a name: two deck ids are tested and any other
        /// value becomes the third name. Cancelling either dialog saves nothing, but the profile
        /// has already been applied.
        /// </summary>
        private void SaveProfileBundle()
        {
            ApplyProfile();

            // Export includes persona, because the UI already computed it.
            var bundle = new ProfileBundle
            {
                User = _ctx.User ?? new UserProfile(),
                Persona = _ctx.Persona ?? new PersonaProfile(),
                Settings = new ProfileBundleSettings
                {
                    PreferredDeck = _ctx.PreferredDeck == DeckId.RiderWaite
                        ? DeckId.RiderWaite.ToString()
                        : _ctx.PreferredDeck == DeckId.Thoth ? "Thoth" : "GoldenDawn",
                    GatewayElement = _ctx.DominantElement.ToString()
                },
                GatewayElement = _ctx.DominantElement.ToString()
            };

            // The using block disposes the dialog on every path, including both early returns.
            using (var sfd = new SaveFileDialog())
            {
                sfd.Title = LocalizationService.GetString("Dashboard_SaveDialogTitle");
                sfd.Filter = LocalizationService.GetString("Dashboard_SaveDialogFilter");
                sfd.FileName = LocalizationService.GetString("Dashboard_SaveDialogFileName");

                if (sfd.ShowDialog(this) != DialogResult.OK) return;

                string passphrase;
                // A passphrase is asked for only after a file was chosen and is passed straight to
                // SaveToPath.
                if (!ProfileBundlePassphraseDialog.TryPromptForExport(this, out passphrase))
                {
                    return;
                }

                ProfileBundleStorage.SaveToPath(bundle, sfd.FileName, passphrase);
                MessageBox.Show(
                    LocalizationService.GetString("Dashboard_ProfileSavedMessage"),
                    LocalizationService.GetString("Dashboard_ProfileSavedTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Public entry point for a header action; it runs the same save flow as the control
        /// itself.
        /// </summary>
        public void SaveProfileFromHeader()
        {
            SaveProfileBundle();
        }

        public void ReturnToGatewayFromHeader()
        {
            ReturnToGateway();
        }

        /// <summary>
        /// Reuses the first open ElementSelectionForm or creates a new one, shows it, then closes
        /// the form hosting this dashboard.
        /// </summary>
        private void ReturnToGateway()
        {
            ElementSelectionForm gateway = null;
            for (var i = 0; i < Application.OpenForms.Count; i++)
            {
                gateway = Application.OpenForms[i] as ElementSelectionForm;
                if (gateway != null) break;
            }

            if (gateway == null || gateway.IsDisposed)
            {
                gateway = new ElementSelectionForm();
            }

            gateway.Show();
            gateway.BringToFront();

            // FindForm returns null when the control is not hosted in a form; in that case nothing
            // is closed.
            var frm = FindForm();
            if (frm != null) frm.Close();
        }

        /// <summary>
        /// Rebinding means rebuilding the four tiles from the current persona; the profile inputs
        /// are untouched.
        /// </summary>
        private void Bind()
        {
            LayoutArchetypeCards();
        }

        /// <summary>
        /// Rebuilds the 2x2 tiles from scratch. Each cell is half the grid minus the 14-pixel gap,
        /// with a minimum of 340 by 260. A 900 by 700 grid gives cells of 443 by 343, placed at
        /// 0,0; 457,0; 0,357 and 457,357. A grid 500 wide forces 340-wide cells and a horizontal
        /// scroll bar.
        /// </summary>
        private void LayoutArchetypeCards()
        {
            _grid.SuspendLayout();
            // The tiles are recreated on every call, and the four title and picture fields are
            // reassigned to the new controls. The old tiles and their images are disposed.
            var oldTiles = _grid.Controls.Cast<Control>().ToList();
            _grid.Controls.Clear();
            // The images of the current tiles are disposed through SetPicture before the tiles
            // themselves are disposed.
            foreach (var pb in new[] { _pbBirthMajor, _pbBirthMinor, _pbCurrentMajor, _pbCurrentMinor }) SetPicture(pb, null);
            foreach (var tile in oldTiles) tile.Dispose();

            // Important: avoid scrolling remaining visible content
            _grid.AutoScrollMinSize = Size.Empty;

            const int gap = 14;
            // Integer division: (900 - 14) / 2 gives 443, with any remainder dropped.
            var colW = Math.Max(340, (_grid.ClientSize.Width - gap) / 2);
            var rowH = Math.Max(260, (_grid.ClientSize.Height - gap) / 2);

            var birthMajor = BuildCardWithImage(
                LocalizationService.GetString("Dashboard_Card_BirthMajor"),
                GetBirthMajorImagePath(),
                BuildBirthMajorText(),
                out _pbBirthMajor,
                out _lblBirthMajorTitle);

            var birthMinor = BuildCardWithImage(
                LocalizationService.GetString("Dashboard_Card_BirthMinor"),
                GetBirthMinorImagePath(),
                BuildBirthMinorText(),
                out _pbBirthMinor,
                out _lblBirthMinorTitle);

            var curMajor = BuildCardWithImage(
                LocalizationService.GetString("Dashboard_Card_CurrentMajor"),
                GetCurrentMajorImagePath(),
                BuildCurrentMajorText(),
                out _pbCurrentMajor,
                out _lblCurrentMajorTitle);

            var curMinor = BuildCardWithImage(
                LocalizationService.GetString("Dashboard_Card_CurrentMinor"),
                GetCurrentMinorImagePath(),
                BuildCurrentMinorText(),
                out _pbCurrentMinor,
                out _lblCurrentMinorTitle);

            birthMajor.Bounds = new Rectangle(0, 0, colW, rowH);
            birthMinor.Bounds = new Rectangle(colW + gap, 0, colW, rowH);
            curMajor.Bounds = new Rectangle(0, rowH + gap, colW, rowH);
            curMinor.Bounds = new Rectangle(colW + gap, rowH + gap, colW, rowH);

            // Force layout area to equal what we actually lay out (two rows + gap).
            _grid.AutoScrollMinSize = new Size(colW * 2 + gap, rowH * 2 + gap);
            _grid.Controls.Add(birthMajor);
            _grid.Controls.Add(birthMinor);
            _grid.Controls.Add(curMajor);
            _grid.Controls.Add(curMinor);

            // Paired with the SuspendLayout at the top, so the removals and additions are laid out
            // in one pass.
            _grid.ResumeLayout();
        }

        /// <summary>
        /// Builds one tile: the title docked to the top, a 140-wide picture docked to the left, and
        /// the body label filling the rest. The out parameters let the caller keep the picture box
        /// and the title label.
        /// </summary>
        private Panel BuildCardWithImage(string title, string imagePath, string body, out PictureBox pb, out Label titleLabel)
        {
            var card = new Panel { BackColor = WorkbenchTheme.CardBg, Padding = new Padding(16) };
            titleLabel = new Label
            {
                Dock = DockStyle.Top,
                Height = 28,
                Font = WorkbenchTheme.SectionFont,
                ForeColor = WorkbenchTheme.Fg,
                Text = title
            };

            var wrap = new Panel { Dock = DockStyle.Fill, BackColor = WorkbenchTheme.CardBg, Padding = new Padding(0, 10, 0, 0) };
            pb = new PictureBox
            {
                Dock = DockStyle.Left,
                Width = 140,
                SizeMode = PictureBoxSizeMode.Zoom,
                BackColor = WorkbenchTheme.HeaderBg
            };

            var b = new Label
            {
                Dock = DockStyle.Fill,
                ForeColor = WorkbenchTheme.FgMuted,
                Font = WorkbenchTheme.UiFont,
                Text = body
            };

            // Loads the tile image immediately. A blank path or a missing file leaves the box
            // empty.
            SetPicture(pb, imagePath);

            // The body (Fill) is added before the picture (Left), so the picture docks first and
            // the body takes the remaining width.
            wrap.Controls.Add(b);
            wrap.Controls.Add(pb);

            card.Controls.Add(wrap);
            card.Controls.Add(titleLabel);
            return card;
        }

        /// <summary>
        /// Disposes any current image, then loads the file's bytes into memory. A blank path, a
        /// missing file or a load error all leave the box empty, and no error is raised to the
        /// caller.
        /// </summary>
        private void SetPicture(PictureBox pb, string path)
        {
            if (pb == null) return;

            // dispose previous
            if (pb.Image != null)
            {
                var old = pb.Image;
                pb.Image = null;
                old.Dispose();
            }

            if (string.IsNullOrWhiteSpace(path) || !System.IO.File.Exists(path))
                return;

            try
            {
                // Load without file lock; the image keeps reading its memory stream, so it stays open
                pb.Image = Image.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(path)));
            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Turns the birth major card's name into a number through TarotEngine and looks up the
        /// image for the preferred deck. Without a persona or major card, the localized default
        /// major name is used.
        /// </summary>
        private string GetBirthMajorImagePath()
        {
            var n = TarotEngine.GetMajorNumber(((_ctx.Persona ?? new PersonaProfile()).MajorArchetype?.MajorCard
                ?? new MajorArcana(LocalizationService.GetString("Common_DefaultMajor"), null, null)).CardName);
            return TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, n);
        }

        private string GetCurrentMajorImagePath()
        {
            var n = TarotEngine.GetMajorNumber(((_ctx.Persona ?? new PersonaProfile()).CurrentMajorArchetype?.MajorCard
                ?? new MajorArcana(LocalizationService.GetString("Common_DefaultMajor"), null, null)).CardName);
            return TarotImageCatalog.GetMajorImagePath(_ctx.PreferredDeck, n);
        }

        /// <summary>
        /// The card number is clamped to 1 through 10, so a pip image is always requested: 0
        /// becomes 1 and 14 becomes 10. A missing card falls back to Wands 1.
        /// </summary>
        private string GetBirthMinorImagePath()
        {
            var mi = (_ctx.Persona ?? new PersonaProfile()).MinorArchetype?.MinorCard
                ?? new MinorArcana(TarotSuit.Wands, 1, Planet.Sun, 0, 0, LocalizationService.GetString("Common_Unknown"), "");
            int num = mi.CardNumber;
            if (num < 1) num = 1;
            if (num > 10) num = 10;
            return TarotImageCatalog.GetMinorPipImagePath(_ctx.PreferredDeck, mi.Suit, num);
        }

        /// <summary>
        /// Same as the birth minor image, but read from CurrentMinorArchetype.
        /// </summary>
        private string GetCurrentMinorImagePath()
        {
            var mi = (_ctx.Persona ?? new PersonaProfile()).CurrentMinorArchetype?.MinorCard
                ?? new MinorArcana(TarotSuit.Wands, 1, Planet.Sun, 0, 0, LocalizationService.GetString("Common_Unknown"), "");
            int num = mi.CardNumber;
            if (num < 1) num = 1;
            if (num > 10) num = 10;
            return TarotImageCatalog.GetMinorPipImagePath(_ctx.PreferredDeck, mi.Suit, num);
        }

        /// <summary>
        /// Text for the birth major tile. It shows the element and meta archetype, the major card
        /// with its standard path and endpoints, the Daath mastery line (an em dash when the
        /// sephira is None) and the refining minor. Blank lines separate the groups, and missing
        /// data falls back to a Spirit/Source archetype.
        /// </summary>
        private string BuildBirthMajorText()
        {
            var p = (_ctx.Persona ?? new PersonaProfile()).MajorArchetype
                ?? new ArchetypeProfile(Element.Spirit, MetaArchetype.Source, null, null, HebrewAnchor.None, KabbalisticWorld.None, Alchemy.None, ConsciousExpression.None);
            var mj = p.MajorCard ?? new MajorArcana(LocalizationService.GetString("Common_Unknown"), null, null);
            // The fallback minor has number 0, so FormatMinor shows the suit placeholder for it
            // instead of a card name.
            var mi = p.MinorCard ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, LocalizationService.GetString("Common_Unknown"), "");

            var coord = TreeOfLifeEngine.GetMajorCoordinate(mj);
            var endpoints = TreeOfLifeEngine.GetEndpoints(coord.Path);
            var daath = TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(mj);
            return
                LocalizationService.Format("Dashboard_ElementGateLine", GetElementLabel(p.Elemental)) + "\n" +
                LocalizationService.Format("Dashboard_MetaArchetypeLine", TarotDisplayLocalizer.Meta(p.Meta)) + "\n\n" +
                LocalizationService.Format("Dashboard_MajorLine", TarotDisplayLocalizer.CardName(mj)) + "\n" +
                LocalizationService.Format("Dashboard_StandardPathLine", coord.Path) + "\n" +
                LocalizationService.Format(
                    "Dashboard_EndpointsLine",
                    TarotDisplayLocalizer.Sefira(endpoints.From),
                    TarotDisplayLocalizer.Sefira(endpoints.To)) + "\n\n" +
                LocalizationService.Format(
                    "Dashboard_DaathMasteryLine",
                    daath.Daath,
                    daath.Sephira == Sefira.None
                        ? "—"
                        : TarotDisplayLocalizer.Sefira(daath.Sephira)) + "\n\n" +
                LocalizationService.Format("Dashboard_RefiningMinorLine", FormatMinor(mi));
        }

        /// <summary>
        /// Text for the birth minor tile. It shows the element and meta archetype, the minor card
        /// with its world and sephira from TreeOfLifeEngine, then the conscious aspect and the
        /// alchemical process.
        /// </summary>
        private string BuildBirthMinorText()
        {
            var p = (_ctx.Persona ?? new PersonaProfile()).MinorArchetype
                ?? new ArchetypeProfile(Element.Spirit, MetaArchetype.Source, null, null, HebrewAnchor.None, KabbalisticWorld.None, Alchemy.None, ConsciousExpression.None);
            var mi = p.MinorCard ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, LocalizationService.GetString("Common_Unknown"), "");
            var coord = TreeOfLifeEngine.GetMinorCoordinate(mi);

            return
                LocalizationService.Format("Dashboard_ElementGateLine", GetElementLabel(p.Elemental)) + "\n" +
                LocalizationService.Format("Dashboard_MetaArchetypeLine", TarotDisplayLocalizer.Meta(p.Meta)) + "\n\n" +
                LocalizationService.Format("Dashboard_MinorLine", FormatMinor(mi)) + "\n" +
                LocalizationService.Format("Dashboard_WorldLine", TarotDisplayLocalizer.KabbalisticWorld(coord.World)) + "\n" +
                LocalizationService.Format("Dashboard_SephiraLine", TarotDisplayLocalizer.Sefira(coord.Sephira)) + "\n\n" +
                LocalizationService.Format("Dashboard_ConsciousAspectLine", TarotDisplayLocalizer.ConsciousAspect(p.ConsciousAspect)) + "\n" +
                LocalizationService.Format("Dashboard_AlchemicalProcessLine", TarotDisplayLocalizer.AlchemicalProcess(p.AlchemicalProcess));
        }

        /// <summary>
        /// Same layout as the birth major text, but read from CurrentMajorArchetype.
        /// </summary>
        private string BuildCurrentMajorText()
        {
            var p = (_ctx.Persona ?? new PersonaProfile()).CurrentMajorArchetype
                ?? new ArchetypeProfile(Element.Spirit, MetaArchetype.Source, null, null, HebrewAnchor.None, KabbalisticWorld.None, Alchemy.None, ConsciousExpression.None);
            var mj = p.MajorCard ?? new MajorArcana(LocalizationService.GetString("Common_Unknown"), null, null);
            var mi = p.MinorCard ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, LocalizationService.GetString("Common_Unknown"), "");

            var coord = TreeOfLifeEngine.GetMajorCoordinate(mj);
            var endpoints = TreeOfLifeEngine.GetEndpoints(coord.Path);
            var daath = TreeOfLifeEngine.GetMajorDaathMasteryCoordinate(mj);
            return
                LocalizationService.Format("Dashboard_ElementGateLine", GetElementLabel(p.Elemental)) + "\n" +
                LocalizationService.Format("Dashboard_MetaArchetypeLine", TarotDisplayLocalizer.Meta(p.Meta)) + "\n\n" +
                LocalizationService.Format("Dashboard_MajorLine", TarotDisplayLocalizer.CardName(mj)) + "\n" +
                LocalizationService.Format("Dashboard_StandardPathLine", coord.Path) + "\n" +
                LocalizationService.Format(
                    "Dashboard_EndpointsLine",
                    TarotDisplayLocalizer.Sefira(endpoints.From),
                    TarotDisplayLocalizer.Sefira(endpoints.To)) + "\n\n" +
                LocalizationService.Format(
                    "Dashboard_DaathMasteryLine",
                    daath.Daath,
                    daath.Sephira == Sefira.None
                        ? "—"
                        : TarotDisplayLocalizer.Sefira(daath.Sephira)) + "\n\n" +
                LocalizationService.Format("Dashboard_RefiningMinorLine", FormatMinor(mi));
        }

        /// <summary>
        /// Same layout as the birth minor text, but read from CurrentMinorArchetype.
        /// </summary>
        private string BuildCurrentMinorText()
        {
            var p = (_ctx.Persona ?? new PersonaProfile()).CurrentMinorArchetype
                ?? new ArchetypeProfile(Element.Spirit, MetaArchetype.Source, null, null, HebrewAnchor.None, KabbalisticWorld.None, Alchemy.None, ConsciousExpression.None);
            var mi = p.MinorCard ?? new MinorArcana(TarotSuit.Wands, 0, Planet.Sun, 0, 0, LocalizationService.GetString("Common_Unknown"), "");
            var coord = TreeOfLifeEngine.GetMinorCoordinate(mi);

            return
                LocalizationService.Format("Dashboard_ElementGateLine", GetElementLabel(p.Elemental)) + "\n" +
                LocalizationService.Format("Dashboard_MetaArchetypeLine", TarotDisplayLocalizer.Meta(p.Meta)) + "\n\n" +
                LocalizationService.Format("Dashboard_MinorLine", FormatMinor(mi)) + "\n" +
                LocalizationService.Format("Dashboard_WorldLine", TarotDisplayLocalizer.KabbalisticWorld(coord.World)) + "\n" +
                LocalizationService.Format("Dashboard_SephiraLine", TarotDisplayLocalizer.Sefira(coord.Sephira)) + "\n\n" +
                LocalizationService.Format("Dashboard_ConsciousAspectLine", TarotDisplayLocalizer.ConsciousAspect(p.ConsciousAspect)) + "\n" +
                LocalizationService.Format("Dashboard_AlchemicalProcessLine", TarotDisplayLocalizer.AlchemicalProcess(p.AlchemicalProcess));
        }

        /// <summary>
        /// A null card gives the unknown text, and a card number of 0 or below gives the suit
        /// placeholder. Any other card uses its localized minor name.
        /// </summary>
        internal static string FormatMinor(MinorArcana minor)
        {
            if (minor == null) return LocalizationService.GetString("Common_Unknown");
            if (minor.CardNumber <= 0) return LocalizationService.Format("Common_SuitPlaceholder", TarotDisplayLocalizer.Suit(minor.Suit));
            return TarotDisplayLocalizer.MinorName(minor);
        }

        private static string Safe(string s)
        {
            // Blank or whitespace input gives the localized unknown text; anything else is
            // trimmed.
            return string.IsNullOrWhiteSpace(s) ? LocalizationService.GetString("Common_Unknown") : s.Trim();
        }

        private static string GetElementLabel(Element element)
        {
            // The five named elements get localized labels; any other value, such as None, shows
            // its enum name.
            switch (element)
            {
                case Element.Fire:
                    return LocalizationService.GetString("Elements_ElementFire");
                case Element.Water:
                    return LocalizationService.GetString("Elements_ElementWater");
                case Element.Air:
                    return LocalizationService.GetString("Elements_ElementAir");
                case Element.Earth:
                    return LocalizationService.GetString("Elements_ElementEarth");
                case Element.Spirit:
                    return LocalizationService.GetString("Elements_ElementSpirit");
                default:
                    return element.ToString();
            }
        }

        private static string GetSuitLabel(TarotSuit suit)
        {
            // The four suits get localized labels; any other value shows its enum name.
            switch (suit)
            {
                case TarotSuit.Wands:
                    return LocalizationService.GetString("Elements_SuitWands");
                case TarotSuit.Cups:
                    return LocalizationService.GetString("Elements_SuitCups");
                case TarotSuit.Swords:
                    return LocalizationService.GetString("Elements_SuitSwords");
                case TarotSuit.Pentacles:
                    return LocalizationService.GetString("Elements_SuitPentacles");
                default:
                    return suit.ToString();
            }
        }
    }
}
