/*
 * Draws a left-side tab strip whose tabs are painted entirely in OnDrawItem with WorkbenchTheme
 * colours. The constructor turns on owner drawing with fixed-size tabs, so the framework calls
 * OnDrawItem once for each visible tab. OnDrawItem fills the tab background, adds an accent bar to
 * the selected tab and then writes the page title over both.
 */
using LorviVan.UI.Workbench;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorviVan.UI.Controls
{
    /// <summary>
    /// Owner-drawn tab control for a modern, dark workbench feel.
    /// </summary>
    public sealed class ModernTabControl : TabControl
    {
        public ModernTabControl()
        {
            // OwnerDrawFixed is what makes the framework call OnDrawItem. Without it the theme
            // colours below are never used.
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(46, 180);
            Padding = new Point(14, 6);
            Appearance = TabAppearance.Normal;
            Alignment = TabAlignment.Left;
            Multiline = true;

            // Anti-flicker
            DoubleBuffered = true;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var page = TabPages[e.Index];
            var tabRect = GetTabRect(e.Index);

            bool isSelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;

            // The background goes first so the indicator and the text are drawn on top of it. The
            // selected tab uses the card colour to blend with the page body.
            using (var bgBrush = new SolidBrush(isSelected ? WorkbenchTheme.CardBg : WorkbenchTheme.HeaderBg))
            {
                g.FillRectangle(bgBrush, tabRect);
            }

            if (isSelected)
            {
                // A 2-pixel strip 3 px inside the tab's right edge, inset 10 px at top and bottom,
                // so it is 20 px shorter than the tab. Only its Left, Top and Bottom are used, to
                // draw a vertical line.
                var indicator = new Rectangle(tabRect.Right - 3, tabRect.Y + 10, 2, tabRect.Height - 20);
                using (var acc = new Pen(WorkbenchTheme.Accent, 2f))
                {
                    g.DrawLine(acc, indicator.Left, indicator.Top, indicator.Left, indicator.Bottom);
                }
            }

            // Insets the title 10 px on the left and 8 px at the top, leaving 6 px on the right
            // and 4 px at the bottom.
            var textRect = new Rectangle(tabRect.X + 10, tabRect.Y + 8, tabRect.Width - 16, tabRect.Height - 12);
            // Near alignment with centre line alignment keeps titles left-aligned and vertically
            // centred. Titles longer than the box are clipped to it.
            using (var brush = new SolidBrush(isSelected ? WorkbenchTheme.Fg : WorkbenchTheme.FgMuted))
            using (var sf = new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center })
            {
                g.DrawString(page.Text, Font, brush, textRect, sf);
            }
        }
    }
}
