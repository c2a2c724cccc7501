using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LorviVan.Utils
{
    public static class FormUtils
    {
        public static void CenterFormOnScreen(Form form)
        {
            if (form == null) return;
            // Uses the working area of the screen the form is on, so the taskbar is excluded; a
            // form larger than that area gets a negative offset and its top-left sits off the
            // area.
            var screen = Screen.FromControl(form).WorkingArea;
            // Without Manual, the Left and Top set below are overridden by the start position when
            // the form is first shown.
            form.StartPosition = FormStartPosition.Manual;
            // Example: area 0..1920 wide, form 800 wide gives Left = 0 + (1920 - 800) / 2 = 560.
            form.Left = screen.Left + (screen.Width - form.Width) / 2;
            form.Top = screen.Top + (screen.Height - form.Height) / 2;
        }

        public static void ChangeSizeAndCenter(Form form, int width, int height)
        {
            if (form == null) return;
            // Size is set before centering because the centering math reads the new Width and
            // Height.
            form.Size = new Size(width, height);
            CenterFormOnScreen(form);
        }

        // === Attach ⓘ link at top-right of a form or top panel ===
        /// <summary>
        /// Attaches a small "ⓘ" top-right link that opens AboutDialog when clicked.
        /// - If the form has a top-docked Panel/FlowLayoutPanel, hosts there.
        /// - Otherwise hosts on the form and overlays the near-top-right area.
        /// Returns the LinkLabel control so you can tweak visibility/margins.
        /// </summary>
        public static Control AttachTopRight(Form hostForm)
        {
            if (hostForm == null) throw new ArgumentNullException(nameof(hostForm));

            var link = CreateAboutLink();
            var container = ResolveTopRightContainer(hostForm);

            container.Controls.Add(link);
            // Inside a flow layout the z-order sets the position in the flow, so the link is only
            // brought to the front in ordinary containers, where it must draw over overlapping
            // controls.
            if (!(container is FlowLayoutPanel)) { link.BringToFront(); }

            link.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            const int margin = 10;
            PositionTopRight(link, container, margin);

            // keep it anchored if the form/panel resizes
            container.Resize += (s, e) => PositionTopRight(link, container, margin);

            return link;
        }

        /// <summary>
        /// Attaches a small "ⓘ" link to the <paramref name="anchorButton"/> (to its right),
        /// suitable for header/footer button rows.
        /// Returns the LinkLabel control.
        /// </summary>
        public static Control AttachAfterButton(Form hostForm, Button anchorButton)
        {
            if (hostForm == null) throw new ArgumentNullException(nameof(hostForm));
            if (anchorButton == null) throw new ArgumentNullException(nameof(anchorButton));

            // The link joins the button's own parent so both share one coordinate space for the
            // positioning math.
            var container = anchorButton.Parent ?? hostForm;
            var link = CreateAboutLink();
            container.Controls.Add(link);
            if (!(container is FlowLayoutPanel)) { link.BringToFront(); }

            // Keep anchoring consistent with the button we anchor to
            link.Anchor = anchorButton.Anchor;

            PositionAfterButton(link, anchorButton, container);

            // react to layout changes
            container.Resize += (s, e) => PositionAfterButton(link, anchorButton, container);
            anchorButton.LocationChanged += (s, e) => PositionAfterButton(link, anchorButton, container);
            anchorButton.SizeChanged += (s, e) => PositionAfterButton(link, anchorButton, container);

            return link;
        }

        // === Helpers ===

        private static LinkLabel CreateAboutLink()
        {
            var link = new LinkLabel
            {
                AutoSize = true,
                Text = "ⓘ",
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 22, FontStyle.Regular),
                LinkBehavior = LinkBehavior.HoverUnderline,
                TabStop = true
            };

            // The owner is looked up at click time, not creation time, because the link has no
            // form until it is added to a container.
            link.LinkClicked += (s, e) =>
            {
                var owner = link.FindForm();
                if (owner == null) return;

                // ShowDialog does not dispose a form, so the using block frees the dialog after it
                // closes.
                using (var dlg = new LorviVan.UI.AboutDialog())
                {
                    dlg.ShowDialog(owner);
                }
            };

            // Color to look like a link
            link.ActiveLinkColor = SystemColors.HotTrack;
            link.LinkColor = SystemColors.HotTrack;
            link.VisitedLinkColor = SystemColors.HotTrack;

            return link;
        }

        private static void PositionAfterButton(Control link, Control anchorButton, Control container)
        {
            const int spacing = 10;

            int x = anchorButton.Right + spacing;
            // Centers the link vertically on the button; a link taller than the button gets a y
            // above the button top.
            int y = anchorButton.Top + (anchorButton.Height - link.Height) / 2;

            // Clamp inside container with a small margin
            if (x + link.Width > container.ClientSize.Width - 6)
                x = container.ClientSize.Width - link.Width - 6;
            if (y < 6) y = 6;

            link.Location = new Point(Math.Max(6, x), y);
        }

        private static void PositionTopRight(Control link, Control container, int margin)
        {
            // Top-right with margin, staying inside the client area
            link.Location = new Point(
                Math.Max(margin, container.ClientSize.Width - link.Width - margin),
                margin
            );
        }

        private static Control ResolveTopRightContainer(Form hostForm)
        {
            // Prefer a top-docked panel if present
            var topPanel = hostForm.Controls.OfType<Panel>().FirstOrDefault(c => c.Dock == DockStyle.Top);
            if (topPanel != null) return topPanel;

            // Else prefer any other top-docked container (a user control or group box); strips and
            // labels cannot host the link
            var topDocked = hostForm.Controls.Cast<Control>().FirstOrDefault(c => c.Dock == DockStyle.Top && (c is ContainerControl || c is GroupBox));
            if (topDocked != null) return topDocked;

            // Fallback: host directly on the form (overlay)
            return hostForm;
        }
    }
}
