/*
 * Lets the user choose how to enter the workbench: load a saved profile bundle, start an element
 * assessment, or click one of five element buttons, with a deck choice, a theme toggle and
 * language flags alongside. Every path ends by showing another form (MainWorkbenchForm or
 * ElementAssessmentForm) and hiding this one. The form keeps one ProfileBundle in _bundle and the
 * deck in _deck. The deck combo handler, ParseDeck and GetPreferredDeckName keep _deck and
 * Settings.PreferredDeck in step. ApplyTheme and ApplyLocalization overwrite the designer's
 * colours and texts, and run again when the theme toggle or LocalizationService.LanguageChanged
 * fires.
 */
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Services;
using LorviVan.UI.Controls;
using LorviVan.UI.Workbench;
using LorviVan.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorviVan.Enum;

namespace LorviVan.UI
{
	/// <summary>
	/// Gateway window; SelectedElement is set only when a path goes through OpenWorkbenchFor or
	/// Element_Click.
	/// </summary>
	public class ElementSelectionForm : Form
	{
		/// <summary>
		/// Every flag image is redrawn to this 28 x 18 size, so resource flags of any size line up
		/// in the header strip.
		/// </summary>
		private const int LanguageFlagWidth = 28;
		private const int LanguageFlagHeight = 18;

		public Element SelectedElement { get; private set; }
		private DeckId _deck;
		/// <summary>
		/// Starts non-null and is only ever replaced by a non-null bundle, so handlers can read
		/// _bundle.Settings without first checking _bundle.
		/// </summary>
		private ProfileBundle _bundle = new ProfileBundle();
		/// <summary>
		/// Set while ApplyTheme runs; if setting themeToggle.Checked raises Toggled,
		/// themeToggle_Toggled sees this flag and returns instead of switching the mode again.
		/// </summary>
		private bool _applyingTheme;
		/// <summary>
		/// Stops a nested ApplyLocalization call from rebuilding the texts and deck items while a
		/// rebuild is already running.
		/// </summary>
		private bool _applyingLocalization;
		private FlowLayoutPanel _languagePanel;
		private PictureBox _flagEn;
		private PictureBox _flagEs;
		private PictureBox _flagNl;
		private PictureBox _flagDe;
		private PictureBox _flagPap;

		private IContainer components;
		private Panel pnlHeader;
		private Label lblTitle;
		private Label lblSubtitle;
		private Panel pnlCard;
		private Panel pnlLoadCard;
		private Label lblLoadTitle;
		private Label lblLoadHint;
		private Button btnLoadProfile;
		private Panel pnlAssessCard;
		private Label lblAssessTitle;
		private Label lblAssessHint;
		private Button btnRunAssessment;
		private Panel pnlPickCard;
		private Label lblPickTitle;
		private Label lblPickHint;
		private Button btnFire;
		private Button btnWater;
		private Button btnAir;
		private Button btnEarth;
		private Button btnSpirit;
		private Label lblDeck;
		private ComboBox cmbDeck;
		private PictureBox picTwgeLogo;
		private Button btnExit;
		private ThemeToggle themeToggle;

