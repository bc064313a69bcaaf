// Small stand-in for the DevComponents DotNetBar controls, built on Windows Forms controls.
// It holds only the members this program calls. This file: the style objects the designer code
// fills in. Their values are kept; only the background colours and the caption font and
// alignment are used when the controls paint.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour given directly or as a part of the colour scheme.</summary>
    public sealed class StyleColor
    {
        public Color Color { get; set; }

        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Style of a PanelEx or TabControlPanel. Every colour object always exists.</summary>
    public sealed class PanelStyle
    {
        private readonly StyleColor backColor1 = new StyleColor();
        private readonly StyleColor backColor2 = new StyleColor();
        private readonly StyleColor borderColor = new StyleColor();
        private readonly StyleColor foreColor = new StyleColor();

        public StringAlignment Alignment { get; set; }

        public StyleColor BackColor1 { get { return backColor1; } }

        public StyleColor BackColor2 { get { return backColor2; } }

        public eBorderType Border { get; set; }

        public StyleColor BorderColor { get { return borderColor; } }

        public eBorderSide BorderSide { get; set; }

        public StyleColor ForeColor { get { return foreColor; } }

        public int GradientAngle { get; set; }
    }

    /// <summary>Style of a box: background, borders, corners, padding and caption text.</summary>
    public sealed class BoxStyle
    {
        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public int BackColorGradientAngle { get; set; }

        public Image BackgroundImage { get; set; }

        public eStyleBorderType BorderBottom { get; set; }

        public int BorderBottomWidth { get; set; }

        public Color BorderColor { get; set; }

        public eColorSchemePart BorderColorSchemePart { get; set; }

        public eStyleBorderType BorderLeft { get; set; }

        public int BorderLeftWidth { get; set; }

        public eStyleBorderType BorderRight { get; set; }

        public int BorderRightWidth { get; set; }

        public eStyleBorderType BorderTop { get; set; }

        public int BorderTopWidth { get; set; }

        public string Class { get; set; }

        public int CornerDiameter { get; set; }

        public eCornerType CornerType { get; set; }

        public Font Font { get; set; }

        public int PaddingBottom { get; set; }

        public int PaddingLeft { get; set; }

        public int PaddingRight { get; set; }

        public int PaddingTop { get; set; }

        public eStyleTextAlignment TextAlignment { get; set; }

        public eColorSchemePart TextColorSchemePart { get; set; }

        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>One stop of a colour gradient: a colour at a relative position (0 to 1).</summary>
    public sealed class BackgroundColorBlend
    {
        public BackgroundColorBlend(Color color, float position)
        {
            Color = color;
            Position = position;
        }

        internal Color Color { get; private set; }

        internal float Position { get; private set; }
    }

    /// <summary>Colours of a TabControl's tabs and pages.</summary>
    public sealed class ColorScheme
    {
        private readonly List<BackgroundColorBlend> tabItemBackgroundColorBlend = new List<BackgroundColorBlend>();
        private readonly List<BackgroundColorBlend> tabItemSelectedBackgroundColorBlend = new List<BackgroundColorBlend>();

        public Color TabBackground { get; set; }

        public List<BackgroundColorBlend> TabItemBackgroundColorBlend { get { return tabItemBackgroundColorBlend; } }

        public Color TabItemBorder { get; set; }

        public Color TabItemBorderDark { get; set; }

        public Color TabItemHotBackground { get; set; }

        public Color TabItemHotBackground2 { get; set; }

        public Color TabItemHotBorder { get; set; }

        public Color TabItemHotBorderDark { get; set; }

        public Color TabItemHotBorderLight { get; set; }

        public Color TabItemHotText { get; set; }

        public List<BackgroundColorBlend> TabItemSelectedBackgroundColorBlend { get { return tabItemSelectedBackgroundColorBlend; } }

        public Color TabItemSelectedBorder { get; set; }

        public Color TabItemSelectedBorderDark { get; set; }

        public Color TabItemSelectedText { get; set; }

        public Color TabPanelBackground { get; set; }

        public Color TabPanelBackground2 { get; set; }

        public Color TabPanelBorder { get; set; }
    }

    /// <summary>Colours of the tabs of a BubbleBar.</summary>
    public sealed class TabColors
    {
        public Color BorderColor { get; set; }
    }

    /// <summary>Paints the two-colour backgrounds the styles describe.</summary>
    internal static class StylePainter
    {
        /// <summary>
        /// Fills the rectangle from color1 to color2 along the angle (90 = top to bottom). Returns
        /// false, painting nothing, when the first colour is not set.
        /// </summary>
        internal static bool FillGradient(Graphics g, Rectangle rect, Color color1, Color color2, int angle)
        {
            if (color1.IsEmpty || rect.Width <= 0 || rect.Height <= 0)
            {
                return false;
            }
            if (color2.IsEmpty || color2 == color1)
            {
                using (SolidBrush brush = new SolidBrush(color1))
                {
                    g.FillRectangle(brush, rect);
                }
                return true;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(rect, color1, color2, angle))
            {
                g.FillRectangle(brush, rect);
            }
            return true;
        }

        /// <summary>Fills the rectangle with the first and last stops of a blend, top to bottom.</summary>
        internal static bool FillBlend(Graphics g, Rectangle rect, List<BackgroundColorBlend> blend)
        {
            if (blend.Count == 0)
            {
                return false;
            }
            return FillGradient(g, rect, blend[0].Color, blend[blend.Count - 1].Color, 90);
        }
    }
}
