/*
 * Paints a pill-shaped two-state switch with a moon glyph on its left half, a sun glyph on its
 * right half and a small round knob between them whose side shows Checked. A click flips Checked,
 * which repaints through Invalidate, and then raises Toggled so subscribers can react. Setting
 * Checked from code repaints but does not raise Toggled. The rounded outline comes from
 * GetRoundedRectPath, which both the fill and the stroke helper rebuild for each call.
 */
using LorviVan.UI.Workbench;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorviVan.UI.Controls
{
    /// <summary>
    /// Toggle between light and dark themes, styled consistently with WorkbenchTheme.
    /// </summary>
    public sealed class ThemeToggle : Control
    {
        #region Fields
        /// <summary>
        /// Backing field for Checked. It is false, with the knob on the left, until the first click
        /// or assignment.
        /// </summary>
        bool _checked;
        #endregion Fields

        #region Construction
        public ThemeToggle()
        {
            // Double-buffer to reduce flicker when resizing or animating
            DoubleBuffered = true;
            this.Size = new Size(96, 28);
            Cursor = Cursors.Hand;
        }
        #endregion Construction

        #region Events
        public event EventHandler Toggled;
        #endregion Events

        #region Properties
        public bool Checked
        {
            get => _checked;
            set
            {
                // Skips the repaint when the value has not changed.
                if (_checked == value) return;
                _checked = value;
                Invalidate();
            }
        }
        #endregion Properties

        #region Methods
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // Flips before raising Toggled so handlers read the new value.
            Checked = !Checked;
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Use the full control area for the toggle background
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);

            using (var bg = new SolidBrush(WorkbenchTheme.CardBg))
            using (var stroke = new Pen(WorkbenchTheme.AccentMuted, 1))
            {
                // A radius of half the height turns both ends into full semicircles. At the
                // default 96×28 each end arc has a 28 px diameter.
                FillRoundedRect(g, bg, rect, Height / 2f);
                DrawRoundedRect(g, stroke, rect, Height / 2f);
            }

            // Knob and labels
            var leftLabelRect = new Rectangle(6, 3, Width / 2 - 8, Height - 6);
            // The right label starts 2 px past the middle. Both labels are 8 px narrower than half
            // the width, which is 40 px at the default size.
            var rightLabelRect = new Rectangle(Width / 2 + 2, 3, Width / 2 - 8, Height - 6);

            // The knob track is 28 px wide, centred on the middle and inset 5 px top and bottom.
            // At 96×28 it spans x 34–62 and y 5–23.
            var knob = new Rectangle(Width / 2 - 14, 5, 28, Height - 10);
            // The knob is 14 px wide. Checked puts it at track X + 12 (x 46 at the default size)
            // and unchecked at track X + 2 (x 36), leaving 2 px to the track edge on either side.
            var knobPos = Checked
                ? new Rectangle(knob.X + knob.Width - 16, knob.Y + 1, 14, knob.Height - 2)
                : new Rectangle(knob.X + 2, knob.Y + 1, 14, knob.Height - 2);

            using (var knobFill = new SolidBrush(WorkbenchTheme.HeaderBg))
            using (var knobStroke = new Pen(WorkbenchTheme.Accent, 1))
            {
                g.FillEllipse(knobFill, knobPos);
                g.DrawEllipse(knobStroke, knobPos);
            }

            using (var textBrush = new SolidBrush(WorkbenchTheme.FgMuted))
            using (var f = new Font(WorkbenchTheme.UiFont.FontFamily, 10, FontStyle.Regular))
            {
                DrawCenteredText(g, "☾", f, textBrush, leftLabelRect);
                DrawCenteredText(g, "☀", f, textBrush, rightLabelRect);
            }
        }
        #endregion Methods

        #region Helpers
        /// <summary>
        /// Centres by splitting the slack between the box and the measured text on each axis. For
        /// example, a 12 px-wide glyph in a 40 px box starts at bounds.X + 14.
        /// </summary>
        private static void DrawCenteredText(Graphics g, string text, Font font, Brush brush, Rectangle bounds)
        {
            var size = g.MeasureString(text, font);
            float x = bounds.X + (bounds.Width - size.Width) / 2f;
            float y = bounds.Y + (bounds.Height - size.Height) / 2f;
            g.DrawString(text, font, brush, x, y);
        }

        private static void FillRoundedRect(Graphics g, Brush brush, Rectangle rect, float radius)
        {
            using (var path = GetRoundedRectPath(rect, radius))
            {
                g.FillPath(brush, path);
            }
        }

        private static void DrawRoundedRect(Graphics g, Pen pen, Rectangle rect, float radius)
        {
            using (var path = GetRoundedRectPath(rect, radius))
            {
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// Builds a closed outline from four quarter-circle arcs, each in a square of side 2 ×
        /// radius, going clockwise from top-left (start angle 180°) to top-right, bottom-right and
        /// bottom-left. CloseFigure joins them with straight edges. The caller owns and disposes
        /// the returned path.
        /// </summary>
        private static GraphicsPath GetRoundedRectPath(Rectangle rect, float radius)
        {
            var path = new GraphicsPath();
            float d = radius * 2;

            var arc = new RectangleF(rect.X, rect.Y, d, d);
            path.AddArc(arc, 180, 90);

            // Moves the arc square to the top-right corner; Y stays at the top.
            arc.X = rect.Right - d;
            path.AddArc(arc, 270, 90);

            // Moves it down to the bottom-right corner.
            arc.Y = rect.Bottom - d;
            path.AddArc(arc, 0, 90);

            // Moves it left to the bottom-left corner.
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);

            path.CloseFigure();
            return path;
        }
        #endregion Helpers
    }
}
