/*
 * Draws the ten Sephirot at fixed fractions of the client area, links them with every
 * TreeOfLifePath and overlays caller-supplied highlights, node labels and a Da'ath marker. Callers
 * supply state through the setters and properties, and each stores its value and calls Invalidate.
 * OnPaint recomputes node positions and draws in layers: lines, then nodes, then labels and
 * Da'ath, so later layers cover earlier ones. Positions are scaled about the client centre by
 * ScaleFactor and cached with the size and scale they came from, so GetNodePoints and
 * GetDaathPoint can give positions to other code between paints.
 */
using LorviVan.Engine;
using LorviVan.Entities.Kabbalah;
using LorviVan.Enum;
using LorviVan.Services;
using LorviVan.UI.Workbench;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LorviVan.UI.Controls
{
    /// <summary>
    /// Modern rendering of the Tree of Life.
    /// </summary>
    public sealed class TreeOfLifeControl : UserControl
    {
        /// <summary>
        /// Paths drawn in the highlight style. The set drops duplicates.
        /// </summary>
        private readonly HashSet<TreeOfLifePath> _paths = new HashSet<TreeOfLifePath>();
        /// <summary>
        /// A Sefira's presence here both adds a badge and draws its node highlighted, even when the
        /// label text is empty.
        /// </summary>
        private readonly Dictionary<Sefira, string> _nodeLabels = new Dictionary<Sefira, string>();
        /// <summary>
        /// An empty or whitespace label hides the Da'ath marker entirely.
        /// </summary>
        private string _daathLabel = "";
        /// <summary>
        /// The last scaled points. Together with _lastSize and _lastScaleFactor this decides
        /// whether GetNodePoints can reuse them.
        /// </summary>
        private Dictionary<Sefira, PointF> _lastPts = new Dictionary<Sefira, PointF>();
        /// <summary>
        /// Updated only when ComputeNodePoints runs.
        /// </summary>
        private PointF _lastDaath;
        private Size _lastSize = Size.Empty;
        private float _scaleFactor = 1.0f;
        private float _lastScaleFactor = 1.0f;
        private bool _showStructuralPillars;
        /// <summary>
        /// An optional override for path endpoints. Any result with a None end falls back to the
        /// engine.
        /// </summary>
        private Func<TreeOfLifePath, TreeOfLifePathEndpoints> _pathEndpointResolver;

        public TreeOfLifeControl()
        {
            DoubleBuffered = true;
            BackColor = WorkbenchTheme.CardBg;
            ForeColor = WorkbenchTheme.Fg;
            Font = WorkbenchTheme.UiFont;
        }

        public float ScaleFactor
        {
            get => _scaleFactor;
            set
            {
                // Clamps the scale to at least 0.1. Changes under 0.001 are ignored, which avoids
                // a repaint.
                var newValue = Math.Max(0.1f, value);
                if (Math.Abs(_scaleFactor - newValue) < 0.001f) return;
                _scaleFactor = newValue;
                Invalidate();
            }
        }

        public bool ShowStructuralPillars
        {
            get => _showStructuralPillars;
            set
            {
                if (_showStructuralPillars == value) return;
                _showStructuralPillars = value;
                Invalidate();
            }
        }

        public void SetHighlightedPaths(IEnumerable<TreeOfLifePath> paths)
        {
            _paths.Clear();
            // A null argument simply clears all highlights.
            if (paths != null) foreach (var p in paths) _paths.Add(p);
            Invalidate();
        }

        public void SetNodeLabels(Dictionary<Sefira, string> labels)
        {
            _nodeLabels.Clear();
            if (labels != null)
                foreach (var kvp in labels)
                    _nodeLabels[kvp.Key] = kvp.Value ?? "";
            Invalidate();
        }

        public void SetDaathLabel(string label)
        {
            _daathLabel = label ?? "";
            Invalidate();
        }

        public void SetPathEndpointResolver(Func<TreeOfLifePath, TreeOfLifePathEndpoints> resolver)
        {
            _pathEndpointResolver = resolver;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(WorkbenchTheme.CardBg);

            // Positions are recomputed on every paint so resizes take effect, and this also
            // refreshes the cache.
            var pts = ComputeNodePoints();
            DrawAllPaths(g, pts);
            // Pillars go after the base paths and before the highlights, so highlighted paths stay
            // on top.
            if (_showStructuralPillars)
                DrawStructuralPillars(g, pts);
            DrawHighlightedPaths(g, pts);
            DrawNodes(g, pts);
            DrawNodeLabels(g, pts);
            DrawDaath(g, pts);
        }

        private Dictionary<Sefira, PointF> ComputeNodePoints()
        {
            var w = ClientSize.Width;
            var h = ClientSize.Height;
            // Three columns at 28%, 50% and 72% of the width, and seven rows. For example, 400×600
            // gives x 112, 200 and 288, Keter at y 60 and Malkuth at y 552.
            float ox = w * 0.28f;
            float cx = w * 0.50f;
            float ox2 = w * 0.72f;
            float y1 = h * 0.10f;
            float y2 = h * 0.20f;
            float y3 = h * 0.36f;
            float y4 = h * 0.50f;
            float y5 = h * 0.66f;
            float y6 = h * 0.80f;
            float y7 = h * 0.92f;

            var pts = new Dictionary<Sefira, PointF>
            {
                [Sefira.Keter] = new PointF(cx, y1),
                [Sefira.Chokmah] = new PointF(ox2, y2),
                [Sefira.Binah] = new PointF(ox, y2),
                [Sefira.Chesed] = new PointF(ox2, y3),
                [Sefira.Geburah] = new PointF(ox, y3),
                [Sefira.Tiferet] = new PointF(cx, y4),
                [Sefira.Netzach] = new PointF(ox2, y5),
                [Sefira.Hod] = new PointF(ox, y5),
                [Sefira.Yesod] = new PointF(cx, y6),
                [Sefira.Malkuth] = new PointF(cx, y7)
            };

            // The caches refer to the same dictionary that is returned. At a scale of 1 that is
            // the unscaled dictionary built above.
            _lastPts = ApplyScaleFactor(pts);
            _lastDaath = ComputeDaathPoint(_lastPts);
            _lastSize = ClientSize;
            _lastScaleFactor = _scaleFactor;
            return _lastPts;
        }

        public IReadOnlyDictionary<Sefira, PointF> GetNodePoints()
        {
            // At zero size this returns the cache, which may still be empty, instead of laying out
            // a zero area.
            if (ClientSize.Width <= 0 || ClientSize.Height <= 0)
                return _lastPts ?? new Dictionary<Sefira, PointF>();

            // Recomputes when the cache is empty, the size changed or the scale changed by more
            // than 0.001.
            if (_lastPts == null || _lastPts.Count == 0 || _lastSize != ClientSize || Math.Abs(_lastScaleFactor - _scaleFactor) > 0.001f)
                return ComputeNodePoints();

            return _lastPts ?? new Dictionary<Sefira, PointF>();
        }

        /// <summary>
        /// Returns the value cached by the last ComputeNodePoints and does not recompute, so after
        /// a resize call GetNodePoints first. Before any computation it is (0,0).
        /// </summary>
        public PointF GetDaathPoint()
        {
            return _lastDaath;
        }

        private PointF ComputeDaathPoint(Dictionary<Sefira, PointF> pts)
        {
            var ch = pts[Sefira.Chokmah];
            var bi = pts[Sefira.Binah];
            var ti = pts[Sefira.Tiferet];
            // x is midway between Chokmah and Binah, and y is halfway between their row and
            // Tiferet. Unscaled at 400×600 this gives (200, 210).
            float x = (ch.X + bi.X) / 2f;
            float y = ((ch.Y + bi.Y) / 2f + ti.Y) / 2f;
            return new PointF(x, y);
        }

        private Dictionary<Sefira, PointF> ApplyScaleFactor(Dictionary<Sefira, PointF> pts)
        {
            // A scale within 0.001 of 1 returns the input dictionary unchanged.
            if (Math.Abs(_scaleFactor - 1.0f) < 0.001f) return pts;

            var center = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            var scaled = new Dictionary<Sefira, PointF>();
            foreach (var kvp in pts)
            {
                var dx = kvp.Value.X - center.X;
                var dy = kvp.Value.Y - center.Y;
                // Pushes each point toward or away from the centre by the factor. For example, at
                // 0.5 with centre (200,300), Keter (200,60) moves to (200,180).
                scaled[kvp.Key] = new PointF(center.X + dx * _scaleFactor, center.Y + dy * _scaleFactor);
            }
            return scaled;
        }

        private void DrawAllPaths(Graphics g, Dictionary<Sefira, PointF> pts)
        {
            using var pen = new Pen(WorkbenchTheme.AccentMuted, 1);
            // Walks every enum value. Paths that resolve to None or to a Sefira missing from pts
            // are skipped.
            foreach (var path in (TreeOfLifePath[])System.Enum.GetValues(typeof(TreeOfLifePath)))
            {
                var ep = ResolveEndpoints(path);
                if (ep.From == Sefira.None || ep.To == Sefira.None) continue;
                if (!pts.ContainsKey(ep.From) || !pts.ContainsKey(ep.To)) continue;
                g.DrawLine(pen, pts[ep.From], pts[ep.To]);
            }
        }

        private void DrawStructuralPillars(Graphics g, Dictionary<Sefira, PointF> pts)
        {
            using (var pen = new Pen(WorkbenchTheme.AccentMuted, 1))
            {
                // Two lines down the side columns, from Chesed to Netzach and from Geburah to Hod.
                DrawStructuralLine(g, pen, pts, Sefira.Chesed, Sefira.Netzach);
                DrawStructuralLine(g, pen, pts, Sefira.Geburah, Sefira.Hod);
            }
        }

        private static void DrawStructuralLine(Graphics g, Pen pen, Dictionary<Sefira, PointF> pts, Sefira from, Sefira to)
        {
            if (g == null || pen == null || pts == null) return;
            if (!pts.ContainsKey(from) || !pts.ContainsKey(to)) return;
            g.DrawLine(pen, pts[from], pts[to]);
        }

        private void DrawHighlightedPaths(Graphics g, Dictionary<Sefira, PointF> pts)
        {
            // A thicker accent pen with round caps, so highlights cover the 1 px base lines.
            using var pen = new Pen(WorkbenchTheme.Accent, 3) { StartCap = LineCap.Round, EndCap = LineCap.Round };
            foreach (var path in _paths)
            {
                var ep = ResolveEndpoints(path);
                if (ep.From == Sefira.None || ep.To == Sefira.None) continue;
                if (!pts.ContainsKey(ep.From) || !pts.ContainsKey(ep.To)) continue;
                g.DrawLine(pen, pts[ep.From], pts[ep.To]);
            }
        }

        private TreeOfLifePathEndpoints ResolveEndpoints(TreeOfLifePath path)
        {
            // Tries the resolver first. A null result or one with a None end falls back to
            // TreeOfLifeEngine.GetEndpoints.
            TreeOfLifePathEndpoints resolved = null;
            if (_pathEndpointResolver != null)
                resolved = _pathEndpointResolver(path);

            if (resolved != null && resolved.From != Sefira.None && resolved.To != Sefira.None)
                return resolved;

            return TreeOfLifeEngine.GetEndpoints(path);
        }

        private void DrawNodes(Graphics g, Dictionary<Sefira, PointF> pts)
        {
            // Node radius. Each name sits in an 88×18 box 2 px below its circle.
            float r = 18;
            foreach (var kvp in pts)
            {
                var sefira = kvp.Key;
                var c = kvp.Value;
                bool highlighted = _nodeLabels.ContainsKey(sefira);

                using var fill = new SolidBrush(highlighted ? WorkbenchTheme.HeaderBg : WorkbenchTheme.Bg);
                using var stroke = new Pen(highlighted ? WorkbenchTheme.Accent : WorkbenchTheme.AccentMuted, highlighted ? 2.0f : 1.0f);

                var rect = new RectangleF(c.X - r, c.Y - r, r * 2, r * 2);
                g.FillEllipse(fill, rect);
                g.DrawEllipse(stroke, rect);

                var txt = TarotDisplayLocalizer.Sefira(kvp.Key);
                using var textBrush = new SolidBrush(WorkbenchTheme.FgMuted);
                using var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
                using var font = new Font(Font.FontFamily, 7.5f);
                g.DrawString(txt, font, textBrush, new RectangleF(c.X - 44, c.Y + r + 2, 88, 18), sf);
            }
        }

        private void DrawNodeLabels(Graphics g, Dictionary<Sefira, PointF> pts)
        {
            // With no labels, there are no badges to draw.
            if (_nodeLabels.Count == 0) return;
            using var fill = new SolidBrush(WorkbenchTheme.Fg);
            using var bg = new SolidBrush(WorkbenchTheme.Accent);
            using var pen = new Pen(WorkbenchTheme.AccentMuted, 1);

            foreach (var kvp in _nodeLabels)
            {
                if (!pts.TryGetValue(kvp.Key, out var c)) continue;
                // A 24 px badge centred on the node. It is smaller than the node's 36 px circle,
                // so the node's highlighted ring stays visible around it.
                var rect = new RectangleF(c.X - 12, c.Y - 12, 24, 24);
                g.FillEllipse(bg, rect);
                g.DrawEllipse(pen, rect);
                using var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                using var font = new Font(Font.FontFamily, 8.5f, FontStyle.Bold);
                // The badge shows at most three characters after trimming, e.g. " Knight " becomes
                // "Kni".
                g.DrawString(TrimLabel(kvp.Value), font, fill, rect, sf);
            }
        }

        private void DrawDaath(Graphics g, Dictionary<Sefira, PointF> pts)
        {
            if (string.IsNullOrWhiteSpace(_daathLabel)) return;

            // Recomputed from this paint's points, which gives the same value stored in
            // _lastDaath.
            var dp = ComputeDaathPoint(pts);
            float r = 14;
            using var fill = new SolidBrush(WorkbenchTheme.HeaderBg);
            using var stroke = new Pen(WorkbenchTheme.Accent, 2);
            using var text = new SolidBrush(WorkbenchTheme.Fg);
            var rect = new RectangleF(dp.X - r, dp.Y - r, r * 2, r * 2);
            g.FillEllipse(fill, rect);
            g.DrawEllipse(stroke, rect);

            using var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using var daFont = new Font(Font.FontFamily, 8, FontStyle.Bold);
            g.DrawString("Da", daFont, text, rect, sf);

            // A 140 px-wide box below the circle. The centring StringFormat is reused for it.
            var labelRect = new RectangleF(dp.X - 70, dp.Y + r + 2, 140, 18);
            using var labelBrush = new SolidBrush(WorkbenchTheme.FgMuted);
            using var labelFont = new Font(Font.FontFamily, 8f);
            g.DrawString(_daathLabel, labelFont, labelBrush, labelRect, sf);
        }

        private static string TrimLabel(string s)
        {
            // Null is treated as empty.
            s = (s ?? "").Trim();
            if (s.Length <= 3) return s;
            return s.Substring(0, 3);
        }
    }
}
