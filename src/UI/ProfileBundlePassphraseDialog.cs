/*
 * Prompts modally for a profile bundle passphrase. Export asks for the value twice, enforces a
 * minimum length and requires both entries to match; import only requires a non-blank value. The
 * form closes with OK only after its checks pass, and TryPrompt then hands back the text, leaving
 * an empty string when the dialog is cancelled. Every caption comes from localization, with an
 * English fallback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorviVan.Services;

namespace LorviVan.UI
{
    public static class ProfileBundlePassphraseDialog
    {
        /// <summary>
        /// Checked only on export; import accepts a non-blank value of any length.
        /// </summary>
        private const int MinimumPassphraseLength = 12;

        public static bool TryPromptForExport(IWin32Window owner, out string passphrase)
        {
            return TryPrompt(owner, confirmPassphrase: true, out passphrase);
        }

        public static bool TryPromptForImport(IWin32Window owner, out string passphrase)
        {
            return TryPrompt(owner, confirmPassphrase: false, out passphrase);
        }

        private static bool TryPrompt(IWin32Window owner, bool confirmPassphrase, out string passphrase)
        {
            passphrase = string.Empty;
            using (var form = new PassphraseForm(confirmPassphrase))
            {
                if (form.ShowDialog(owner) != DialogResult.OK) return false;
                // If the returned text is whitespace only, the method returns false while
                // passphrase still holds that text.
                passphrase = form.Passphrase; return !string.IsNullOrWhiteSpace(passphrase);
            }
        }

        [Obsolete("Transient passphrase prompt; not an architectural application entry point.")]
        private sealed class PassphraseForm : Form
        {
            private readonly bool _confirmPassphrase;
            /// <summary>
            /// _confirmation is null on import and is read only when _confirmPassphrase is true.
            /// </summary>
            private readonly TextBox _passphrase, _confirmation;
            private readonly Label _error;
            public string Passphrase => _passphrase.Text ?? string.Empty;

            public PassphraseForm(bool confirmPassphrase)
            {
                _confirmPassphrase = confirmPassphrase;
                Text = TextFor(confirmPassphrase ? "ProfileBundle_PassphraseExportTitle" : "ProfileBundle_PassphraseImportTitle", confirmPassphrase ? "Protect Profile Bundle" : "Open Protected Profile Bundle");
                // The import layout is 52 px shorter because it drops the confirmation row; the
                // error label and buttons below shift up accordingly.
                AutoScaleMode = AutoScaleMode.Font; ClientSize = new Size(430, confirmPassphrase ? 270 : 218);
                FormBorderStyle = FormBorderStyle.FixedDialog; MaximizeBox = false; MinimizeBox = false; ShowInTaskbar = false; StartPosition = FormStartPosition.CenterParent;
                var prompt = new Label { AutoSize = false, Location = new Point(18, 16), Size = new Size(394, 40), Text = TextFor(confirmPassphrase ? "ProfileBundle_PassphraseExportPrompt" : "ProfileBundle_PassphraseImportPrompt", confirmPassphrase ? "Choose a passphrase with at least 12 characters. It is required to open this bundle on any device." : "Enter the passphrase used when this profile bundle was saved.") };
                Controls.Add(prompt);
                var passphraseLabel = new Label { AutoSize = true, Location = new Point(18, 67), Text = TextFor("ProfileBundle_PassphraseLabel", "Passphrase") };
                Controls.Add(passphraseLabel);
                _passphrase = CreatePasswordTextBox(new Point(18, 89)); Controls.Add(_passphrase);
                if (confirmPassphrase)
                {
                    var confirmationLabel = new Label { AutoSize = true, Location = new Point(18, 125), Text = TextFor("ProfileBundle_PassphraseConfirmLabel", "Confirm passphrase") };
                    Controls.Add(confirmationLabel);
                    _confirmation = CreatePasswordTextBox(new Point(18, 147)); Controls.Add(_confirmation);
                }
                else _confirmation = null;
                _error = new Label { AutoSize = false, ForeColor = Color.Firebrick, Location = new Point(18, confirmPassphrase ? 184 : 126), Size = new Size(394, 30) };
                Controls.Add(_error);
                // With DialogResult.None, clicking does not close the form by itself; Accept_Click
                // sets OK only after validation. As AcceptButton, Enter runs the same checks.
                var save = new Button { DialogResult = DialogResult.None, Location = new Point(230, confirmPassphrase ? 224 : 172), Size = new Size(88, 30), Text = TextFor(confirmPassphrase ? "ProfileBundle_PassphraseSaveButton" : "ProfileBundle_PassphraseOpenButton", confirmPassphrase ? "Protect" : "Open") };
                save.Click += Accept_Click; Controls.Add(save);
                var cancel = new Button { DialogResult = DialogResult.Cancel, Location = new Point(324, confirmPassphrase ? 224 : 172), Size = new Size(88, 30), Text = TextFor("ProfileBundle_PassphraseCancelButton", "Cancel") };
                Controls.Add(cancel);
                AcceptButton = save; CancelButton = cancel;
            }

            private void Accept_Click(object sender, EventArgs e)
            {
                string value = Passphrase;
                // The checks run in order. On export, an empty box fails the length test first,
                // while twelve spaces pass it and then fail the blank test. On import, only the
                // blank test applies.
                if (_confirmPassphrase && value.Length < MinimumPassphraseLength)
                {
                    _error.Text = TextFor("ProfileBundle_PassphraseTooShort", "Use at least 12 characters."); return;
                }
                if (string.IsNullOrWhiteSpace(value))
                {
                    _error.Text = TextFor("ProfileBundle_PassphraseRequired", "A passphrase is required."); return;
                }
                // The ordinal comparison requires an exact, case-sensitive, culture-independent
                // match.
                if (_confirmPassphrase && !string.Equals(value, _confirmation.Text ?? string.Empty, StringComparison.Ordinal))
                {
                    _error.Text = TextFor("ProfileBundle_PassphraseMismatch", "The passphrases do not match."); return;
                }
                DialogResult = DialogResult.OK; Close();
            }
        }

        /// <summary>
        /// MaxLength caps typed input at 256 characters, and the system password character masks
        /// what is typed.
        /// </summary>
        private static TextBox CreatePasswordTextBox(Point location) { return new TextBox { Location = location, MaxLength = 256, Size = new Size(394, 23), UseSystemPasswordChar = true }; }

        /// <summary>
        /// Treats a blank lookup, or a lookup that returns the key itself, as missing and uses the
        /// fallback instead.
        /// </summary>
        private static string TextFor(string key, string fallback)
        {
            string value = LocalizationService.GetString(key);
            return !string.IsNullOrWhiteSpace(value) && !string.Equals(value, key, StringComparison.Ordinal) ? value : fallback;
        }
    }
}
