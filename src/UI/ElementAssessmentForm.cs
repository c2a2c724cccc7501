/*
 * Runs a one-question-at-a-time element questionnaire. It loads the localized questions, draws the
 * current one as radio buttons, and stores each pick by question position in a parallel list of
 * nullable indexes. On the last Next, the stored picks become answer options for the assessment
 * engine, and a summary dialog is shown. Confirming it opens the workbench for the dominant
 * element, either through the gateway form or in a new main window; Back on the first question
 * returns to the gateway. Two flags record which exit was taken, so the closing handler re-shows
 * the gateway only when the window is closed another way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorviVan.Engine;
using LorviVan.Entities;
using LorviVan.Services;
using LorviVan.Utils;
using LorviVan.UI.Workbench;

namespace LorviVan.UI
{
    public class ElementAssessmentForm : Form
    {
        private readonly ElementAssessmentEngine _engine = new ElementAssessmentEngine();
        /// <summary>
        /// May be null when the parameterless constructor is used; then Back is disabled on the
        /// first question, and finishing opens a new MainWorkbenchForm instead.
        /// </summary>
        private readonly ElementSelectionForm _gateway;
        private List<AssessmentQuestion> _questions;
        /// <summary>
        /// Holds one slot per question, where null means unanswered. It is sized once from the
        /// question count at construction and never resized, and slot i is read against
        /// _questions[i] purely by position.
        /// </summary>
        private readonly List<int?> _selectedAnswerIndices;
        private int _currentQuestionIndex;
        /// <summary>
        /// This flag and _returningToGateway are set just before the form closes itself, so the
        /// FormClosing handler knows not to re-show the gateway.
        /// </summary>
        private bool _navigatingForward;
        private bool _returningToGateway;

        private IContainer components;
        private Panel pnlHeader;
        private Label lblTitle;
        private Label lblSubtitle;
        private Panel pnlCard;
        private Label lblProgress;
        private ProgressBar prgProgress;
        private Label lblQuestion;
        private GroupBox grpAnswers;
        private Button btnBack;
        private Button btnNext;

        public ElementAssessmentForm() : this(null) { }

        public ElementAssessmentForm(ElementSelectionForm gateway)
        {
            _gateway = gateway;
            _questions = ElementQuestionBank.GetLocalizedQuestions();
            // The answer list must exist before the first render, which indexes it with
            // _currentQuestionIndex.
            _selectedAnswerIndices = Enumerable.Repeat((int?)null, _questions.Count).ToList();
            // Controls are created here, so theming and localization, which write to them, must
            // come after.
            InitializeComponent();
            ApplyTheme();
            ApplyLocalization();
            // LocalizationService raises this event statically, and Dispose removes the handler
            // again.
            LocalizationService.LanguageChanged += OnLanguageChanged;
            this.FormClosing += ElementAssessmentForm_FormClosing;
        }

        private void ElementAssessmentForm_Load(object sender, EventArgs e)
        {
            FormUtils.CenterFormOnScreen(this);
            // The first question is drawn on Load, after centering, rather than in the
            // constructor.
            RenderCurrentQuestion();
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            // Reloads the localized text but keeps _selectedAnswerIndices and
            // _currentQuestionIndex. Stored answers therefore map by position onto the reloaded
            // questions. A tick on the current question is stored first, so it is not lost.
            TryCaptureSelection(out _);
            _questions = ElementQuestionBank.GetLocalizedQuestions();
            ApplyLocalization();
            RenderCurrentQuestion();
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

            pnlCard.BackColor = WorkbenchTheme.CardBg;
            lblProgress.ForeColor = WorkbenchTheme.FgMuted;
            lblQuestion.ForeColor = WorkbenchTheme.Fg;
            lblQuestion.Font = WorkbenchTheme.SectionFont;
            grpAnswers.BackColor = WorkbenchTheme.CardBg;
            grpAnswers.ForeColor = WorkbenchTheme.FgMuted;
            prgProgress.Style = ProgressBarStyle.Continuous;

            StyleButton(btnBack, isPrimary: false);
            StyleButton(btnNext, isPrimary: true);
        }

        private void StyleButton(Button button, bool isPrimary)
        {
            if (button == null) return;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 1;
            button.FlatAppearance.BorderColor = WorkbenchTheme.AccentMuted;
            button.BackColor = isPrimary ? WorkbenchTheme.HeaderBg : WorkbenchTheme.CardBg;
            button.ForeColor = WorkbenchTheme.Fg;
            button.Font = WorkbenchTheme.UiFont;
        }

        private void ApplyLocalization()
        {
            Text = LocalizationService.GetString("ElementAssessment_FormTitle");
            lblTitle.Text = LocalizationService.GetString("ElementAssessment_Title");
            lblSubtitle.Text = LocalizationService.GetString("ElementAssessment_Subtitle");
            grpAnswers.Text = LocalizationService.GetString("ElementAssessment_GroupAnswers");

            btnBack.Text = LocalizationService.GetString("ElementAssessment_ButtonBack");
            btnNext.Text = GetNextButtonLabel();
            UpdateProgressLabels();
        }

        private void RenderCurrentQuestion()
        {
            // With no questions, the card keeps the designer placeholder text and the buttons keep
            // their previous state.
            if (_questions == null || _questions.Count == 0) return;

            var question = _questions[_currentQuestionIndex];
            lblQuestion.Text = question.QuestionText ?? string.Empty;
            UpdateProgressLabels();

            // The old radio buttons are replaced in bulk while layout is suspended, and
            // ResumeLayout below applies the new layout once.
            grpAnswers.SuspendLayout();
            // The old answers are disposed, so their window handles do not pile up.
            foreach (var old in grpAnswers.Controls.Cast<Control>().ToList()) old.Dispose();
            grpAnswers.Controls.Clear();

            var selected = _selectedAnswerIndices[_currentQuestionIndex];
            for (int i = 0; i < question.Answers.Count; i++)
            {
                var answer = question.Answers[i];
                // Each option is 38 px tall and spaced 42 px apart from a top offset of 24; for
                // example, option 2 sits at 24 + 84 = 108. Tag carries the answer position that
                // TryCaptureSelection reads back, and Checked restores a stored pick when
                // revisiting.
                var option = new RadioButton
                {
                    AutoSize = false,
                    Width = grpAnswers.ClientSize.Width - 20,
                    Height = 38,
                    Left = 10,
                    Top = 24 + (i * 42),
                    Text = answer?.Text ?? string.Empty,
                    Tag = i,
                    ForeColor = WorkbenchTheme.Fg,
                    BackColor = WorkbenchTheme.CardBg,
                    Font = WorkbenchTheme.UiFont,
                    Checked = selected.HasValue && selected.Value == i
                };

                grpAnswers.Controls.Add(option);
            }

            grpAnswers.ResumeLayout();

            // On the first question, Back stays enabled only if there is a gateway to go back to.
            btnBack.Enabled = _currentQuestionIndex > 0 || _gateway != null;
            btnNext.Text = GetNextButtonLabel();
        }

        private void UpdateProgressLabels()
        {
            // Clamping total to at least 1 keeps the progress bar maximum above zero when the list
            // is null or empty. For example, index 4 of 5 questions gives "5 of 5" and a full bar.
            int total = Math.Max(1, _questions?.Count ?? 0);
            int current = Math.Min(total, _currentQuestionIndex + 1);

            lblProgress.Text = LocalizationService.Format("ElementAssessment_Progress", current, total);

            prgProgress.Minimum = 0;
            prgProgress.Maximum = total;
            prgProgress.Value = Math.Max(prgProgress.Minimum, Math.Min(total, current));
        }

        private string GetNextButtonLabel()
        {
            // The last question shows the assess label instead of Next; a null question list falls
            // through to Next.
            if (_questions != null && _currentQuestionIndex >= _questions.Count - 1)
            {
                return LocalizationService.GetString("ElementGateway_AssessButton");
            }

            return LocalizationService.GetString("ElementAssessment_ButtonNext");
        }

        /// <summary>
        /// Scans the group for the checked radio button and writes its Tag into the current
        /// question's slot. If none is checked, it returns false with -1 and leaves any stored pick
        /// untouched.
        /// </summary>
        private bool TryCaptureSelection(out int selectedIndex)
        {
            foreach (Control control in grpAnswers.Controls)
            {
                if (control is RadioButton rb && rb.Checked)
                {
                    selectedIndex = (int)rb.Tag;
                    _selectedAnswerIndices[_currentQuestionIndex] = selectedIndex;
                    return true;
                }
            }

            selectedIndex = -1;
            return false;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next requires a selection, whereas Back only saves one if present.
            if (!TryCaptureSelection(out _))
            {
                MessageBox.Show(this,
                    LocalizationService.GetString("ElementAssessment_SelectionRequiredMessage"),
                    LocalizationService.GetString("ElementAssessment_SelectionRequiredTitle"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            if (_currentQuestionIndex < _questions.Count - 1)
            {
                _currentQuestionIndex++;
                RenderCurrentQuestion();
                return;
            }

            FinishAssessment();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Persist in-progress selection before navigating away so the user can return intact.
            TryCaptureSelection(out _);

            if (_currentQuestionIndex > 0)
            {
                _currentQuestionIndex--;
                RenderCurrentQuestion();
                return;
            }

            ReturnToGateway();
        }

        /// <summary>
        /// Builds the engine input in question order, skipping unanswered slots and indexes outside
        /// a question's answer range. For example, stored picks [2, null, 0] yield answer 2 of
        /// question 0 and answer 0 of question 2.
        /// </summary>
        private void FinishAssessment()
        {
            var answerOptions = new List<AnswerOption>();

            for (int i = 0; i < _questions.Count; i++)
            {
                var chosen = _selectedAnswerIndices[i];
                if (!chosen.HasValue) continue;

                var question = _questions[i];
                if (question?.Answers == null) continue;
                if (chosen.Value < 0 || chosen.Value >= question.Answers.Count) continue;

                answerOptions.Add(question.Answers[chosen.Value]);
            }

            _engine.ApplyAnswers(answerOptions);
            var profile = _engine.GetProfile();
            var dominantElementEnum = _engine.GetDominantElement();

            using (var resultsForm = new AssessmentSummaryDialog(profile, dominantElementEnum))
            {
                // A non-OK result leaves this form open on the last question with every stored
                // answer intact, so Next can finish again.
                if (resultsForm.ShowDialog(this) != DialogResult.OK)
                {
                    // User backed out of results — return to questions.
                    return;
                }
            }

            // Navigate directly into the chosen element's wing — the assessment
            // result IS the selection, so showing a re-pick gateway would force
            // a redundant confirmation step.
            _navigatingForward = true;
            if (_gateway != null && !_gateway.IsDisposed)
            {
                _gateway.OpenWorkbenchFor(dominantElementEnum);
            }
            else
            {
                MainWorkbenchForm mainForm = new MainWorkbenchForm(dominantElementEnum);
                mainForm.Show();
            }

            // The flag above is already set, so the closing handler skips re-showing the gateway.
            this.Hide();
            this.Close();
        }

        private void ReturnToGateway()
        {
            _returningToGateway = true;

            if (_gateway != null && !_gateway.IsDisposed)
            {
                _gateway.Show();
                _gateway.BringToFront();
            }
            else
            {
                // Without a usable gateway, a fresh selection form is opened so a window remains
                // visible.
                var gwz = new ElementSelectionForm();
                gwz.Show();
                gwz.BringToFront();
            }

            this.Hide();
            this.Close();
        }

        private void ElementAssessmentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning to gateway handles its own re-show; let it run.
            if (_navigatingForward || _returningToGateway) return;

            // If the user closed via X (or any non-Back path), restore the gateway
            // so they don't end up at a desktop with no visible LorviVan window.
            if (_gateway != null && !_gateway.IsDisposed)
            {
                _gateway.Show();
                _gateway.BringToFront();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                // Unhooks the static language event so this form stops receiving language changes
                // after disposal.
                LocalizationService.LanguageChanged -= OnLanguageChanged;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinForms docks the last-added child first, which is why the top-docked controls are
        /// added in reverse order. In pnlCard, lblProgress ends up on top, followed by the progress
        /// bar and the question label, and grpAnswers fills the rest. The designer texts are
        /// placeholders that ApplyLocalization replaces.
        /// </summary>
        private void InitializeComponent()
        {
            pnlHeader = new Panel();
            lblSubtitle = new Label();
            lblTitle = new Label();
            pnlCard = new Panel();
            grpAnswers = new GroupBox();
            lblQuestion = new Label();
            prgProgress = new ProgressBar();
            lblProgress = new Label();
            btnBack = new Button();
            btnNext = new Button();
            pnlHeader.SuspendLayout();
            pnlCard.SuspendLayout();
            SuspendLayout();

            pnlHeader.Controls.Add(lblSubtitle);
            pnlHeader.Controls.Add(lblTitle);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Margin = new Padding(2, 2, 2, 2);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Padding = new Padding(14, 11, 14, 10);
            pnlHeader.Size = new Size(615, 65);
            pnlHeader.TabIndex = 0;

            lblSubtitle.Dock = DockStyle.Top;
            lblSubtitle.Location = new Point(14, 39);
            lblSubtitle.Margin = new Padding(2, 0, 2, 0);
            lblSubtitle.Name = "lblSubtitle";
            lblSubtitle.Size = new Size(587, 20);
            lblSubtitle.TabIndex = 1;
            lblSubtitle.Text = "Answer intuitively. The goal is resonance — not performance.";
            lblSubtitle.TextAlign = ContentAlignment.MiddleLeft;

            lblTitle.Dock = DockStyle.Top;
            lblTitle.Location = new Point(14, 11);
            lblTitle.Margin = new Padding(2, 0, 2, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(587, 28);
            lblTitle.TabIndex = 0;
            lblTitle.Text = "Element Assessment";
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;

            pnlCard.Controls.Add(grpAnswers);
            pnlCard.Controls.Add(lblQuestion);
            pnlCard.Controls.Add(prgProgress);
            pnlCard.Controls.Add(lblProgress);
            pnlCard.Location = new Point(14, 69);
            pnlCard.Margin = new Padding(2, 2, 2, 2);
            pnlCard.Name = "pnlCard";
            pnlCard.Padding = new Padding(12, 13, 12, 13);
            pnlCard.Size = new Size(588, 378);
            pnlCard.TabIndex = 1;

            grpAnswers.Dock = DockStyle.Fill;
            grpAnswers.Location = new Point(12, 99);
            grpAnswers.Margin = new Padding(2, 2, 2, 2);
            grpAnswers.Name = "grpAnswers";
            grpAnswers.Padding = new Padding(9, 10, 9, 10);
            grpAnswers.Size = new Size(564, 266);
            grpAnswers.TabIndex = 3;
            grpAnswers.TabStop = false;
            grpAnswers.Text = "Choose one";

            lblQuestion.Dock = DockStyle.Top;
            lblQuestion.Location = new Point(12, 58);
            lblQuestion.Margin = new Padding(2, 0, 2, 0);
            lblQuestion.Name = "lblQuestion";
            lblQuestion.Padding = new Padding(0, 10, 0, 6);
            lblQuestion.Size = new Size(564, 41);
            lblQuestion.TabIndex = 2;
            lblQuestion.Text = "Question";
            lblQuestion.TextAlign = ContentAlignment.MiddleLeft;

            prgProgress.Dock = DockStyle.Top;
            prgProgress.Location = new Point(12, 36);
            prgProgress.Margin = new Padding(2, 2, 2, 2);
            prgProgress.Name = "prgProgress";
            prgProgress.Size = new Size(564, 22);
            prgProgress.TabIndex = 1;

            lblProgress.Dock = DockStyle.Top;
            lblProgress.Location = new Point(12, 13);
            lblProgress.Margin = new Padding(2, 0, 2, 0);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(564, 23);
            lblProgress.TabIndex = 0;
            lblProgress.Text = "Question 1 of N";
            lblProgress.TextAlign = ContentAlignment.MiddleLeft;

            btnBack.Location = new Point(14, 460);
            btnBack.Margin = new Padding(2, 2, 2, 2);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(82, 29);
            btnBack.TabIndex = 2;
            btnBack.Text = "Back";
            btnBack.UseVisualStyleBackColor = true;
            btnBack.Click += btnBack_Click;

            btnNext.Location = new Point(519, 460);
            btnNext.Margin = new Padding(2, 2, 2, 2);
            btnNext.Name = "btnNext";
            btnNext.Size = new Size(82, 29);
            btnNext.TabIndex = 3;
            btnNext.Text = "Next";
            btnNext.UseVisualStyleBackColor = true;
            btnNext.Click += btnNext_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(615, 504);
            Controls.Add(btnNext);
            Controls.Add(btnBack);
            Controls.Add(pnlCard);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(2, 2, 2, 2);
            MaximizeBox = false;
            Name = "ElementAssessmentForm";
            Text = "LorviVan — Element Assessment";
            Load += ElementAssessmentForm_Load;
            pnlHeader.ResumeLayout(false);
            pnlCard.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