		public ElementSelectionForm()
		{
			// The order matters. The controls must exist before theming. The flag strip is placed
			// relative to btnExit. ApplyLocalization must come before SetDeckCombo because the
			// designer list has only two deck items, and index 2 (Thoth) exists only after the
			// localized list adds the third.
			InitializeComponent();
			ApplyTheme();
			InitializeLanguageFlags();
			ApplyLocalization();
			LocalizationService.LanguageChanged += OnLanguageChanged;
			SetDeckCombo(_deck);
			FormUtils.AttachAfterButton(this, btnExit);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// LanguageChanged is subscribed through the LocalizationService type, so without
				// this removal it would keep the form reachable and call ApplyLocalization on
				// disposed controls.
				LocalizationService.LanguageChanged -= OnLanguageChanged;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Case-insensitive, so "thoth" gives Thoth. Null, empty or any other name falls back to
		/// GoldenDawn, and GetPreferredDeckName writes back exactly the names matched here.
		/// </summary>
		private static DeckId ParseDeck(string deck)
		{
			if (string.Equals(deck, "RiderWaite", StringComparison.OrdinalIgnoreCase))
				return DeckId.RiderWaite;
			if (string.Equals(deck, "Thoth", StringComparison.OrdinalIgnoreCase))
				return DeckId.Thoth;
			return DeckId.GoldenDawn;
		}

		private void SetDeckCombo(DeckId deck)
		{
			// Combo indexes follow the item order built in ApplyLocalization: 0 Golden Dawn, 1
			// Rider-Waite, 2 Thoth.
			if (cmbDeck == null) return;
			switch (deck)
			{
				case DeckId.RiderWaite:
					cmbDeck.SelectedIndex = 1;
					break;
				case DeckId.Thoth:
					cmbDeck.SelectedIndex = 2;
					break;
				default:
					cmbDeck.SelectedIndex = 0;
					break;
			}
		}

		private string GetPreferredDeckName()
		{
			switch (_deck)
			{
				case DeckId.RiderWaite:
					return "RiderWaite";
				case DeckId.Thoth:
					return "Thoth";
				default:
					return "GoldenDawn";
			}
		}

		private bool TryLaunchWorkbenchFromBundle(ProfileBundle bundle)
		{
			// The element is resolved before any field changes, so when it returns false, _bundle,
			// _deck and the combo are left as they were.
			var dominant = ResolveDominantElement(bundle);
			if (dominant == Element.None)
				return false;

			_bundle = bundle ?? new ProfileBundle();
			_deck = ParseDeck(_bundle.Settings?.PreferredDeck);
			SetDeckCombo(_deck);
			OpenWorkbenchFor(dominant);
			return true;
		}

		private WorkbenchContext BuildWorkbenchContext(ProfileBundle bundle, Element dominant)
		{
			return WorkbenchContext.CreateFromBundle(dominant, bundle);
		}

		public void OpenWorkbenchFor(Element dominantElement)
		{
			// Fills in anything the workbench needs that the bundle lacks: a user, a non-empty Id,
			// a persona (built from the user when possible), and settings. The current deck and
			// chosen element are stamped into the bundle before the context is built from it.
			SelectedElement = dominantElement;

			_bundle = _bundle ?? new ProfileBundle();
			_bundle.User = _bundle.User ?? new UserProfile();
			if (_bundle.User.Id == Guid.Empty)
				_bundle.User.Id = Guid.NewGuid();

			_bundle.Persona = _bundle.Persona
				?? PersonaBuilder.Build(_bundle.User)
				?? new PersonaProfile();

			_bundle.Settings = _bundle.Settings ?? new ProfileBundleSettings();
			_bundle.Settings.PreferredDeck = GetPreferredDeckName();
			// The element is written both to the settings and to the bundle's own field, and
			// ResolveDominantElement reads the same two places.
			_bundle.Settings.GatewayElement = dominantElement.ToString();
			_bundle.GatewayElement = dominantElement.ToString();

			var wb = new MainWorkbenchForm(BuildWorkbenchContext(_bundle, dominantElement));
			wb.Show();
			Hide();
		}

		/// <summary>
		/// Checks sources in priority order and takes the first that is not None:
		/// Settings.GatewayElement, bundle.GatewayElement, the persona's ElementalBalanceMajor,
		/// then its CurrentElementalBalanceMajor, then the same pair on User.LastProfileResult. For
		/// example, a bundle with an empty gateway and a persona major of Water resolves to Water,
		/// even if LastProfileResult holds Fire.
		/// </summary>
		private static Element ResolveDominantElement(ProfileBundle bundle)
		{
			if (bundle == null) return Element.None;

			var gateway = ParseGatewayElement(bundle.Settings?.GatewayElement);
			if (gateway == Element.None)
				gateway = ParseGatewayElement(bundle.GatewayElement);
			if (gateway != Element.None)
				return gateway;

			if (bundle.Persona != null && bundle.Persona.ElementalBalanceMajor != Element.None)
				return bundle.Persona.ElementalBalanceMajor;
			if (bundle.Persona != null && bundle.Persona.CurrentElementalBalanceMajor != Element.None)
				return bundle.Persona.CurrentElementalBalanceMajor;

			if (bundle.User?.LastProfileResult != null)
			{
				var legacy = bundle.User.LastProfileResult;
				if (legacy.ElementalBalanceMajor != Element.None)
					return legacy.ElementalBalanceMajor;
				if (legacy.CurrentElementalBalanceMajor != Element.None)
					return legacy.CurrentElementalBalanceMajor;
			}

			return Element.None;
		}

		private static Element ParseGatewayElement(string value)
		{
			if (string.IsNullOrWhiteSpace(value))
				return Element.None;

			// The parse ignores case, so "fire" gives Element.Fire. A text that parses to None
			// counts as missing, so the next source is tried.
			if (System.Enum.TryParse<Element>(value, true, out var parsed) && parsed != Element.None)
				return parsed;

			return Element.None;
		}

		private void ApplyTheme()
		{
			_applyingTheme = true;

			BackColor = WorkbenchTheme.Bg;
			ForeColor = WorkbenchTheme.Fg;
			Font = WorkbenchTheme.UiFont;

			pnlHeader.BackColor = WorkbenchTheme.HeaderBg;
			lblTitle.ForeColor = WorkbenchTheme.Fg;
			lblTitle.Font = WorkbenchTheme.TitleFont;
			lblSubtitle.ForeColor = WorkbenchTheme.FgMuted;
			lblSubtitle.Font = WorkbenchTheme.SubtitleFont;

			pnlCard.BackColor = WorkbenchTheme.Bg;
			pnlLoadCard.BackColor = WorkbenchTheme.CardBg;
			pnlAssessCard.BackColor = WorkbenchTheme.CardBg;
			pnlPickCard.BackColor = WorkbenchTheme.CardBg;

			lblLoadTitle.ForeColor = WorkbenchTheme.Fg;
			lblLoadTitle.Font = WorkbenchTheme.SectionFont;
			lblLoadHint.ForeColor = WorkbenchTheme.FgMuted;

			lblAssessTitle.ForeColor = WorkbenchTheme.Fg;
			lblAssessTitle.Font = WorkbenchTheme.SectionFont;
			lblAssessHint.ForeColor = WorkbenchTheme.FgMuted;

			lblPickTitle.ForeColor = WorkbenchTheme.Fg;
			lblPickTitle.Font = WorkbenchTheme.SectionFont;
			lblPickHint.ForeColor = WorkbenchTheme.FgMuted;

			StyleButton(btnLoadProfile, isPrimary: true);
			StyleButton(btnRunAssessment, isPrimary: true);
			StyleElementButton(btnFire);
			StyleElementButton(btnWater);
			StyleElementButton(btnAir);
			StyleElementButton(btnEarth);
			StyleElementButton(btnSpirit);
			StyleElementButton(btnExit);

			lblDeck.ForeColor = WorkbenchTheme.FgMuted;
			cmbDeck.BackColor = WorkbenchTheme.CardBg;
			cmbDeck.ForeColor = WorkbenchTheme.Fg;
			cmbDeck.FlatStyle = FlatStyle.Flat;

			// The toggle's checked state means Light, matching themeToggle_Toggled.
			themeToggle.Checked = WorkbenchTheme.Mode == WorkbenchThemeMode.Light;
			themeToggle.BackColor = WorkbenchTheme.HeaderBg;
			themeToggle.ForeColor = WorkbenchTheme.Fg;

			_applyingTheme = false;
		}

		private void InitializeLanguageFlags()
		{
			if (pnlHeader == null) return;

			// Five boxes of 28 px plus 3 px left and right margins take 5 x 34 = 170 px, exactly
			// this width. Placing it 182 px left of the exit button leaves a 12 px gap, and the
			// top-right anchor keeps that gap if the header resizes.
			_languagePanel = new FlowLayoutPanel
			{
				Size = new Size(170, 26),
				FlowDirection = FlowDirection.LeftToRight,
				WrapContents = false,
				BackColor = Color.Transparent,
				Padding = new Padding(0),
				Margin = new Padding(0),
				Location = new Point(btnExit.Left - 182, 17),
				Anchor = AnchorStyles.Top | AnchorStyles.Right
			};

			_flagEn = BuildFlagBox(Properties.Resources.en_flag, "en-US");
			_flagEs = BuildFlagBox(Properties.Resources.es_flag, "es-ES");
			_flagNl = BuildFlagBox(Properties.Resources.nl_flag, "nl-NL");
			_flagDe = BuildFlagBox(Properties.Resources.de_flag, "de-DE");
			_flagPap = BuildFlagBox(BuildCuracaoFlagImage(), "pap-CW");

			_languagePanel.Controls.Add(_flagEn);
			_languagePanel.Controls.Add(_flagEs);
			_languagePanel.Controls.Add(_flagNl);
			_languagePanel.Controls.Add(_flagDe);
			_languagePanel.Controls.Add(_flagPap);
			pnlHeader.Controls.Add(_languagePanel);
			_languagePanel.BringToFront();
		}

		private static PictureBox BuildFlagBox(Image image, string culture)
		{
			var box = new PictureBox
			{
				Width = LanguageFlagWidth,
				Height = LanguageFlagHeight,
				SizeMode = PictureBoxSizeMode.StretchImage,
				Margin = new Padding(3, 4, 3, 4),
				Padding = new Padding(0),
				Cursor = Cursors.Hand,
				Image = NormalizeFlagImage(image)
			};
			// Each box captures its own culture name. LocalizationService.SetCulture is expected
			// to raise LanguageChanged, which reaches ApplyLocalization through the constructor's
			// subscription.
			box.Click += (s, e) => LocalizationService.SetCulture(culture);
			return box;
		}

		private static Image NormalizeFlagImage(Image source)
		{
			// Draws the source scaled into a new bitmap of the flag size. The PictureBox gets this
			// copy, not the resource image itself.
			var bmp = new Bitmap(LanguageFlagWidth, LanguageFlagHeight);
			using (var g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.Transparent);
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;
				g.PixelOffsetMode = PixelOffsetMode.HighQuality;
				g.DrawImage(source, new Rectangle(0, 0, LanguageFlagWidth, LanguageFlagHeight));
			}
			return bmp;
		}

