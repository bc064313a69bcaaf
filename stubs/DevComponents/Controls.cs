// Small stand-in for the DevComponents DotNetBar controls, built on Windows Forms controls.
// It holds only the members this program calls. This file: the form, buttons, panels, labels,
// grid, combo box, check box and progress bar, each on the matching Windows Forms control.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Application window: a plain Form.</summary>
    public class Office2007Form : Form
    {
    }

    /// <summary>Push button; its colour set and look are kept.</summary>
    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public bool ThemeAware { get; set; }
    }

    /// <summary>Panel painted with the two background colours of its Style.</summary>
    public class PanelEx : Panel
    {
        private readonly PanelStyle style = new PanelStyle();

        public PanelEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public PanelStyle Style { get { return style; } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!StylePainter.FillGradient(e.Graphics, ClientRectangle, style.BackColor1.Color, style.BackColor2.Color, style.GradientAngle))
            {
                base.OnPaintBackground(e);
            }
        }
    }

    /// <summary>Label with a kept background style.</summary>
    public class LabelX : Label
    {
        private readonly BoxStyle backgroundStyle = new BoxStyle();

        public BoxStyle BackgroundStyle { get { return backgroundStyle; } }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>
    /// Panel with a caption: a non-empty Text is drawn as a title band at the top (font, alignment
    /// and colours from Style), and docked children sit below it.
    /// </summary>
    public class GroupPanel : Panel
    {
        private readonly BoxStyle style = new BoxStyle();
        private readonly BoxStyle styleMouseDown = new BoxStyle();
        private readonly BoxStyle styleMouseOver = new BoxStyle();

        public GroupPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public bool AntiAlias { get; set; }

        public Color CanvasColor { get; set; }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public BoxStyle Style { get { return style; } }

        public BoxStyle StyleMouseDown { get { return styleMouseDown; } }

        public BoxStyle StyleMouseOver { get { return styleMouseOver; } }

        private Font CaptionFont
        {
            get { return style.Font ?? Font; }
        }

        private int CaptionHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : CaptionFont.Height + 8; }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                int h = Math.Min(CaptionHeight, r.Height);
                r.Y += h;
                r.Height -= h;
                return r;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!StylePainter.FillGradient(e.Graphics, ClientRectangle, style.BackColor, style.BackColor2, style.BackColorGradientAngle))
            {
                base.OnPaintBackground(e);
            }
            if (style.BackgroundImage != null)
            {
                e.Graphics.DrawImage(style.BackgroundImage, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CaptionHeight == 0)
            {
                return;
            }
            Rectangle band = new Rectangle(style.PaddingLeft, 0, Math.Max(0, ClientSize.Width - style.PaddingLeft - style.PaddingRight), CaptionHeight);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            flags |= style.TextAlignment == eStyleTextAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            e.Graphics.TextRenderingHint = AntiAlias ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, band, ForeColor, flags);
        }
    }

    /// <summary>Data grid; the enhanced-selection flag is kept.</summary>
    public class DataGridViewX : DataGridView
    {
        public bool PaintEnhancedSelection { get; set; }
    }

    /// <summary>
    /// Combo box that draws its own items when DrawMode is owner-drawn, and takes
    /// FocusHighlightColor as its background while it has the focus if FocusHighlightEnabled.
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private bool highlighted;
        private Color backColorBeforeFocus;

        public Color FocusHighlightColor { get; set; }

        public bool FocusHighlightEnabled { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public Color WatermarkColor { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            if (FocusHighlightEnabled && !FocusHighlightColor.IsEmpty && !highlighted)
            {
                backColorBeforeFocus = BackColor;
                BackColor = FocusHighlightColor;
                highlighted = true;
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (highlighted)
            {
                BackColor = backColorBeforeFocus;
                highlighted = false;
            }
            base.OnLeave(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (DrawMode != DrawMode.Normal)
            {
                e.DrawBackground();
                if (e.Index >= 0 && e.Index < Items.Count)
                {
                    bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                    Color fore = selected ? SystemColors.HighlightText : ForeColor;
                    TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds, fore,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
                }
                e.DrawFocusRectangle();
            }
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// Label whose Text may carry simple markup (&lt;b&gt;, &lt;u&gt;, &lt;font size="+n"
    /// color="#rrggbb"&gt;). Text keeps the markup as given; the label shows the plain text in the
    /// marked-up fonts and colours.
    /// </summary>
    public class ReflectionLabel : Label
    {
        private static readonly Regex TagPattern = new Regex("<(/?)([a-zA-Z]+)([^>]*)>");
        private static readonly Regex AttributePattern = new Regex("(\\w+)\\s*=\\s*[\"']([^\"']*)[\"']");
        private readonly BoxStyle backgroundStyle = new BoxStyle();

        public ReflectionLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public BoxStyle BackgroundStyle { get { return backgroundStyle; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            List<TextRun> runs = Parse(Text ?? "");
            List<Font> fonts = new List<Font>();
            try
            {
                int width = 0;
                int height = 0;
                List<Size> sizes = new List<Size>();
                TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
                foreach (TextRun run in runs)
                {
                    Font f = new Font(Font.FontFamily, Math.Max(1f, Font.Size + run.SizeDelta), Font.Style | run.Style, Font.Unit, Font.GdiCharSet);
                    fonts.Add(f);
                    Size s = TextRenderer.MeasureText(e.Graphics, run.Text, f, new Size(int.MaxValue, int.MaxValue), flags);
                    sizes.Add(s);
                    width += s.Width;
                    height = Math.Max(height, s.Height);
                }
                Rectangle area = ClientRectangle;
                int x = area.Left;
                int y = area.Top;
                ContentAlignment a = TextAlign;
                if (a == ContentAlignment.TopCenter || a == ContentAlignment.MiddleCenter || a == ContentAlignment.BottomCenter)
                {
                    x += (area.Width - width) / 2;
                }
                else if (a == ContentAlignment.TopRight || a == ContentAlignment.MiddleRight || a == ContentAlignment.BottomRight)
                {
                    x += area.Width - width;
                }
                if (a == ContentAlignment.MiddleLeft || a == ContentAlignment.MiddleCenter || a == ContentAlignment.MiddleRight)
                {
                    y += (area.Height - height) / 2;
                }
                else if (a == ContentAlignment.BottomLeft || a == ContentAlignment.BottomCenter || a == ContentAlignment.BottomRight)
                {
                    y += area.Height - height;
                }
                for (int i = 0; i < runs.Count; i++)
                {
                    Color color = runs[i].Color.IsEmpty ? ForeColor : runs[i].Color;
                    // Runs share one baseline: smaller runs move down by the height difference.
                    Point at = new Point(x, y + height - sizes[i].Height);
                    TextRenderer.DrawText(e.Graphics, runs[i].Text, fonts[i], at, Enabled ? color : SystemColors.GrayText, flags);
                    x += sizes[i].Width;
                }
            }
            finally
            {
                foreach (Font f in fonts)
                {
                    f.Dispose();
                }
            }
        }

        private sealed class TextRun
        {
            public string Text;
            public FontStyle Style;
            public float SizeDelta;
            public Color Color;
        }

        private sealed class MarkupState
        {
            public string Tag;
            public FontStyle Style;
            public float SizeDelta;
            public Color Color;
        }

        /// <summary>Splits the markup into runs of plain text, each with its font change and colour.</summary>
        private static List<TextRun> Parse(string markup)
        {
            List<TextRun> runs = new List<TextRun>();
            Stack<MarkupState> open = new Stack<MarkupState>();
            MarkupState current = new MarkupState { Tag = "" };
            int pos = 0;
            foreach (Match m in TagPattern.Matches(markup))
            {
                AddRun(runs, markup.Substring(pos, m.Index - pos), current);
                pos = m.Index + m.Length;
                string name = m.Groups[2].Value.ToLowerInvariant();
                if (m.Groups[1].Value == "/")
                {
                    // Close up to and including the nearest open tag of this name.
                    while (open.Count > 0)
                    {
                        MarkupState closing = current;
                        current = open.Pop();
                        if (closing.Tag == name)
                        {
                            break;
                        }
                    }
                    continue;
                }
                MarkupState next = new MarkupState { Tag = name, Style = current.Style, SizeDelta = current.SizeDelta, Color = current.Color };
                if (name == "b")
                {
                    next.Style |= FontStyle.Bold;
                }
                else if (name == "u")
                {
                    next.Style |= FontStyle.Underline;
                }
                else if (name == "font")
                {
                    foreach (Match am in AttributePattern.Matches(m.Groups[3].Value))
                    {
                        string key = am.Groups[1].Value.ToLowerInvariant();
                        string value = am.Groups[2].Value.Trim();
                        float size;
                        if (key == "size" && float.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out size))
                        {
                            next.SizeDelta = current.SizeDelta + size;
                        }
                        else if (key == "color")
                        {
                            next.Color = ParseColor(value, current.Color);
                        }
                    }
                }
                open.Push(current);
                current = next;
            }
            AddRun(runs, markup.Substring(pos), current);
            // Leading and trailing blanks of the whole text are not shown.
            while (runs.Count > 0 && runs[0].Text.Trim().Length == 0)
            {
                runs.RemoveAt(0);
            }
            while (runs.Count > 0 && runs[runs.Count - 1].Text.Trim().Length == 0)
            {
                runs.RemoveAt(runs.Count - 1);
            }
            if (runs.Count > 0)
            {
                runs[0].Text = runs[0].Text.TrimStart();
                runs[runs.Count - 1].Text = runs[runs.Count - 1].Text.TrimEnd();
            }
            return runs;
        }

        private static void AddRun(List<TextRun> runs, string text, MarkupState state)
        {
            // Line breaks and runs of blanks in the markup show as one blank.
            text = Regex.Replace(text, "\\s+", " ");
            if (text.Length == 0)
            {
                return;
            }
            runs.Add(new TextRun { Text = text, Style = state.Style, SizeDelta = state.SizeDelta, Color = state.Color });
        }

        private static Color ParseColor(string value, Color fallback)
        {
            try
            {
                return ColorTranslator.FromHtml(value);
            }
            catch (Exception)
            {
                return fallback;
            }
        }
    }

    /// <summary>Check box with a kept background style and look.</summary>
    public class CheckBoxX : CheckBox
    {
        private readonly BoxStyle backgroundStyle = new BoxStyle();

        public BoxStyle BackgroundStyle { get { return backgroundStyle; } }

        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>Progress bar with a kept background style.</summary>
    public class ProgressBarX : ProgressBar
    {
        private readonly BoxStyle backgroundStyle = new BoxStyle();

        public BoxStyle BackgroundStyle { get { return backgroundStyle; } }
    }
}
