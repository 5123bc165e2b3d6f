// Stand-in for Infragistics.Win.UltraWinTabControl and Infragistics.Win.UltraWinTabs (UltraTabControl,
// UltraTab, tab pages, TabItemUIElement), written for NESSviewer: Infragistics can't be had here, so
// this library replaces the parts that NESSviewer calls on plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { Default, TopLeft, TopRight, BottomLeft, BottomRight, LeftTop, LeftBottom, RightTop, RightBottom }
    public enum TextOrientation { Default, Horizontal, Vertical }

    /// <summary>The element of one tab item; its context is the UltraTab, DrawingRect its rectangle in the control.</summary>
    public class TabItemUIElement : UIElement
    {
        internal TabItemUIElement(UIElement parent, object tab, Rectangle rect) : base(parent, tab, rect, null) { }
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat }

    /// <summary>One tab: its text, tool tip, appearance and the page it shows.</summary>
    public class UltraTab : KeyedSubObjectBase
    {
        private Appearance appearance;
        private string text = "";
        private UltraTabPageControl tabPage;

        public UltraTab() { Appearance = new Appearance(); }

        internal UltraTabControl TabControl { get; set; }

        public string Text
        {
            get => text;
            set { text = value ?? ""; TabControl?.TabsChanged(); }
        }

        public string ToolTipText { get; set; } = "";

        public Appearance Appearance
        {
            get => appearance;
            set
            {
                if (appearance != null) appearance.Changed -= AppearanceChanged;
                appearance = value ?? new Appearance();
                appearance.Changed += AppearanceChanged;
                TabControl?.TabsChanged();
            }
        }

        private void AppearanceChanged(object sender, EventArgs e) => TabControl?.TabsChanged();

        public UltraTabPageControl TabPage
        {
            get => tabPage;
            set
            {
                tabPage = value;
                if (value != null) value.Tab = this;
                TabControl?.TabsChanged();
            }
        }

        public bool Selected
        {
            get => TabControl != null && TabControl.SelectedTab == this;
            set { if (value && TabControl != null) TabControl.SelectedTab = this; }
        }
    }

    /// <summary>The tabs of an UltraTabControl, in order.</summary>
    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }

        public int Count => tabs.Count;
        public UltraTab this[int index] => tabs[index];

        public void AddRange(UltraTab[] items)
        {
            foreach (var tab in items)
            {
                tab.TabControl = owner;
                tabs.Add(tab);
            }
            owner.TabsChanged();
        }

        public IEnumerator<UltraTab> GetEnumerator() => tabs.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => tabs.GetEnumerator();
    }

    /// <summary>The page a tab shows; only the selected tab's page is visible.</summary>
    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>The page of controls shared by every tab.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
        {
            PreviousSelectedTab = previousSelectedTab;
            Tab = tab;
        }

        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>
    /// A tab control drawn by itself: a strip of tabs (at the left for LeftTop, else at the top)
    /// and the page of the selected tab in the rest. Tabs take their colours from the control's
    /// Appearance, the tab's Appearance, HotTrackAppearance and, when selected, SelectedTabAppearance
    /// and ActiveTabAppearance.
    /// </summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        private Appearance appearance, activeTabAppearance, selectedTabAppearance, hotTrackAppearance;
        private UltraTab selectedTab, hotTab;
        private TabOrientation tabOrientation;
        private Size tabSize, imageSize;
        private int minTabWidth;
        private readonly ToolTip toolTip = new ToolTip();
        private readonly List<Rectangle> tabRects = new List<Rectangle>();
        private Rectangle stripRect, pageRect;

        public UltraTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Tabs = new UltraTabsCollection(this);
            Appearance = new Appearance();
            ActiveTabAppearance = new Appearance();
            SelectedTabAppearance = new Appearance();
            HotTrackAppearance = new Appearance();
        }

        protected override Size DefaultSize => new Size(200, 100);

        public UltraTabsCollection Tabs { get; }

        public Appearance Appearance { get => appearance; set => Hook(ref appearance, value); }
        public Appearance ActiveTabAppearance { get => activeTabAppearance; set => Hook(ref activeTabAppearance, value); }
        public Appearance SelectedTabAppearance { get => selectedTabAppearance; set => Hook(ref selectedTabAppearance, value); }
        public Appearance HotTrackAppearance { get => hotTrackAppearance; set => Hook(ref hotTrackAppearance, value); }

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        /// <summary>
        /// TextOrientation, UseFlatMode and UseOsThemes are only stored here. Tab text is always
        /// drawn horizontally and without OS themes, unlike Infragistics, which applies these
        /// properties.
        /// </summary>
        public TextOrientation TextOrientation { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public IUIElementDrawFilter DrawFilter { get; set; }

        public TabOrientation TabOrientation { get => tabOrientation; set { tabOrientation = value; TabsChanged(); } }
        public Size TabSize { get => tabSize; set { tabSize = value; TabsChanged(); } }
        public Size ImageSize { get => imageSize; set { imageSize = value; TabsChanged(); } }
        public int MinTabWidth { get => minTabWidth; set { minTabWidth = value; TabsChanged(); } }

        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;

        public UltraTab SelectedTab
        {
            get => selectedTab;
            set
            {
                if (value == selectedTab || (value != null && value.TabControl != this)) return;
                var previous = selectedTab;
                selectedTab = value;
                ShowSelectedPage();
                Invalidate();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }

        /// <summary>
        /// Only the Left and Right orientations give a vertical strip. TopRight, BottomLeft and
        /// BottomRight all fall back to the top strip here, whereas Infragistics draws BottomLeft
        /// and BottomRight tabs along the bottom edge.
        /// </summary>
        private bool Vertical => tabOrientation == TabOrientation.LeftTop || tabOrientation == TabOrientation.LeftBottom
                                 || tabOrientation == TabOrientation.RightTop || tabOrientation == TabOrientation.RightBottom;

        private void Hook(ref Appearance field, Appearance value)
        {
            if (field != null) field.Changed -= AppearanceChanged;
            field = value ?? new Appearance();
            field.Changed += AppearanceChanged;
            Invalidate();
        }

        private void AppearanceChanged(object sender, EventArgs e) => Invalidate();

        internal void TabsChanged()
        {
            // The first tab is selected as soon as there is one, without an event (as at load).
            if (selectedTab == null && Tabs.Count > 0) { selectedTab = Tabs[0]; }
            ShowSelectedPage();
            PerformLayout();
            Invalidate();
        }

        private void ShowSelectedPage()
        {
            var page = selectedTab?.TabPage;
            // Every page stays visible until the tab control is created, so that the controls of
            // all pages are created with it (their user controls run Load at start); then only the
            // selected page shows.
            if (!Created) return;
            foreach (var p in Controls.OfType<UltraTabPageControl>())
                if (p != page) p.Visible = false;
            // The shared controls page is always hidden here, including when it is added, so its
            // controls never appear. In Infragistics, the controls on SharedControlsPage show on
            // every tab.
            if (SharedControlsPage != null) SharedControlsPage.Visible = false;
            if (page != null && page.Parent == this)
            {
                page.Bounds = pageRect;
                page.Visible = true;
                page.BringToFront();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            if (e.Control is UltraTabSharedControlsPage || (Created && e.Control is UltraTabPageControl))
                e.Control.Visible = e.Control is UltraTabPageControl p && p.Tab != null && p.Tab == selectedTab;
            base.OnControlAdded(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ShowSelectedPage();
        }

        private Image TabImage(UltraTab tab)
        {
            var image = tab.Appearance.Image as Image ?? appearance.Image as Image;
            return image;
        }

        private Size ImageExtent(Image image) => image == null ? Size.Empty : imageSize.IsEmpty ? image.Size : imageSize;

        private void ComputeRects()
        {
            tabRects.Clear();
            var client = ClientRectangle;
            if (Vertical)
            {
                int width = tabSize.Width;
                if (width <= 0)
                {
                    width = minTabWidth;
                    foreach (var tab in Tabs)
                    {
                        var img = ImageExtent(TabImage(tab));
                        int w = TextRenderer.MeasureText(tab.Text, Font).Width + img.Width + 16 + (img.Width > 0 && tab.Text.Length > 0 ? 4 : 0);
                        width = Math.Max(width, w);
                    }
                }
                int y = 0;
                foreach (var tab in Tabs)
                {
                    int h = tabSize.Height > 0 ? tabSize.Height : Math.Max(Font.Height + 10, ImageExtent(TabImage(tab)).Height + 8);
                    tabRects.Add(new Rectangle(0, y, width, h));
                    y += h;
                }
                bool right = tabOrientation == TabOrientation.RightTop || tabOrientation == TabOrientation.RightBottom;
                stripRect = right ? new Rectangle(client.Width - width, 0, width, client.Height) : new Rectangle(0, 0, width, client.Height);
                if (right) for (int i = 0; i < tabRects.Count; i++) tabRects[i] = new Rectangle(stripRect.X, tabRects[i].Y, width, tabRects[i].Height);
                pageRect = right ? new Rectangle(0, 0, client.Width - width, client.Height) : new Rectangle(width, 0, Math.Max(0, client.Width - width), client.Height);
            }
            else
            {
                int height = tabSize.Height > 0 ? tabSize.Height
                    : Math.Max(Font.Height + 8, Tabs.Select(t => ImageExtent(TabImage(t)).Height + 6).DefaultIfEmpty(0).Max());
                int x = 0;
                foreach (var tab in Tabs)
                {
                    var img = ImageExtent(TabImage(tab));
                    int w = tabSize.Width > 0 ? tabSize.Width
                        : Math.Max(minTabWidth, TextRenderer.MeasureText(tab.Text, Font).Width + img.Width + 16);
                    tabRects.Add(new Rectangle(x, 0, w, height));
                    x += w;
                }
                stripRect = new Rectangle(0, 0, client.Width, height);
                pageRect = new Rectangle(0, height, client.Width, Math.Max(0, client.Height - height));
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            ComputeRects();
            foreach (var p in Controls.OfType<UltraTabPageControl>()) p.Bounds = pageRect;
            if (SharedControlsPage != null) SharedControlsPage.Bounds = pageRect;
            base.OnLayout(levent);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            TabsChanged();
        }

        private static Color First(params Color[] colors) => colors.FirstOrDefault(c => !c.IsEmpty);

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            if (tabRects.Count != Tabs.Count) ComputeRects();
            using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, ClientRectangle);
            var stripBack = First(appearance.BackColor, BackColor);
            using (var b = new SolidBrush(stripBack)) g.FillRectangle(b, stripRect);
            var controlElement = new UIElement(null, this, ClientRectangle, this);
            for (int i = 0; i < Tabs.Count && i < tabRects.Count; i++)
            {
                var tab = Tabs[i];
                var rect = tabRects[i];
                bool selected = tab == selectedTab, hot = tab == hotTab;
                var back = First(selected ? activeTabAppearance.BackColor : Color.Empty, selected ? selectedTabAppearance.BackColor : Color.Empty,
                    hot && !selected ? hotTrackAppearance.BackColor : Color.Empty, tab.Appearance.BackColor, stripBack);
                var fore = First(selected ? activeTabAppearance.ForeColor : Color.Empty, selected ? selectedTabAppearance.ForeColor : Color.Empty,
                    hot && !selected ? hotTrackAppearance.ForeColor : Color.Empty, tab.Appearance.ForeColor, appearance.ForeColor, ForeColor);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);
                if (TabButtonStyle != UIElementButtonStyle.FlatBorderless && Style != UltraTabControlStyle.Flat)
                    using (var pen = new Pen(SystemColors.ControlDark)) g.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);

                var font = tab.Appearance.FontData.Apply(appearance.FontData.Apply(Font));
                if (selected) font = activeTabAppearance.FontData.Apply(font);
                var image = TabImage(tab);
                var imgSize = ImageExtent(image);
                var textSize = tab.Text.Length > 0 ? TextRenderer.MeasureText(tab.Text, font) : Size.Empty;
                int gap = image != null && textSize.Width > 0 ? 4 : 0;
                int content = imgSize.Width + gap + textSize.Width;
                var h = tab.Appearance.ImageHAlign != HAlign.Default ? tab.Appearance.ImageHAlign : tab.Appearance.TextHAlign;
                int x = h == HAlign.Left ? rect.X + 6 : h == HAlign.Right ? rect.Right - 6 - content
                    : (Vertical && textSize.Width > 0 && image == null) ? rect.X + 8 : rect.X + (rect.Width - content) / 2;
                if (image != null)
                {
                    g.DrawImage(image, new Rectangle(x, rect.Y + (rect.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height));
                    x += imgSize.Width + gap;
                }
                if (textSize.Width > 0)
                    TextRenderer.DrawText(g, tab.Text, font, new Rectangle(x, rect.Y, Math.Max(0, rect.Right - x), rect.Height), fore,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.HidePrefix);

                // The DrawFilter is consulted only for the focus rectangle of the selected tab,
                // unlike Infragistics, which offers every drawing phase of every element to it.
                if (selected && Focused && ShowFocusCues &&
                    !DrawFilterHelper.Skips(DrawFilter, DrawPhase.BeforeDrawFocus, new TabItemUIElement(controlElement, tab, rect), g))
                {
                    var focus = rect;
                    focus.Inflate(-3, -3);
                    ControlPaint.DrawFocusRectangle(g, focus, fore, back);
                }
            }
            base.OnPaint(e);
        }

        private UltraTab TabAt(Point p)
        {
            for (int i = 0; i < tabRects.Count && i < Tabs.Count; i++)
                if (tabRects[i].Contains(p)) return Tabs[i];
            return null;
        }

        private TabItemUIElement ElementOf(UltraTab tab)
        {
            int i = Tabs.TakeWhile(t => t != tab).Count();
            return new TabItemUIElement(new UIElement(null, this, ClientRectangle, this), tab, tabRects[i]);
        }

        private void SetHotTab(UltraTab tab)
        {
            if (tab == hotTab) return;
            var old = hotTab;
            hotTab = tab;
            // MouseEnterElement and MouseLeaveElement fire only for tab items here, while
            // Infragistics raises them for every UI element the mouse crosses.
            if (old != null) MouseLeaveElement?.Invoke(this, new UIElementEventArgs(ElementOf(old)));
            if (tab != null) MouseEnterElement?.Invoke(this, new UIElementEventArgs(ElementOf(tab)));
            if (ShowToolTips) toolTip.SetToolTip(this, tab?.ToolTipText ?? "");
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHotTab(TabAt(e.Location));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHotTab(null);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            var tab = TabAt(e.Location);
            if (tab != null)
            {
                Focus();
                SelectedTab = tab;
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }

        public void BeginInit() { }
        public void EndInit() { TabsChanged(); }
    }
}
