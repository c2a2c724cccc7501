/*
 * Keeps one shared palette and fixed fonts for the workbench shell, switching the colors between a
 * light set and a dark set. The static constructor fills the palette from the default dark mode
 * before any color is read. SetMode then rewrites every color and raises ThemeChanged so
 * subscribers can repaint.
 */
using System;
using System.Drawing;

namespace LorviVan.UI.Workbench
{
    /// <summary>
    /// Workbench-local theming (separate from legacy GroundLayout theme) so the new shell
    /// can evolve without destabilizing the existing UI.
    /// </summary>
    public static class WorkbenchTheme
    {
        public static Color Bg { get; private set; }
        public static Color HeaderBg { get; private set; }
        public static Color CardBg { get; private set; }
        public static Color Fg { get; private set; }
        public static Color FgMuted { get; private set; }
        public static Color Accent { get; private set; }
        public static Color AccentMuted { get; private set; }

        public static WorkbenchThemeMode Mode { get; private set; } = WorkbenchThemeMode.Dark;

        public static event EventHandler ThemeChanged;

        /// <summary>
        /// These fonts are created once and shared for the life of the process; they do not change
        /// with the mode.
        /// </summary>
        public static readonly Font UiFont = new Font("Segoe UI", 10, FontStyle.Regular);
        public static readonly Font TitleFont = new Font("Segoe UI Semibold", 16, FontStyle.Bold);
        public static readonly Font SubtitleFont = new Font("Segoe UI", 10.5f, FontStyle.Regular);
        public static readonly Font SectionFont = new Font("Segoe UI Semibold", 12.0f, FontStyle.Bold);

        static WorkbenchTheme()
        {
            // Sensible defaults. Callers can force a mode during app startup.
            ApplyPalette(Mode);
        }

        public static void SetMode(WorkbenchThemeMode mode)
        {
            // Setting the current mode again returns early and raises no event, so handlers never
            // repaint for nothing.
            if (Mode == mode)
                return;
            Mode = mode;
            ApplyPalette(mode);

            // The sender is null because the class is static, so handlers read the static
            // properties instead.
            ThemeChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Only Light selects the light set; any other mode value, including Dark, falls through to
        /// the dark colors.
        /// </summary>
        private static void ApplyPalette(WorkbenchThemeMode mode)
        {
            // Keep the palette sparse but consistent.
            if (mode == WorkbenchThemeMode.Light)
            {
                Bg = Color.FromArgb(246, 246, 249);
                HeaderBg = Color.FromArgb(236, 236, 242);
                CardBg = Color.FromArgb(252, 252, 255);
                Fg = Color.FromArgb(28, 28, 34);
                FgMuted = Color.FromArgb(90, 90, 100);
                Accent = Color.FromArgb(70, 110, 220);
                AccentMuted = Color.FromArgb(140, 165, 230);
            }
            else
            {
                Bg = Color.FromArgb(18, 18, 20);
                HeaderBg = Color.FromArgb(24, 24, 28);
                CardBg = Color.FromArgb(28, 28, 34);
                Fg = Color.FromArgb(235, 235, 240);
                FgMuted = Color.FromArgb(170, 170, 180);
                Accent = Color.FromArgb(120, 160, 255);
                AccentMuted = Color.FromArgb(85, 110, 190);
            }
        }
    }
}