		private static Image BuildCuracaoFlagImage()
		{
			var bmp = new Bitmap(LanguageFlagWidth, LanguageFlagHeight);
			using (var g = Graphics.FromImage(bmp))
			using (var blue = new SolidBrush(Color.FromArgb(0, 45, 114)))
			using (var yellow = new SolidBrush(Color.FromArgb(250, 221, 74)))
			using (var white = new SolidBrush(Color.White))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				// A blue field with a 2 px yellow band across rows 11 and 12, then two white stars
				// of different sizes drawn over it with FillStar.
				g.FillRectangle(blue, 0, 0, bmp.Width, bmp.Height);
				g.FillRectangle(yellow, 0, 11, bmp.Width, 2);
				FillStar(g, white, new PointF(7f, 5f), 3.1f, 1.25f);
				FillStar(g, white, new PointF(11.5f, 7.8f), 2.1f, 0.85f);
			}
			return bmp;
		}

		private static void FillStar(Graphics g, Brush brush, PointF center, float outerRadius, float innerRadius)
		{
			// Ten vertices alternate between the outer and inner radius and step by 36 degrees
			// (pi/5), giving a five-pointed star. Starting at -pi/2 puts the first tip straight
			// up, because screen Y grows downward: i = 0 lands at (center.X, center.Y -
			// outerRadius).
			var points = new PointF[10];
			double angle = -Math.PI / 2;
			for (int i = 0; i < points.Length; i++)
			{
				var radius = i % 2 == 0 ? outerRadius : innerRadius;
				points[i] = new PointF(
					center.X + (float)(Math.Cos(angle) * radius),
					center.Y + (float)(Math.Sin(angle) * radius));
				angle += Math.PI / 5;
			}
			g.FillPolygon(brush, points);
		}

