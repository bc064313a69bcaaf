// Small stand-in for the DevComponents DotNetBar controls, built on Windows Forms controls.
// It holds only the members this program calls. This file: the BubbleBar, a bar of picture
// buttons. The buttons of the selected tab stand in a row; the one under the mouse grows to the
// large size and shows its large image, and clicking it raises its Click with ClickEventArgs.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>Data of a BubbleButton's Click.</summary>
    public sealed class ClickEventArgs : EventArgs
    {
    }

    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    /// <summary>One picture button of a BubbleBar.</summary>
    [ToolboxItem(false)]
    public class BubbleButton : Component
    {
        private bool visible = true;
        private Image image;
        private Image imageLarge;

        public event ClickEventHandler Click;

        public string Name { get; set; }

        /// <summary>Mouse pointer shown while the mouse is over the button.</summary>
        public Cursor Cursor { get; set; }

        /// <summary>Image at the normal size.</summary>
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Changed();
            }
        }

        /// <summary>Image shown while the button is enlarged under the mouse.</summary>
        public Image ImageLarge
        {
            get { return imageLarge; }
            set
            {
                imageLarge = value;
                Changed();
            }
        }

        /// <summary>A button that is not visible takes no place in the bar.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed();
            }
        }

        internal BubbleBarTab Tab { get; set; }

        internal void PerformClick()
        {
            ClickEventHandler handler = Click;
            if (handler != null)
            {
                handler(this, new ClickEventArgs());
            }
        }

        private void Changed()
        {
            if (Tab != null)
            {
                Tab.Changed();
            }
        }
    }

    /// <summary>The buttons of a BubbleBarTab.</summary>
    public sealed class BubbleButtonCollection : Collection<BubbleButton>
    {
        private readonly BubbleBarTab owner;

        internal BubbleButtonCollection(BubbleBarTab owner)
        {
            this.owner = owner;
        }

        public void AddRange(BubbleButton[] buttons)
        {
            foreach (BubbleButton button in buttons)
            {
                Add(button);
            }
        }

        protected override void InsertItem(int index, BubbleButton item)
        {
            base.InsertItem(index, item);
            item.Tab = owner;
            owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Tab = null;
            base.RemoveItem(index);
            owner.Changed();
        }

        protected override void SetItem(int index, BubbleButton item)
        {
            this[index].Tab = null;
            base.SetItem(index, item);
            item.Tab = owner;
            owner.Changed();
        }

        protected override void ClearItems()
        {
            foreach (BubbleButton button in this)
            {
                button.Tab = null;
            }
            base.ClearItems();
            owner.Changed();
        }
    }

    /// <summary>A tab of a BubbleBar: a named group of buttons.</summary>
    [ToolboxItem(false)]
    public class BubbleBarTab : Component
    {
        private readonly BubbleButtonCollection buttons;

        public BubbleBarTab(IContainer container)
        {
            buttons = new BubbleButtonCollection(this);
            container.Add(this);
        }

        /// <summary>First colour of the tab caption's background (shown when the bar shows its tabs).</summary>
        public Color BackColor { get; set; }

        /// <summary>Second colour of the tab caption's background, top to bottom.</summary>
        public Color BackColor2 { get; set; }

        public BubbleButtonCollection Buttons { get { return buttons; } }

        public Color DarkBorderColor { get; set; }

        public Color LightBorderColor { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        /// <summary>Colour of the tab caption's text.</summary>
        public Color TextColor { get; set; }

        internal BubbleBar Bar { get; set; }

        internal void Changed()
        {
            if (Bar != null)
            {
                Bar.Invalidate();
            }
        }
    }

    /// <summary>The tabs of a BubbleBar.</summary>
    public sealed class BubbleBarTabCollection : Collection<BubbleBarTab>
    {
        private readonly BubbleBar owner;

        internal BubbleBarTabCollection(BubbleBar owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, BubbleBarTab item)
        {
            base.InsertItem(index, item);
            item.Bar = owner;
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Bar = null;
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void SetItem(int index, BubbleBarTab item)
        {
            this[index].Bar = null;
            base.SetItem(index, item);
            item.Bar = owner;
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (BubbleBarTab tab in this)
            {
                tab.Bar = null;
            }
            base.ClearItems();
            owner.Invalidate();
        }
    }

    /// <summary>
    /// Bar of picture buttons (the buttons of the selected tab, or of the first tab when none is
    /// selected). With TabsVisible the tab captions stand in a row at the top and a click on one
    /// selects it.
    /// </summary>
    public class BubbleBar : Control, ISupportInitialize
    {
        private readonly BubbleBarTabCollection tabs;
        private readonly BoxStyle backgroundStyle = new BoxStyle();
        private readonly BoxStyle buttonBackAreaStyle = new BoxStyle();
        private readonly TabColors mouseOverTabColors = new TabColors();
        private readonly TabColors selectedTabColors = new TabColors();
        private Size imageSizeLarge = new Size(48, 48);
        private Size imageSizeNormal = new Size(24, 24);
        private BubbleBarTab selectedTab;
        private bool tabsVisible = true;
        private bool initializing;
        private BubbleButton hotButton;
        private BubbleButton pressedButton;
        private BubbleBarTab hotTab;

        public BubbleBar()
        {
            tabs = new BubbleBarTabCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Edge the row of buttons lines up on; the enlarged button grows away from it.</summary>
        public eBubbleButtonAlignment Alignment { get; set; }

        /// <summary>Whether images are drawn with high-quality scaling and smoothing.</summary>
        public bool AntiAlias { get; set; }

        public BoxStyle BackgroundStyle { get { return backgroundStyle; } }

        /// <summary>Style of the area behind the buttons; its padding is the space around them.</summary>
        public BoxStyle ButtonBackAreaStyle { get { return buttonBackAreaStyle; } }

        public Size ImageSizeLarge
        {
            get { return imageSizeLarge; }
            set
            {
                imageSizeLarge = value;
                Invalidate();
            }
        }

        public Size ImageSizeNormal
        {
            get { return imageSizeNormal; }
            set
            {
                imageSizeNormal = value;
                Invalidate();
            }
        }

        /// <summary>Border colour of the tab caption under the mouse.</summary>
        public TabColors MouseOverTabColors { get { return mouseOverTabColors; } }

        public BubbleBarTab SelectedTab
        {
            get { return selectedTab; }
            set
            {
                selectedTab = value;
                hotButton = null;
                pressedButton = null;
                Invalidate();
            }
        }

        /// <summary>Border colour of the selected tab's caption.</summary>
        public TabColors SelectedTabColors { get { return selectedTabColors; } }

        public BubbleBarTabCollection Tabs { get { return tabs; } }

        public bool TabsVisible
        {
            get { return tabsVisible; }
            set
            {
                tabsVisible = value;
                Invalidate();
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Invalidate();
        }

        private BubbleBarTab ShownTab
        {
            get { return selectedTab ?? (tabs.Count > 0 ? tabs[0] : null); }
        }

        private int TabRowHeight
        {
            get { return tabsVisible && tabs.Count > 0 ? Font.Height + 8 : 0; }
        }

        private List<KeyValuePair<BubbleBarTab, Rectangle>> TabBounds()
        {
            List<KeyValuePair<BubbleBarTab, Rectangle>> result = new List<KeyValuePair<BubbleBarTab, Rectangle>>();
            int h = TabRowHeight;
            if (h == 0)
            {
                return result;
            }
            int x = 2;
            foreach (BubbleBarTab tab in tabs)
            {
                int w = TextRenderer.MeasureText(tab.Text ?? "", Font).Width + 16;
                result.Add(new KeyValuePair<BubbleBarTab, Rectangle>(tab, new Rectangle(x, 1, w, h - 2)));
                x += w + 2;
            }
            return result;
        }

        /// <summary>
        /// Slots of the visible buttons at the normal size, centred in a row. The mouse is tested
        /// against these, so the row does not move under it while a button is enlarged.
        /// </summary>
        private List<KeyValuePair<BubbleButton, Rectangle>> ButtonSlots()
        {
            List<KeyValuePair<BubbleButton, Rectangle>> result = new List<KeyValuePair<BubbleButton, Rectangle>>();
            BubbleBarTab tab = ShownTab;
            if (tab == null)
            {
                return result;
            }
            List<BubbleButton> shown = new List<BubbleButton>();
            foreach (BubbleButton button in tab.Buttons)
            {
                if (button.Visible)
                {
                    shown.Add(button);
                }
            }
            int gap = Math.Max(2, buttonBackAreaStyle.PaddingLeft + buttonBackAreaStyle.PaddingRight);
            int total = shown.Count * imageSizeNormal.Width + Math.Max(0, shown.Count - 1) * gap;
            int x = (Width - total) / 2;
            int y;
            if (Alignment == eBubbleButtonAlignment.Bottom)
            {
                y = Height - buttonBackAreaStyle.PaddingBottom - imageSizeNormal.Height;
            }
            else
            {
                y = TabRowHeight + buttonBackAreaStyle.PaddingTop;
            }
            foreach (BubbleButton button in shown)
            {
                result.Add(new KeyValuePair<BubbleButton, Rectangle>(button, new Rectangle(x, y, imageSizeNormal.Width, imageSizeNormal.Height)));
                x += imageSizeNormal.Width + gap;
            }
            return result;
        }

        /// <summary>Where a button is drawn: its slot, or the large size grown from it when under the mouse.</summary>
        private Rectangle DrawBounds(BubbleButton button, Rectangle slot, int shift)
        {
            if (button != hotButton)
            {
                return new Rectangle(slot.X + shift, slot.Y, slot.Width, slot.Height);
            }
            int x = slot.X + (slot.Width - imageSizeLarge.Width) / 2;
            int y = Alignment == eBubbleButtonAlignment.Bottom ? slot.Bottom - imageSizeLarge.Height : slot.Y;
            return new Rectangle(x, Math.Max(TabRowHeight, y), imageSizeLarge.Width, imageSizeLarge.Height);
        }

        private BubbleButton ButtonAt(Point p)
        {
            foreach (KeyValuePair<BubbleButton, Rectangle> pair in ButtonSlots())
            {
                if (pair.Value.Contains(p))
                {
                    return pair.Key;
                }
            }
            return null;
        }

        private BubbleBarTab TabAt(Point p)
        {
            foreach (KeyValuePair<BubbleBarTab, Rectangle> pair in TabBounds())
            {
                if (pair.Value.Contains(p))
                {
                    return pair.Key;
                }
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing)
            {
                return;
            }
            Graphics g = e.Graphics;
            if (AntiAlias)
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            }
            foreach (KeyValuePair<BubbleBarTab, Rectangle> pair in TabBounds())
            {
                BubbleBarTab tab = pair.Key;
                Rectangle r = pair.Value;
                StylePainter.FillGradient(g, r, tab.BackColor, tab.BackColor2, 90);
                Color border = tab == ShownTab ? selectedTabColors.BorderColor : (tab == hotTab ? mouseOverTabColors.BorderColor : Color.Empty);
                if (!border.IsEmpty)
                {
                    using (Pen pen = new Pen(border))
                    {
                        g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    }
                }
                TextRenderer.DrawText(g, tab.Text ?? "", Font, r, tab.TextColor.IsEmpty ? ForeColor : tab.TextColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            }
            List<KeyValuePair<BubbleButton, Rectangle>> slots = ButtonSlots();
            int hotIndex = slots.FindIndex(p => p.Key == hotButton);
            int grow = (imageSizeLarge.Width - imageSizeNormal.Width) / 2;
            Rectangle hotRect = Rectangle.Empty;
            for (int i = 0; i < slots.Count; i++)
            {
                // The neighbours of the enlarged button make room for it.
                int shift = hotIndex < 0 || i == hotIndex ? 0 : (i < hotIndex ? -grow : grow);
                Rectangle r = DrawBounds(slots[i].Key, slots[i].Value, shift);
                if (i == hotIndex)
                {
                    hotRect = r;
                    continue;
                }
                DrawButton(g, slots[i].Key.Image, r);
            }
            if (hotIndex >= 0)
            {
                BubbleButton hot = slots[hotIndex].Key;
                DrawButton(g, hot.ImageLarge ?? hot.Image, hotRect);
                using (Pen pen = new Pen(SystemColors.Highlight))
                {
                    g.DrawRectangle(pen, hotRect.X, hotRect.Y, hotRect.Width - 1, hotRect.Height - 1);
                }
            }
        }

        private static void DrawButton(Graphics g, Image image, Rectangle r)
        {
            if (image != null)
            {
                g.DrawImage(image, r);
            }
            else
            {
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            BubbleButton button = ButtonAt(e.Location);
            BubbleBarTab tab = TabAt(e.Location);
            if (button != hotButton || tab != hotTab)
            {
                hotButton = button;
                hotTab = tab;
                Cursor = button != null && button.Cursor != null ? button.Cursor : Cursors.Default;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hotButton = null;
            hotTab = null;
            pressedButton = null;
            Cursor = Cursors.Default;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            pressedButton = ButtonAt(e.Location);
            BubbleBarTab tab = TabAt(e.Location);
            if (tab != null)
            {
                SelectedTab = tab;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            BubbleButton pressed = pressedButton;
            pressedButton = null;
            if (e.Button == MouseButtons.Left && pressed != null && pressed == ButtonAt(e.Location))
            {
                pressed.PerformClick();
            }
        }
    }
}
