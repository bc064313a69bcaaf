// Small stand-in for the DevComponents DotNetBar controls, built on Windows Forms controls.
// It holds only the members this program calls. This file: the TabControl with its tab strip,
// tab items and tab pages. Selecting a tab (by click or by SelectedTabIndex) shows the control
// attached to it, hides the other tabs' controls and raises SelectedTabChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace DevComponents.DotNetBar
{
    /// <summary>Data of the SelectedTabChanged event.</summary>
    public sealed class TabStripTabChangedEventArgs : EventArgs
    {
    }

    /// <summary>One tab: its caption and the control shown while it is selected.</summary>
    [ToolboxItem(false)]
    public class TabItem : Component
    {
        private string text = "";
        private bool visible = true;
        private Control attachedControl;

        public TabItem()
        {
        }

        public TabItem(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                if (Owner != null)
                {
                    Owner.OnTabChanged();
                }
            }
        }

        /// <summary>A tab that is not visible has no place in the strip.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (Owner != null)
                {
                    Owner.OnTabChanged();
                }
            }
        }

        /// <summary>The page (usually a TabControlPanel) shown while this tab is selected.</summary>
        public Control AttachedControl
        {
            get { return attachedControl; }
            set
            {
                attachedControl = value;
                if (Owner != null)
                {
                    Owner.OnTabChanged();
                }
            }
        }

        /// <summary>The strip that shows this tab; null until the tab is added to a TabControl.</summary>
        public TabStrip Parent
        {
            get { return Owner == null ? null : Owner.Strip; }
        }

        internal TabControl Owner { get; set; }
    }

    /// <summary>The tabs of a TabControl, in strip order.</summary>
    public sealed class TabItemCollection : Collection<TabItem>
    {
        private readonly TabControl owner;

        internal TabItemCollection(TabControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.OnTabInserted(index);
        }

        protected override void RemoveItem(int index)
        {
            TabItem item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            owner.OnTabRemoved(index, item);
        }

        protected override void SetItem(int index, TabItem item)
        {
            TabItem old = this[index];
            base.SetItem(index, item);
            old.Owner = null;
            item.Owner = owner;
            owner.OnTabRemoved(-1, old);
        }

        protected override void ClearItems()
        {
            List<TabItem> old = new List<TabItem>(this);
            base.ClearItems();
            foreach (TabItem item in old)
            {
                item.Owner = null;
                owner.OnTabRemoved(-1, item);
            }
        }
    }

    /// <summary>
    /// The row of tab captions at the top of a TabControl. Clicking a caption selects its tab;
    /// dragging a caption onto another moves it there when the TabControl allows reordering.
    /// </summary>
    [ToolboxItem(false)]
    public class TabStrip : Control
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        private readonly TabControl owner;
        private eTabStripStyle style;
        private TabItem hotTab;
        private TabItem pressedTab;

        internal TabStrip(TabControl owner)
        {
            this.owner = owner;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = false;
        }

        public eTabStripStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                Invalidate();
            }
        }

        internal int StripHeight
        {
            get
            {
                int h = Font.Height;
                if (owner.SelectedTabFont != null)
                {
                    h = Math.Max(h, owner.SelectedTabFont.Height);
                }
                return h + 14;
            }
        }

        private Font FontOf(TabItem tab)
        {
            return tab == owner.SelectedTab && owner.SelectedTabFont != null ? owner.SelectedTabFont : Font;
        }

        /// <summary>Places the visible tabs from the left; when they do not fit they share the width.</summary>
        private List<KeyValuePair<TabItem, Rectangle>> TabBounds()
        {
            List<TabItem> shown = new List<TabItem>();
            List<int> widths = new List<int>();
            int total = 0;
            foreach (TabItem tab in owner.Tabs)
            {
                if (!tab.Visible)
                {
                    continue;
                }
                int w = TextRenderer.MeasureText(tab.Text, FontOf(tab)).Width + 24;
                shown.Add(tab);
                widths.Add(w);
                total += w;
            }
            int room = Math.Max(0, Width - 4);
            List<KeyValuePair<TabItem, Rectangle>> result = new List<KeyValuePair<TabItem, Rectangle>>();
            int x = 2;
            for (int i = 0; i < shown.Count; i++)
            {
                int w = total > room ? Math.Max(24, (int)((long)widths[i] * room / total)) : widths[i];
                result.Add(new KeyValuePair<TabItem, Rectangle>(shown[i], new Rectangle(x, 3, w, Height - 3)));
                x += w;
            }
            return result;
        }

        private TabItem TabAt(Point p)
        {
            foreach (KeyValuePair<TabItem, Rectangle> pair in TabBounds())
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
            Graphics g = e.Graphics;
            ColorScheme cs = owner.ColorScheme;
            Color panelBorder = cs.TabPanelBorder.IsEmpty ? SystemColors.ControlDark : cs.TabPanelBorder;
            using (Pen line = new Pen(panelBorder))
            {
                g.DrawLine(line, 0, Height - 1, Width, Height - 1);
            }
            TabItem selected = owner.SelectedTab;
            foreach (KeyValuePair<TabItem, Rectangle> pair in TabBounds())
            {
                TabItem tab = pair.Key;
                bool isSelected = tab == selected;
                bool isHot = tab == hotTab && !isSelected;
                Rectangle r = isSelected ? new Rectangle(pair.Value.X, 1, pair.Value.Width, Height - 1) : pair.Value;
                bool filled;
                if (isSelected)
                {
                    filled = StylePainter.FillBlend(g, r, cs.TabItemSelectedBackgroundColorBlend);
                    if (!filled)
                    {
                        filled = StylePainter.FillGradient(g, r, SystemColors.Window, SystemColors.Window, 90);
                    }
                }
                else if (isHot)
                {
                    filled = StylePainter.FillGradient(g, r, cs.TabItemHotBackground, cs.TabItemHotBackground2, 90);
                }
                else
                {
                    filled = false;
                }
                if (!filled && !StylePainter.FillBlend(g, r, cs.TabItemBackgroundColorBlend))
                {
                    StylePainter.FillGradient(g, r, SystemColors.Control, SystemColors.ControlLight, 90);
                }
                Color border = isSelected ? panelBorder : SystemColors.ControlDark;
                using (Pen pen = new Pen(border))
                {
                    g.DrawLine(pen, r.Left, r.Bottom - 1, r.Left, r.Top);
                    g.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top);
                    g.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                }
                Color text = ForeColor;
                if (isSelected && !cs.TabItemSelectedText.IsEmpty)
                {
                    text = cs.TabItemSelectedText;
                }
                else if (isHot && !cs.TabItemHotText.IsEmpty)
                {
                    text = cs.TabItemHotText;
                }
                TextRenderer.DrawText(g, tab.Text, FontOf(tab), r, text,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            TabItem tab = TabAt(e.Location);
            pressedTab = tab;
            if (tab != null)
            {
                owner.SelectedTabIndex = owner.Tabs.IndexOf(tab);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TabItem tab = TabAt(e.Location);
            if (tab != hotTab)
            {
                hotTab = tab;
                Invalidate();
            }
            if (e.Button == MouseButtons.Left && owner.CanReorderTabs && pressedTab != null && tab != null && tab != pressedTab)
            {
                owner.MoveTab(pressedTab, owner.Tabs.IndexOf(tab));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            pressedTab = null;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hotTab = null;
            Invalidate();
        }
    }

    /// <summary>
    /// Tabbed container: the strip on top, the selected tab's attached control filling the rest.
    /// Controls in it are laid out by the control itself, whatever their Dock.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private readonly TabStrip strip;
        private readonly TabItemCollection tabs;
        private readonly ColorScheme colorScheme = new ColorScheme();
        private readonly LayoutEngine pageLayout = new PageLayout();
        private Font selectedTabFont;
        private int selectedIndex;
        private TabItem shownTab;
        private bool initializing;
        private bool moving;

        public TabControl()
        {
            tabs = new TabItemCollection(this);
            strip = new TabStrip(this);
            Controls.Add(strip);
        }

        public event TabStrip.SelectedTabChangedEventHandler SelectedTabChanged;

        /// <summary>Whether a tab may be dragged to another place in the strip.</summary>
        public bool CanReorderTabs { get; set; }

        public ColorScheme ColorScheme { get { return colorScheme; } }

        /// <summary>Font of the selected tab's caption (the others use Font).</summary>
        public Font SelectedTabFont
        {
            get { return selectedTabFont; }
            set
            {
                selectedTabFont = value;
                PerformLayout();
                strip.Invalidate();
            }
        }

        /// <summary>
        /// Index in Tabs of the selected tab. It may be set before the tabs are added: the tab that
        /// later comes to that index is then selected.
        /// </summary>
        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                ApplySelection();
            }
        }

        public TabItem SelectedTab
        {
            get { return selectedIndex >= 0 && selectedIndex < tabs.Count ? tabs[selectedIndex] : null; }
        }

        public eTabStripStyle Style
        {
            get { return strip.Style; }
            set { strip.Style = value; }
        }

        public eTabLayoutType TabLayoutType { get; set; }

        public TabItemCollection Tabs { get { return tabs; } }

        public override LayoutEngine LayoutEngine
        {
            get { return pageLayout; }
        }

        internal TabStrip Strip { get { return strip; } }

        public void BeginInit()
        {
            initializing = true;
        }

        /// <summary>
        /// Ends the designer's set-up: shows the selected tab's control. The selection made during
        /// set-up raises no SelectedTabChanged.
        /// </summary>
        public void EndInit()
        {
            initializing = false;
            shownTab = SelectedTab;
            ApplySelection();
        }

        internal void OnTabInserted(int index)
        {
            if (moving)
            {
                return;
            }
            int oldCount = tabs.Count - 1;
            if (selectedIndex < 0)
            {
                selectedIndex = 0;
            }
            else if (selectedIndex < oldCount && index <= selectedIndex)
            {
                // Keep the same tab selected.
                selectedIndex++;
            }
            ApplySelection();
        }

        internal void OnTabRemoved(int index, TabItem item)
        {
            if (moving)
            {
                return;
            }
            if (index >= 0 && index < selectedIndex)
            {
                selectedIndex--;
            }
            else if (selectedIndex >= tabs.Count)
            {
                selectedIndex = tabs.Count - 1;
            }
            Control page = item.AttachedControl;
            if (page != null && !page.IsDisposed && (SelectedTab == null || SelectedTab.AttachedControl != page))
            {
                page.Visible = false;
            }
            ApplySelection();
        }

        internal void OnTabChanged()
        {
            ApplySelection();
        }

        /// <summary>Moves a tab to another index, keeping the selected tab selected.</summary>
        internal void MoveTab(TabItem tab, int newIndex)
        {
            TabItem selected = SelectedTab;
            moving = true;
            try
            {
                tabs.Remove(tab);
                tabs.Insert(newIndex, tab);
            }
            finally
            {
                moving = false;
            }
            selectedIndex = selected == null ? selectedIndex : tabs.IndexOf(selected);
            ApplySelection();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ApplySelection();
        }

        /// <summary>
        /// Shows the selected tab's control and hides the controls of the other tabs, then raises
        /// SelectedTabChanged if the selected tab is another one than last time.
        /// </summary>
        private void ApplySelection()
        {
            if (initializing)
            {
                return;
            }
            TabItem selected = SelectedTab;
            Control page = selected == null ? null : selected.AttachedControl;
            foreach (TabItem tab in tabs)
            {
                if (tab.AttachedControl != null && tab.AttachedControl != page && !tab.AttachedControl.IsDisposed)
                {
                    tab.AttachedControl.Visible = false;
                }
            }
            if (page != null && !page.IsDisposed)
            {
                page.Visible = true;
                if (page.Parent == this)
                {
                    page.BringToFront();
                }
            }
            PerformLayout();
            strip.Invalidate();
            if (selected != shownTab)
            {
                shownTab = selected;
                TabStrip.SelectedTabChangedEventHandler handler = SelectedTabChanged;
                if (handler != null)
                {
                    handler(this, new TabStripTabChangedEventArgs());
                }
            }
        }

        /// <summary>The strip along the top edge; every other control fills the area below it.</summary>
        private sealed class PageLayout : LayoutEngine
        {
            public override bool Layout(object container, LayoutEventArgs layoutEventArgs)
            {
                TabControl tc = (TabControl)container;
                Rectangle area = tc.ClientRectangle;
                int h = Math.Min(tc.strip.StripHeight, area.Height);
                tc.strip.SetBounds(area.Left, area.Top, area.Width, h);
                Rectangle page = new Rectangle(area.Left, area.Top + h, area.Width, area.Height - h);
                foreach (Control c in tc.Controls)
                {
                    if (c != tc.strip)
                    {
                        c.SetBounds(page.X, page.Y, page.Width, page.Height);
                    }
                }
                return false;
            }
        }
    }

    /// <summary>
    /// Page of a TabControl: a panel painted with its Style's background colours and bordered on
    /// the Style's border sides.
    /// </summary>
    public class TabControlPanel : Panel
    {
        private readonly PanelStyle style = new PanelStyle();

        public TabControlPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public PanelStyle Style { get { return style; } }

        /// <summary>The tab this page belongs to.</summary>
        public TabItem TabItem { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!StylePainter.FillGradient(e.Graphics, ClientRectangle, style.BackColor1.Color, style.BackColor2.Color, style.GradientAngle))
            {
                base.OnPaintBackground(e);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = style.BorderColor.Color;
            if (style.Border != eBorderType.SingleLine || color.IsEmpty)
            {
                return;
            }
            Rectangle r = ClientRectangle;
            using (Pen pen = new Pen(color))
            {
                if ((style.BorderSide & eBorderSide.Left) != 0)
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1);
                }
                if ((style.BorderSide & eBorderSide.Right) != 0)
                {
                    e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                }
                if ((style.BorderSide & eBorderSide.Bottom) != 0)
                {
                    e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                }
            }
        }
    }
}