		private void OnLanguageChanged(object sender, EventArgs e)
		{
			ApplyLocalization();
		}

		private void ApplyLocalization()
		{
			if (_applyingLocalization)
				return;

			_applyingLocalization = true;

			Text = LocalizationService.GetString("ElementGateway_FormTitle");
			lblTitle.Text = LocalizationService.GetString("ElementGateway_Title");
			lblSubtitle.Text = LocalizationService.GetString("ElementGateway_Subtitle");
			lblLoadTitle.Text = LocalizationService.GetString("ElementGateway_LoadTitle");
			lblLoadHint.Text = LocalizationService.GetString("ElementGateway_LoadHint");
			btnLoadProfile.Text = LocalizationService.GetString("ElementGateway_LoadButton");
			lblAssessTitle.Text = LocalizationService.GetString("ElementGateway_AssessTitle");
			lblAssessHint.Text = LocalizationService.GetString("ElementGateway_AssessHint");
			btnRunAssessment.Text = LocalizationService.GetString("ElementGateway_AssessButton");
			lblPickTitle.Text = LocalizationService.GetString("ElementGateway_PickTitle");
			lblPickHint.Text = LocalizationService.GetString("ElementGateway_PickHint");
			btnFire.Text = LocalizationService.GetString("ElementGateway_Fire");
			btnWater.Text = LocalizationService.GetString("ElementGateway_Water");
			btnAir.Text = LocalizationService.GetString("ElementGateway_Air");
			btnEarth.Text = LocalizationService.GetString("ElementGateway_Earth");
			btnSpirit.Text = LocalizationService.GetString("ElementGateway_Spirit");
			btnExit.Text = LocalizationService.GetString("ElementGateway_Exit");
			lblDeck.Text = LocalizationService.GetString("ElementGateway_DeckLabel");

			if (cmbDeck != null)
			{
				// The item list is rebuilt so the deck names follow the language. Restoring the
				// previous index, or 0 when none was selected, keeps the user's deck. Setting
				// SelectedIndex raises cmbDeck_SelectedIndexChanged when the index changes, which
				// rewrites _deck and PreferredDeck to match.
				var prev = cmbDeck.SelectedIndex;
				cmbDeck.Items.Clear();
				cmbDeck.Items.AddRange(new object[] {
					LocalizationService.GetString("ElementGateway_DeckGoldenDawn"),
					LocalizationService.GetString("ElementGateway_DeckRiderWaite"),
					"Thoth"
				});
				cmbDeck.SelectedIndex = prev < 0 ? 0 : prev;
			}

			_applyingLocalization = false;
		}

		private void StyleButton(Button b, bool isPrimary)
		{
			b.FlatStyle = FlatStyle.Flat;
			b.FlatAppearance.BorderSize = 1;
			b.FlatAppearance.BorderColor = WorkbenchTheme.AccentMuted;
			// Primary buttons take the header colour so they stand out from the card background.
			b.BackColor = isPrimary ? WorkbenchTheme.HeaderBg : WorkbenchTheme.CardBg;
			b.ForeColor = WorkbenchTheme.Fg;
			b.Font = WorkbenchTheme.UiFont;
		}

		private void cmbDeck_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 1 gives RiderWaite and index 2 gives Thoth. Every other index, including -1
			// when nothing is selected, falls back to GoldenDawn.
			if (cmbDeck.SelectedIndex == 1) _deck = DeckId.RiderWaite;
			else if (cmbDeck.SelectedIndex == 2) _deck = DeckId.Thoth;
			else _deck = DeckId.GoldenDawn;

