/*
 * Shows a fixed-size modal about dialog with a header, a scrollable read-only body and a bottom
 * panel holding the close button. The constructor builds the controls, fills their text from the
 * localization service and then applies shared theme colors and fonts. It also subscribes to the
 * service's language-changed event so texts refresh while the dialog is open, and Dispose removes
 * that subscription.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;


namespace LorviVan.UI
{
    public class AboutDialog : Form
    {
        private Panel pnlHeader;
        private Label lblHeaderTitle;
        private Label lblHeaderSubtitle;
        private Label lblMemberOf;

        private Panel pnlContent;
        private RichTextBox rtbBody;

        private Panel pnlBottom;
        private Button btnClose;
        private IContainer components;
        private PictureBox picOwgnFlag;
        private PictureBox picTwgeLogo;
        private RichTextBox rtbWeb;

        /// <summary>
        /// InitializeComponent must run first, since ApplyLocalization and ApplyTheme write to
        /// controls that are null until it creates them.
        /// </summary>
        public AboutDialog()
        {
            InitializeComponent();
            ApplyLocalization();
            // The event is static, so this handler keeps the dialog reachable until Dispose
            // detaches it.
            LorviVan.Services.LocalizationService.LanguageChanged += OnLanguageChanged;
            AcceptButton = btnClose;
            CancelButton = btnClose;
            // Make hyperlinks work without being editors
            rtbBody.LinkClicked += (s, e) =>
            {
                // Any exception from launching the link is discarded, so a link that cannot open
                // leaves the dialog unchanged.
                try { Process.Start(e.LinkText); } catch { /* ignore */ }
            };
            // Make hyperlinks work without being editors
            rtbWeb.LinkClicked += (s, e) =>
            {
                try { Process.Start(e.LinkText); } catch { /* ignore */ }
            };

            ApplyTheme();
        }

        /// <summary>
        /// Right-aligns the close button 14 pixels from the panel edge and centers it vertically.
        /// With a 519 by 149 panel and an 86 by 39 button, it lands at left 419, top 55.
        /// </summary>
        private void LayoutBottom()
        {
            btnClose.Left = pnlBottom.ClientSize.Width - btnClose.Width - 14;
            btnClose.Top = (pnlBottom.ClientSize.Height - btnClose.Height) / 2;
        }

        private void ApplyTheme()
        {
            BackColor = Workbench.WorkbenchTheme.Bg;
            ForeColor = Workbench.WorkbenchTheme.Fg;
            Font = Workbench.WorkbenchTheme.UiFont;

            pnlHeader.BackColor = Workbench.WorkbenchTheme.HeaderBg;
            lblHeaderTitle.ForeColor = Workbench.WorkbenchTheme.Fg;
            lblHeaderTitle.Font = Workbench.WorkbenchTheme.TitleFont;

            lblHeaderSubtitle.ForeColor = Workbench.WorkbenchTheme.FgMuted;
            lblHeaderSubtitle.Font = Workbench.WorkbenchTheme.SubtitleFont;

            lblMemberOf.ForeColor = Workbench.WorkbenchTheme.FgMuted;
            lblMemberOf.Font = Workbench.WorkbenchTheme.UiFont;

            pnlContent.BackColor = Workbench.WorkbenchTheme.Bg;

            rtbBody.BackColor = Workbench.WorkbenchTheme.Bg;
            rtbBody.ForeColor = Workbench.WorkbenchTheme.Fg;
            rtbBody.Font = Workbench.WorkbenchTheme.UiFont;

            rtbWeb.BackColor = Workbench.WorkbenchTheme.Bg;
            rtbWeb.ForeColor = Workbench.WorkbenchTheme.Fg;
            rtbWeb.Font = Workbench.WorkbenchTheme.UiFont;

            pnlBottom.BackColor = Workbench.WorkbenchTheme.CardBg;

            // FlatAppearance border settings only take effect while FlatStyle is Flat.
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.FlatAppearance.BorderSize = 1;
            btnClose.FlatAppearance.BorderColor = Workbench.WorkbenchTheme.AccentMuted;
            btnClose.BackColor = Workbench.WorkbenchTheme.HeaderBg;
            btnClose.ForeColor = Workbench.WorkbenchTheme.Fg;
            btnClose.Font = Workbench.WorkbenchTheme.UiFont;

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                LorviVan.Services.LocalizationService.LanguageChanged -= OnLanguageChanged;
            }
            base.Dispose(disposing);
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            ApplyLocalization();
        }

        /// <summary>
        /// Runs at construction and on each language change. It reads every text again by key, and
        /// the window caption and header title share one key.
        /// </summary>
        private void ApplyLocalization()
        {
            Text = LorviVan.Services.LocalizationService.GetString("About_Title");
            lblHeaderTitle.Text = Services.LocalizationService.GetString("About_Title");
            lblHeaderSubtitle.Text = Services.LocalizationService.GetString("About_Subtitle");
            lblMemberOf.Text = Services.LocalizationService.GetString("About_MemberOf");
            btnClose.Text = Services.LocalizationService.GetString("About_Close");
            rtbBody.Text = Services.LocalizationService.GetString("About_Body");
        }
        
        /// <summary>
        /// Docked controls are laid out from the last added to the first. So the header, added
        /// last, claims the top, the bottom panel takes the bottom, and the content panel fills the
        /// space between them.
        /// </summary>
        private void InitializeComponent()
        {
            pnlHeader = new Panel();
            rtbWeb = new RichTextBox();
            picTwgeLogo = new PictureBox();
            lblHeaderTitle = new Label();
            lblHeaderSubtitle = new Label();
            lblMemberOf = new Label();
            pnlContent = new Panel();
            rtbBody = new RichTextBox();
            pnlBottom = new Panel();
            picOwgnFlag = new PictureBox();
            btnClose = new Button();
            pnlHeader.SuspendLayout();
            ((ISupportInitialize)picTwgeLogo).BeginInit();
            pnlContent.SuspendLayout();
            pnlBottom.SuspendLayout();
            ((ISupportInitialize)picOwgnFlag).BeginInit();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(rtbWeb);
            pnlHeader.Controls.Add(picTwgeLogo);
            pnlHeader.Controls.Add(lblHeaderTitle);
            pnlHeader.Controls.Add(lblHeaderSubtitle);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new System.Drawing.Point(0, 0);
            pnlHeader.Margin = new Padding(4);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Padding = new Padding(19, 17, 19, 17);
            pnlHeader.Size = new System.Drawing.Size(519, 114);
            pnlHeader.TabIndex = 0;
            // 
            // rtbWeb
            // 
            rtbWeb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtbWeb.BorderStyle = BorderStyle.None;
            rtbWeb.Location = new System.Drawing.Point(24, 77);
            rtbWeb.Margin = new Padding(4);
            rtbWeb.Name = "rtbWeb";
            rtbWeb.ReadOnly = true;
            rtbWeb.Size = new System.Drawing.Size(278, 23);
            rtbWeb.TabIndex = 9;
            rtbWeb.Text = "https://lumenpath.example";
            // 
            // picTwgeLogo
            // 
            picTwgeLogo.Image = (System.Drawing.Image)LorviVan.Properties.Resources.tgwe_logo;
            picTwgeLogo.Location = new System.Drawing.Point(408, 12);
            picTwgeLogo.Name = "picTwgeLogo";
            picTwgeLogo.Size = new System.Drawing.Size(99, 88);
            picTwgeLogo.SizeMode = PictureBoxSizeMode.Zoom;
            picTwgeLogo.TabIndex = 8;
            picTwgeLogo.TabStop = false;
            // 
            // lblHeaderTitle
            // 
            lblHeaderTitle.AutoSize = true;
            lblHeaderTitle.Location = new System.Drawing.Point(19, 15);
            lblHeaderTitle.Margin = new Padding(4, 0, 4, 0);
            lblHeaderTitle.Name = "lblHeaderTitle";
            lblHeaderTitle.Size = new System.Drawing.Size(81, 16);
            lblHeaderTitle.TabIndex = 0;
            lblHeaderTitle.Text = "About / Help";
            // 
            // lblHeaderSubtitle
            // 
            lblHeaderSubtitle.AutoSize = true;
            lblHeaderSubtitle.Location = new System.Drawing.Point(21, 54);
            lblHeaderSubtitle.Margin = new Padding(4, 0, 4, 0);
            lblHeaderSubtitle.Name = "lblHeaderSubtitle";
            lblHeaderSubtitle.Size = new System.Drawing.Size(281, 16);
            lblHeaderSubtitle.TabIndex = 1;
            lblHeaderSubtitle.Text = "Disclaimer • Expectations • License • Support";
            // 
            // lblMemberOf
            // 
            lblMemberOf.AutoSize = true;
            lblMemberOf.Location = new System.Drawing.Point(144, 13);
            lblMemberOf.Margin = new Padding(4, 0, 4, 0);
            lblMemberOf.Name = "lblMemberOf";
            lblMemberOf.Size = new System.Drawing.Size(234, 16);
            lblMemberOf.TabIndex = 2;
            lblMemberOf.Text = "A member of Silverbrook Collective";
            // 
            // pnlContent
            // 
            pnlContent.Controls.Add(rtbBody);
            pnlContent.Dock = DockStyle.Fill;
            pnlContent.Location = new System.Drawing.Point(0, 114);
            pnlContent.Margin = new Padding(4);
            pnlContent.Name = "pnlContent";
            pnlContent.Padding = new Padding(21, 20, 21, 20);
            pnlContent.Size = new System.Drawing.Size(519, 321);
            pnlContent.TabIndex = 1;
            // 
            // rtbBody
            // 
            rtbBody.BorderStyle = BorderStyle.None;
            rtbBody.Dock = DockStyle.Fill;
            rtbBody.HideSelection = false;
            rtbBody.Location = new System.Drawing.Point(21, 20);
            rtbBody.Margin = new Padding(4);
            rtbBody.Name = "rtbBody";
            rtbBody.ReadOnly = true;
            rtbBody.ScrollBars = RichTextBoxScrollBars.Vertical;
            rtbBody.Size = new System.Drawing.Size(477, 281);
            rtbBody.TabIndex = 0;
            rtbBody.Text = "";
            // 
            // pnlBottom
            // 
            pnlBottom.Controls.Add(picOwgnFlag);
            pnlBottom.Controls.Add(btnClose);
            pnlBottom.Controls.Add(lblMemberOf);
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Location = new System.Drawing.Point(0, 435);
            pnlBottom.Margin = new Padding(4);
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Padding = new Padding(19, 17, 19, 17);
            pnlBottom.Size = new System.Drawing.Size(519, 149);
            pnlBottom.TabIndex = 2;
            // 
            // picOwgnFlag
            // 
            picOwgnFlag.Image = (System.Drawing.Image)LorviVan.Properties.Resources.ogwn_flag;
            picOwgnFlag.Location = new System.Drawing.Point(178, 38);
            picOwgnFlag.Name = "picOwgnFlag";
            picOwgnFlag.Size = new System.Drawing.Size(166, 99);
            picOwgnFlag.SizeMode = PictureBoxSizeMode.Zoom;
            picOwgnFlag.TabIndex = 9;
            picOwgnFlag.TabStop = false;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Location = new System.Drawing.Point(420, 98);
            btnClose.Margin = new Padding(4);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(86, 39);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // AboutDialog
            // 
            AcceptButton = btnClose;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(519, 584);
            Controls.Add(pnlContent);
            Controls.Add(pnlBottom);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About / Help";
            pnlHeader.ResumeLayout(false);
            pnlHeader.PerformLayout();
            ((ISupportInitialize)picTwgeLogo).EndInit();
            pnlContent.ResumeLayout(false);
            pnlBottom.ResumeLayout(false);
            pnlBottom.PerformLayout();
            ((ISupportInitialize)picOwgnFlag).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Empty; clicking still closes the modal dialog because the button's DialogResult is OK.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {

        }
    }
}
