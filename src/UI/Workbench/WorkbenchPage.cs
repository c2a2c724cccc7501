using System.Drawing;
using WinForms = System.Windows.Forms;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// The frame of the Meta, Major, Minor, Planetary Hours and Cards tabs: a card-coloured page,
    /// inset by 18 px when asked, with a title, a subtitle, an optional strip below them and a
    /// read-only text box that fills the rest.
    /// </summary>
    internal static class WorkbenchPage
    {
        internal static WinForms.TextBox Build(WinForms.UserControl owner, bool inset, Font subtitleFont, Font textFont,
            WinForms.Control strip, out WinForms.Label title, out WinForms.Label subtitle)
        {
            owner.BackColor = WorkbenchTheme.Bg;
            owner.ForeColor = WorkbenchTheme.Fg;
            owner.Font = WorkbenchTheme.UiFont;

            var page = new WinForms.Panel { Dock = WinForms.DockStyle.Fill, Padding = new WinForms.Padding(18), BackColor = WorkbenchTheme.CardBg };
            title = new WinForms.Label { Dock = WinForms.DockStyle.Top, Height = 30, Font = WorkbenchTheme.SectionFont, ForeColor = WorkbenchTheme.Fg };
            subtitle = new WinForms.Label { Dock = WinForms.DockStyle.Top, Height = 24, Font = subtitleFont, ForeColor = WorkbenchTheme.FgMuted };
            var text = new WinForms.TextBox
            {
                Dock = WinForms.DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = WinForms.ScrollBars.Vertical,
                BorderStyle = WinForms.BorderStyle.None,
                BackColor = WorkbenchTheme.CardBg,
                ForeColor = WorkbenchTheme.FgMuted,
                Font = textFont
            };

            // Controls docked Top stack in reverse order of adding: title, subtitle, the strip, and
            // the text fills what is left.
            page.Controls.Add(text);
            if (strip != null) page.Controls.Add(strip);
            page.Controls.Add(subtitle);
            page.Controls.Add(title);
            if (inset)
            {
                var root = new WinForms.Panel { Dock = WinForms.DockStyle.Fill, Padding = new WinForms.Padding(18) };
                root.Controls.Add(page);
                owner.Controls.Add(root);
            }
            else
            {
                owner.Controls.Add(page);
            }
            return text;
        }
    }
}