			_bundle.Settings = _bundle.Settings ?? new ProfileBundleSettings();
			switch (_deck)
			{
				case DeckId.RiderWaite:
					_bundle.Settings.PreferredDeck = "RiderWaite";
					break;
				case DeckId.Thoth:
					_bundle.Settings.PreferredDeck = "Thoth";
					break;
				default:
					_bundle.Settings.PreferredDeck = "GoldenDawn";
					break;
			}
		}

		private void ClearLoadedProfileState()
		{
			// Drops everything from a previously loaded profile, keeping only the deck choice.
			// This stops an assessment or a direct pick from carrying over another profile's user
			// or persona.
			_bundle = new ProfileBundle();
			_bundle.Settings = new ProfileBundleSettings();
			_bundle.Settings.PreferredDeck = GetPreferredDeckName();
			ProfileStorage.ClearMemory();
		}

		private void StyleElementButton(Button b)
		{
			b.FlatStyle = FlatStyle.Flat;
			b.FlatAppearance.BorderSize = 1;
			b.FlatAppearance.BorderColor = WorkbenchTheme.AccentMuted;
			b.BackColor = WorkbenchTheme.CardBg;
			b.ForeColor = WorkbenchTheme.Fg;
			// The theme's shared 10.5 pt regular UI font, so a theme switch makes no new Font.
			b.Font = WorkbenchTheme.SubtitleFont;
		}

		private void btnLoadProfile_Click(object sender, EventArgs e)
		{
			using (var ofd = new OpenFileDialog())
			{
				ofd.Title = LocalizationService.GetString("ElementGateway_LoadDialogTitle");
				ofd.Filter = LocalizationService.GetString("ElementGateway_LoadDialogFilter");
				ofd.Multiselect = false;

				if (ofd.ShowDialog(this) != DialogResult.OK)
					return;

				string passphrase = null;
				// A passphrase is asked for only when the file is recognised as encrypted.
				// Cancelling the prompt aborts the load and leaves the current state unchanged.
				if (ProfileBundleStorage.IsEncryptedBundle(ofd.FileName) &&
					!ProfileBundlePassphraseDialog.TryPromptForImport(this, out passphrase))
				{
					return;
				}

				// The loaded bundle is completed the same way OpenWorkbenchFor completes _bundle,
				// then becomes the form's bundle. Its saved deck drives the combo.
				var bundle = ProfileBundleStorage.LoadFromPath(ofd.FileName, passphrase) ?? new ProfileBundle();
				bundle.User = bundle.User ?? new UserProfile();
				if (bundle.User.Id == Guid.Empty) bundle.User.Id = Guid.NewGuid();

				bundle.Persona = bundle.Persona
					?? PersonaBuilder.Build(bundle.User)
					?? new PersonaProfile();

				bundle.Settings = bundle.Settings ?? new ProfileBundleSettings();

				_bundle = bundle;
				_deck = ParseDeck(_bundle.Settings.PreferredDeck);
				SetDeckCombo(_deck);

				// When no element can be resolved from the bundle, the workbench still opens with
				// Element.None. This path skips OpenWorkbenchFor, so SelectedElement and the
				// stored gateway fields are not updated.
				if (!TryLaunchWorkbenchFromBundle(_bundle))
				{
					var wb = new MainWorkbenchForm(BuildWorkbenchContext(_bundle, Element.None));
					wb.Show();
					Hide();
				}
			}
		}

		private void btnRunAssessment_Click(object sender, EventArgs e)
		{
			// The loaded state is cleared before the assessment form opens. The assessment form
			// receives this form, so it can hand a result back through a public member such as
			// OpenWorkbenchFor.
			ClearLoadedProfileState();
			var assess = new ElementAssessmentForm(this);
			assess.Show();
			Hide();
		}

		private void Element_Click(object sender, EventArgs e)
		{
			// Clears first so the fresh bundle only carries the deck. A sender that matches no
			// element button opens the workbench with Element.None.
			ClearLoadedProfileState();

			if (sender == btnFire) SelectedElement = Element.Fire;
			else if (sender == btnWater) SelectedElement = Element.Water;
			else if (sender == btnAir) SelectedElement = Element.Air;
			else if (sender == btnEarth) SelectedElement = Element.Earth;
			else if (sender == btnSpirit) SelectedElement = Element.Spirit;
			else SelectedElement = Element.None;

			OpenWorkbenchFor(SelectedElement);
		}

		private void ElementSelectionForm_Load(object sender, EventArgs e)
		{
			FormUtils.CenterFormOnScreen(this);
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void themeToggle_Toggled(object sender, EventArgs e)
		{
			if (_applyingTheme) return;
			// Checked means Light and unchecked means Dark. The form is then re-themed at once.
			WorkbenchTheme.SetMode(themeToggle.Checked ? WorkbenchThemeMode.Light : WorkbenchThemeMode.Dark);
			ApplyTheme();
		}

		/// <summary>
		/// The load card (96 px) and the assess card (91 px) dock at the top of pnlCard, and the
		/// pick card fills the remaining 455 - 187 = 268 px. The designer texts here are replaced
		/// by ApplyLocalization in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pnlHeader = new Panel();
			this.themeToggle = new ThemeToggle();
			this.btnExit = new Button();
			this.lblSubtitle = new Label();
			this.lblTitle = new Label();
			this.pnlCard = new Panel();
			this.pnlPickCard = new Panel();
			this.btnSpirit = new Button();
			this.btnEarth = new Button();
			this.btnAir = new Button();
			this.btnWater = new Button();
			this.btnFire = new Button();
			this.lblPickHint = new Label();
			this.lblPickTitle = new Label();
			this.pnlAssessCard = new Panel();
			this.btnRunAssessment = new Button();
			this.picTwgeLogo = new PictureBox();
			this.lblAssessHint = new Label();
			this.lblAssessTitle = new Label();
			this.pnlLoadCard = new Panel();
			this.btnLoadProfile = new Button();
			this.lblLoadHint = new Label();
			this.lblLoadTitle = new Label();
			this.cmbDeck = new ComboBox();
			this.lblDeck = new Label();
			this.pnlHeader.SuspendLayout();
			this.pnlCard.SuspendLayout();
			this.pnlPickCard.SuspendLayout();
			this.pnlAssessCard.SuspendLayout();
			((ISupportInitialize)this.picTwgeLogo).BeginInit();
			this.pnlLoadCard.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.themeToggle);
			this.pnlHeader.Controls.Add(this.btnExit);
			this.pnlHeader.Controls.Add(this.lblSubtitle);
			this.pnlHeader.Controls.Add(this.lblTitle);
			this.pnlHeader.Dock = DockStyle.Top;
			this.pnlHeader.Location = new Point(0, 0);
			this.pnlHeader.Margin = new Padding(2, 2, 2, 2);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Padding = new Padding(14, 11, 14, 10);
			this.pnlHeader.Size = new Size(675, 72);
			this.pnlHeader.TabIndex = 0;
			// 
			// themeToggle
			// 
			this.themeToggle.Checked = false;
			this.themeToggle.Cursor = Cursors.Hand;
			this.themeToggle.Location = new Point(537, 46);
			this.themeToggle.Margin = new Padding(2, 2, 2, 2);
			this.themeToggle.Name = "themeToggle";
			this.themeToggle.Size = new Size(85, 20);
			this.themeToggle.TabIndex = 1;
			this.themeToggle.Toggled += new EventHandler(this.themeToggle_Toggled);
			// 
			// btnExit
			// 
			this.btnExit.Location = new Point(537, 10);
			this.btnExit.Margin = new Padding(2, 2, 2, 2);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(85, 31);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "⏻ Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new EventHandler(this.btnExit_Click);
			// 
			// lblSubtitle
			// 
			this.lblSubtitle.Dock = DockStyle.Top;
			this.lblSubtitle.Location = new Point(14, 39);
			this.lblSubtitle.Margin = new Padding(2, 0, 2, 0);
			this.lblSubtitle.Name = "lblSubtitle";
			this.lblSubtitle.Size = new Size(647, 20);
			this.lblSubtitle.TabIndex = 1;
			this.lblSubtitle.Text = "Load a profile, run assessment if needed, or choose the gateway element directly.";
			this.lblSubtitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblTitle
			// 
			this.lblTitle.Dock = DockStyle.Top;
			this.lblTitle.Location = new Point(14, 11);
			this.lblTitle.Margin = new Padding(2, 0, 2, 0);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(647, 28);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Element Gateway";
			this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnlCard
			// 
			this.pnlCard.Controls.Add(this.pnlPickCard);
			this.pnlCard.Controls.Add(this.pnlAssessCard);
			this.pnlCard.Controls.Add(this.pnlLoadCard);
			this.pnlCard.Location = new Point(14, 88);
			this.pnlCard.Margin = new Padding(2, 2, 2, 2);
			this.pnlCard.Name = "pnlCard";
			this.pnlCard.Size = new Size(648, 455);
			this.pnlCard.TabIndex = 1;
			// 
			// pnlPickCard
			// 
			this.pnlPickCard.Controls.Add(this.btnSpirit);
			this.pnlPickCard.Controls.Add(this.btnEarth);
			this.pnlPickCard.Controls.Add(this.btnAir);
			this.pnlPickCard.Controls.Add(this.btnWater);
			this.pnlPickCard.Controls.Add(this.btnFire);
			this.pnlPickCard.Controls.Add(this.lblPickHint);
			this.pnlPickCard.Controls.Add(this.lblPickTitle);
			this.pnlPickCard.Dock = DockStyle.Fill;
			this.pnlPickCard.Location = new Point(0, 187);
			this.pnlPickCard.Margin = new Padding(2, 2, 2, 2);
			this.pnlPickCard.Name = "pnlPickCard";
			this.pnlPickCard.Padding = new Padding(12, 13, 12, 13);
			this.pnlPickCard.Size = new Size(648, 268);
			this.pnlPickCard.TabIndex = 2;
			// 
			// btnSpirit
			// 
			this.btnSpirit.Location = new Point(12, 179);
			this.btnSpirit.Margin = new Padding(2, 2, 2, 2);
			this.btnSpirit.Name = "btnSpirit";
			this.btnSpirit.Size = new Size(308, 47);
			this.btnSpirit.TabIndex = 6;
			this.btnSpirit.Text = "✨ Spirit — Unity / Integration";
			this.btnSpirit.UseVisualStyleBackColor = true;
			this.btnSpirit.Click += new EventHandler(this.Element_Click);
			// 
			// btnEarth
			// 
			this.btnEarth.Location = new Point(328, 124);
			this.btnEarth.Margin = new Padding(2, 2, 2, 2);
			this.btnEarth.Name = "btnEarth";
			this.btnEarth.Size = new Size(308, 47);
			this.btnEarth.TabIndex = 5;
			this.btnEarth.Text = "🌍 Earth — Action / Deed";
			this.btnEarth.UseVisualStyleBackColor = true;
			this.btnEarth.Click += new EventHandler(this.Element_Click);
			// 
			// btnAir
			// 
			this.btnAir.Location = new Point(12, 124);
			this.btnAir.Margin = new Padding(2, 2, 2, 2);
			this.btnAir.Name = "btnAir";
			this.btnAir.Size = new Size(308, 47);
			this.btnAir.TabIndex = 4;
			this.btnAir.Text = "🌬 Air — Speech / Logos";
			this.btnAir.UseVisualStyleBackColor = true;
			this.btnAir.Click += new EventHandler(this.Element_Click);
			// 
			// btnWater
			// 
			this.btnWater.Location = new Point(328, 68);
			this.btnWater.Margin = new Padding(2, 2, 2, 2);
			this.btnWater.Name = "btnWater";
			this.btnWater.Size = new Size(308, 47);
			this.btnWater.TabIndex = 3;
			this.btnWater.Text = "💧 Water — Feeling / Care";
			this.btnWater.UseVisualStyleBackColor = true;
			this.btnWater.Click += new EventHandler(this.Element_Click);
			// 
			// btnFire
			// 
			this.btnFire.Location = new Point(12, 68);
			this.btnFire.Margin = new Padding(2, 2, 2, 2);
			this.btnFire.Name = "btnFire";
			this.btnFire.Size = new Size(308, 47);
			this.btnFire.TabIndex = 2;
			this.btnFire.Text = "🔥 Fire — Thought / Origination";
			this.btnFire.UseVisualStyleBackColor = true;
			this.btnFire.Click += new EventHandler(this.Element_Click);
			// 
			// lblPickHint
			// 
			this.lblPickHint.Dock = DockStyle.Top;
			this.lblPickHint.Location = new Point(12, 34);
			this.lblPickHint.Margin = new Padding(2, 0, 2, 0);
			this.lblPickHint.Name = "lblPickHint";
			this.lblPickHint.Size = new Size(624, 18);
			this.lblPickHint.TabIndex = 1;
			this.lblPickHint.Text = "Choose directly to enter the workbench.";
			this.lblPickHint.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPickTitle
			// 
			this.lblPickTitle.Dock = DockStyle.Top;
			this.lblPickTitle.Location = new Point(12, 13);
			this.lblPickTitle.Margin = new Padding(2, 0, 2, 0);
			this.lblPickTitle.Name = "lblPickTitle";
			this.lblPickTitle.Size = new Size(624, 21);
			this.lblPickTitle.TabIndex = 0;
			this.lblPickTitle.Text = "3) Choose the Element Gate (if already known)";
			this.lblPickTitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnlAssessCard
			// 
			this.pnlAssessCard.Controls.Add(this.btnRunAssessment);
			this.pnlAssessCard.Controls.Add(this.picTwgeLogo);
			this.pnlAssessCard.Controls.Add(this.lblAssessHint);
			this.pnlAssessCard.Controls.Add(this.lblAssessTitle);
			this.pnlAssessCard.Dock = DockStyle.Top;
			this.pnlAssessCard.Location = new Point(0, 96);
			this.pnlAssessCard.Margin = new Padding(2, 2, 2, 2);
			this.pnlAssessCard.Name = "pnlAssessCard";
			this.pnlAssessCard.Padding = new Padding(12, 13, 12, 13);
			this.pnlAssessCard.Size = new Size(648, 91);
			this.pnlAssessCard.TabIndex = 1;
			// 
			// btnRunAssessment
			// 
			this.btnRunAssessment.Location = new Point(12, 58);
			this.btnRunAssessment.Margin = new Padding(2, 2, 2, 2);
			this.btnRunAssessment.Name = "btnRunAssessment";
			this.btnRunAssessment.Size = new Size(240, 28);
			this.btnRunAssessment.TabIndex = 2;
			this.btnRunAssessment.Text = "Run Element Assessment";
			this.btnRunAssessment.UseVisualStyleBackColor = true;
			this.btnRunAssessment.Click += new EventHandler(this.btnRunAssessment_Click);
			// 
			// picTwgeLogo
			// 
			this.picTwgeLogo.Image = Properties.Resources.tgwe_logo;
			this.picTwgeLogo.Location = new Point(524, 0);
			this.picTwgeLogo.Margin = new Padding(2, 2, 2, 2);
			this.picTwgeLogo.Name = "picTwgeLogo";
			this.picTwgeLogo.Size = new Size(85, 91);
			this.picTwgeLogo.SizeMode = PictureBoxSizeMode.Zoom;
			this.picTwgeLogo.TabIndex = 7;
			this.picTwgeLogo.TabStop = false;
			// 
			// lblAssessHint
			// 
			this.lblAssessHint.Dock = DockStyle.Top;
			this.lblAssessHint.Location = new Point(12, 34);
			this.lblAssessHint.Margin = new Padding(2, 0, 2, 0);
			this.lblAssessHint.Name = "lblAssessHint";
			this.lblAssessHint.Size = new Size(624, 18);
			this.lblAssessHint.TabIndex = 1;
			this.lblAssessHint.Text = "This is not redundant: it measures resonance when the element gate is uncertain.";
			this.lblAssessHint.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblAssessTitle
			// 
			this.lblAssessTitle.Dock = DockStyle.Top;
			this.lblAssessTitle.Location = new Point(12, 13);
			this.lblAssessTitle.Margin = new Padding(2, 0, 2, 0);
			this.lblAssessTitle.Name = "lblAssessTitle";
			this.lblAssessTitle.Size = new Size(624, 21);
			this.lblAssessTitle.TabIndex = 0;
			this.lblAssessTitle.Text = "2) Run Assessment (if dominant element is unknown)";
			this.lblAssessTitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnlLoadCard
			// 
			this.pnlLoadCard.Controls.Add(this.btnLoadProfile);
			this.pnlLoadCard.Controls.Add(this.lblLoadHint);
			this.pnlLoadCard.Controls.Add(this.lblLoadTitle);
			this.pnlLoadCard.Controls.Add(this.cmbDeck);
			this.pnlLoadCard.Controls.Add(this.lblDeck);
			this.pnlLoadCard.Dock = DockStyle.Top;
			this.pnlLoadCard.Location = new Point(0, 0);
			this.pnlLoadCard.Margin = new Padding(2, 2, 2, 2);
			this.pnlLoadCard.Name = "pnlLoadCard";
			this.pnlLoadCard.Padding = new Padding(12, 13, 12, 13);
			this.pnlLoadCard.Size = new Size(648, 96);
			this.pnlLoadCard.TabIndex = 0;
			// 
			// btnLoadProfile
			// 
			this.btnLoadProfile.Location = new Point(12, 60);
			this.btnLoadProfile.Margin = new Padding(2, 2, 2, 2);
			this.btnLoadProfile.Name = "btnLoadProfile";
			this.btnLoadProfile.Size = new Size(165, 28);
			this.btnLoadProfile.TabIndex = 2;
			this.btnLoadProfile.Text = "Load Profile (.json)";
			this.btnLoadProfile.UseVisualStyleBackColor = true;
			this.btnLoadProfile.Click += new EventHandler(this.btnLoadProfile_Click);
			// 
			// lblLoadHint
			// 
			this.lblLoadHint.Dock = DockStyle.Top;
			this.lblLoadHint.Location = new Point(12, 34);
			this.lblLoadHint.Margin = new Padding(2, 0, 2, 0);
			this.lblLoadHint.Name = "lblLoadHint";
			this.lblLoadHint.Size = new Size(624, 18);
			this.lblLoadHint.TabIndex = 1;
			this.lblLoadHint.Text = "Load a saved JSON bundle so birth/location data does not need to be retyped.";
			this.lblLoadHint.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblLoadTitle
			// 
			this.lblLoadTitle.Dock = DockStyle.Top;
			this.lblLoadTitle.Location = new Point(12, 13);
			this.lblLoadTitle.Margin = new Padding(2, 0, 2, 0);
			this.lblLoadTitle.Name = "lblLoadTitle";
			this.lblLoadTitle.Size = new Size(624, 21);
			this.lblLoadTitle.TabIndex = 0;
			this.lblLoadTitle.Text = "1) Load Profile";
			this.lblLoadTitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmbDeck
			// 
			this.cmbDeck.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbDeck.FormattingEnabled = true;
			this.cmbDeck.Items.AddRange(new object[] {
				"Golden Dawn",
				"Rider-Waite"});
			this.cmbDeck.Location = new Point(451, 60);
			this.cmbDeck.Margin = new Padding(2, 2, 2, 2);
			this.cmbDeck.Name = "cmbDeck";
			this.cmbDeck.Size = new Size(158, 21);
			this.cmbDeck.TabIndex = 21;
			this.cmbDeck.SelectedIndexChanged += new EventHandler(this.cmbDeck_SelectedIndexChanged);
			// 
			// lblDeck
			// 
			this.lblDeck.Location = new Point(413, 59);
			this.lblDeck.Margin = new Padding(2, 0, 2, 0);
			this.lblDeck.Name = "lblDeck";
			this.lblDeck.Size = new Size(33, 18);
			this.lblDeck.TabIndex = 20;
			this.lblDeck.Text = "Deck:";
			this.lblDeck.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ElementSelectionForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(675, 569);
			this.Controls.Add(this.pnlCard);
			this.Controls.Add(this.pnlHeader);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Margin = new Padding(2, 2, 2, 2);
			this.MaximizeBox = false;
			this.Name = "ElementSelectionForm";
			this.Text = "LorviVan — Element Gateway";
			this.Load += new EventHandler(this.ElementSelectionForm_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlCard.ResumeLayout(false);
			this.pnlPickCard.ResumeLayout(false);
			this.pnlAssessCard.ResumeLayout(false);
			((ISupportInitialize)this.picTwgeLogo).EndInit();
			this.pnlLoadCard.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
