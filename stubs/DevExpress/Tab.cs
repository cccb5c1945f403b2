// Part of the stand-in for DevExpress (see DevExpress.csproj): the tab control (DevExpress.XtraTab), on TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab.Buttons
{
    /// <summary>A button shown at the right end of a tab control's header.</summary>
    public partial class CustomHeaderButton : EditorButton
    {
        public CustomHeaderButton() : base(ButtonPredefines.Glyph) { }

        public CustomHeaderButton(ButtonPredefines kind) : base(kind) { }
    }

    public partial class CustomHeaderButtonCollection : System.Collections.ObjectModel.Collection<CustomHeaderButton>
    {
        private readonly XtraTabControl _owner;

        internal CustomHeaderButtonCollection(XtraTabControl owner) { _owner = owner; }

        public void AddRange(CustomHeaderButton[] buttons)
        {
            foreach (CustomHeaderButton button in buttons) Add(button);
        }

        protected override void InsertItem(int index, CustomHeaderButton item) { base.InsertItem(index, item); _owner.UpdateHeaderButtons(); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.UpdateHeaderButtons(); }

        protected override void ClearItems() { base.ClearItems(); _owner.UpdateHeaderButtons(); }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageHeaderButtons, PageClient }

    /// <summary>What lies under a point of a tab control.</summary>
    public partial class XtraTabHitInfo
    {
        public XtraTabHitTest HitTest { get; internal set; }

        public XtraTabPage Page { get; internal set; }

        public Point HitPoint { get; internal set; }
    }

    /// <summary>The page whose close button was clicked.</summary>
    public partial class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }

        public XtraTabPage Page { get; private set; }
    }
}

namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; private set; }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>Raised before another page is selected; Cancel keeps the current one.</summary>
    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public partial class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage activePage)
        {
            Button = button;
            ActivePage = activePage;
        }

        public CustomHeaderButton Button { get; private set; }

        public XtraTabPage ActivePage { get; private set; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);

    /// <summary>A page of an XtraTabControl; a page that is not PageVisible keeps its place but shows no tab.</summary>
    public partial class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;

        public XtraTabPage() { }

        public XtraTabPage(string text) : base(text) { }

        /// <summary>The tab control that holds the page.</summary>
        public XtraTabControl TabControl { get; internal set; }

        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                if (TabControl != null) TabControl.SyncPages();
            }
        }

        /// <summary>The text of the tooltip of the page's tab.</summary>
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }

        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    /// <summary>The pages of an XtraTabControl in their order, the hidden ones (PageVisible = false) included.</summary>
    public partial class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }

        public int Count { get { return _pages.Count; } }

        public XtraTabPage this[int index] { get { return _pages[index]; } }

        public XtraTabPage Add()
        {
            var page = new XtraTabPage();
            Add(page);
            return page;
        }

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage(text);
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page) { Insert(_pages.Count, page); }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) Insert(_pages.Count, page, false);
            _owner.SyncPages();
        }

        public void Insert(int index, XtraTabPage page) { Insert(index, page, true); }

        private void Insert(int index, XtraTabPage page, bool sync)
        {
            if (page == null || _pages.Contains(page)) return;
            if (page.TabControl != null && page.TabControl != _owner) page.TabControl.TabPages.Remove(page);
            _pages.Insert(Math.Max(0, Math.Min(index, _pages.Count)), page);
            page.TabControl = _owner;
            if (sync) _owner.SyncPages();
        }

        public void Remove(XtraTabPage page)
        {
            if (page == null || !_pages.Remove(page)) return;
            page.TabControl = null;
            _owner.SyncPages();
        }

        public void RemoveAt(int index) { Remove(_pages[index]); }

        public void Clear()
        {
            foreach (XtraTabPage page in _pages) page.TabControl = null;
            _pages.Clear();
            _owner.SyncPages();
        }

        public bool Contains(XtraTabPage page) { return _pages.Contains(page); }

        public int IndexOf(XtraTabPage page) { return _pages.IndexOf(page); }

        /// <summary>Moves a page to a new position.</summary>
        public void Move(int newPosition, XtraTabPage page)
        {
            int index = _pages.IndexOf(page);
            if (index < 0) return;
            _pages.RemoveAt(index);
            if (newPosition > index) newPosition--;
            _pages.Insert(Math.Max(0, Math.Min(newPosition, _pages.Count)), page);
            _owner.SyncPages();
        }

        public IEnumerator<XtraTabPage> GetEnumerator() { return _pages.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// Tab pages on a TabControl: the TabControl shows the visible pages in order, the selection events come
    /// with the pages, and the custom header buttons are buttons at the right end of the tab strip.
    /// </summary>
    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }

        private readonly List<Button> _headerButtons = new List<Button>();
        private int _syncing;
        private XtraTabPage _selected, _cancelledPage;
        private object _images;
        private TabButtonShowMode _headerButtonsShowMode;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            CustomHeaderButtons = new CustomHeaderButtonCollection(this);
            ShowToolTips = true;
        }

        public new XtraTabPageCollection TabPages { get; private set; }

        /// <summary>The space inside the control's edges (the TabControl's own Padding, a Point, is the tabs' text margin).</summary>
        public new Padding Padding
        {
            get { return ((Control)this).Padding; }
            set { ((Control)this).Padding = value; }
        }

        public CustomHeaderButtonCollection CustomHeaderButtons { get; private set; }

        public TabButtonShowMode HeaderButtonsShowMode
        {
            get { return _headerButtonsShowMode; }
            set { _headerButtonsShowMode = value; UpdateHeaderButtons(); }
        }

        /// <summary>The page whose tab is under the mouse, null if none.</summary>
        public XtraTabPage HotTrackedTabPage { get; private set; }

        /// <summary>The images of the tabs (an ImageCollection or an ImageList).</summary>
        public object Images
        {
            get { return _images; }
            set
            {
                _images = value;
                var collection = value as ImageCollection;
                ImageList = collection != null ? collection.ImageList : value as ImageList;
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public event TabPageChangingEventHandler SelectedPageChanging;

        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        /// <summary>Raised (with ClosePageButtonEventArgs) when a page's tab is closed by a middle click.</summary>
        public event EventHandler CloseButtonClick;

        /// <summary>The selected page (SelectedPageChanging may refuse the change).</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value == null || value == _selected || !TabPages.Contains(value) || !value.PageVisible) return;
                if (SelectedPageChanging != null)
                {
                    var args = new TabPageChangingEventArgs(_selected, value);
                    SelectedPageChanging(this, args);
                    if (args.Cancel) return;
                }
                _syncing++;
                try { SelectedTab = value; }
                finally { _syncing--; }
                var shown = SelectedTab as XtraTabPage;
                if (shown != _selected) ChangeSelection(shown);
            }
        }

        /// <summary>The index of the selected page among all pages.</summary>
        public int SelectedTabPageIndex
        {
            get { return _selected != null ? TabPages.IndexOf(_selected) : -1; }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Brings the tab of a page into view (the tab strip scrolls to the selected tab by itself).</summary>
        public void MakePageVisible(XtraTabPage page)
        {
            // Unlike DevExpress, which scrolls the header until the page's tab shows, this stub
            // only repaints the tab when it is already in the strip and the handle exists; a tab
            // scrolled out of view stays out.
            if (page == null || !page.PageVisible) return;
            int index = base.TabPages.IndexOf(page);
            if (index >= 0 && IsHandleCreated) Invalidate(GetTabRect(index));
        }

        /// <summary>What lies at a point of the control.</summary>
        public XtraTabHitInfo CalcHitInfo(Point point)
        {
            // This stub only ever reports PageHeader, PageClient or None. Its header buttons are
            // separate controls, so a point on them never gives PageHeaderButtons as DevExpress
            // would; a point on them reads as whatever lies beneath.
            var info = new XtraTabHitInfo { HitPoint = point, HitTest = XtraTabHitTest.None };
            for (int i = 0; i < base.TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(point))
                {
                    info.HitTest = XtraTabHitTest.PageHeader;
                    info.Page = base.TabPages[i] as XtraTabPage;
                    return info;
                }
            }
            Rectangle display = DisplayRectangle;
            if (display.Contains(point)) { info.HitTest = XtraTabHitTest.PageClient; info.Page = _selected; }
            return info;
        }

        /// <summary>Shows the visible pages, in order, in the TabControl.</summary>
        internal void SyncPages()
        {
            _syncing++;
            SuspendLayout();
            try
            {
                var wanted = new List<TabPage>();
                foreach (XtraTabPage page in TabPages) if (page.PageVisible) wanted.Add(page);
                bool same = wanted.Count == base.TabPages.Count;
                for (int i = 0; same && i < wanted.Count; i++) same = base.TabPages[i] == wanted[i];
                if (!same)
                {
                    XtraTabPage keep = _selected;
                    base.TabPages.Clear();
                    base.TabPages.AddRange(wanted.ToArray());
                    if (keep != null && wanted.Contains(keep)) SelectedTab = keep;
                }
            }
            finally
            {
                ResumeLayout();
                _syncing--;
            }
            var shown = SelectedTab as XtraTabPage;
            if (shown != _selected) ChangeSelection(shown);
            UpdateHeaderButtons();
        }

        private void ChangeSelection(XtraTabPage page)
        {
            XtraTabPage previous = _selected;
            _selected = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var page = e.Control as XtraTabPage;
            if (_syncing == 0 && page != null && !TabPages.Contains(page)) TabPages.Add(page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            _cancelledPage = null;
            if (_syncing > 0 || e.Cancel) return;
            var page = e.TabPage as XtraTabPage;
            if (page == null || page == _selected || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(_selected, page);
            SelectedPageChanging(this, args);
            if (!args.Cancel) return;
            e.Cancel = true;
            _cancelledPage = page;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_syncing > 0) return;
            var page = SelectedTab as XtraTabPage;
            if (_cancelledPage != null && page == _cancelledPage)
            {
                _cancelledPage = null;
                _syncing++;
                try { SelectedTab = _selected; }
                finally { _syncing--; }
                return;
            }
            _cancelledPage = null;
            if (page != _selected) ChangeSelection(page);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Because CalcHitInfo gives the selected page for any point in the page area, hovering
            // over the page body here makes the selected page hot-tracked too. In DevExpress, only
            // a tab header under the mouse is hot-tracked.
            HotTrackedTabPage = CalcHitInfo(e.Location).Page;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            HotTrackedTabPage = null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // This stub draws no close buttons on the tabs: CloseButtonClick is raised when a tab
            // header is released with the middle button. PrevPage is the selected page and Page is
            // the page under the mouse. DevExpress raises it from the close button drawn on a tab.
            if (e.Button != MouseButtons.Middle || CloseButtonClick == null) return;
            XtraTabHitInfo hit = CalcHitInfo(e.Location);
            if (hit.HitTest == XtraTabHitTest.PageHeader) CloseButtonClick(this, new ClosePageButtonEventArgs(_selected, hit.Page));
        }

        // ------------------------------------------------------------------ header buttons

        /// <summary>Shows the custom header buttons as small buttons over the right end of the tab strip.</summary>
        internal void UpdateHeaderButtons()
        {
            foreach (Button button in _headerButtons)
            {
                button.Parent?.Controls.Remove(button);
                button.Dispose();
            }
            _headerButtons.Clear();
            // Unlike DevExpress, which draws header buttons inside the tab header, this stub adds
            // real Buttons to the parent's controls, over the right end of the control's top edge.
            // It shows nothing while the control has no parent. Only Never hides them here;
            // WhenNeeded and Default show them all the time, whereas in DevExpress WhenNeeded
            // shows them only when the tabs do not fit.
            if (Parent == null || CustomHeaderButtons == null || _headerButtonsShowMode == TabButtonShowMode.Never) return;
            foreach (CustomHeaderButton headerButton in CustomHeaderButtons)
            {
                if (!headerButton.Visible) continue;
                var button = new Button
                {
                    Text = !string.IsNullOrEmpty(headerButton.Caption) ? headerButton.Caption : GlyphText(headerButton.Kind),
                    Enabled = headerButton.Enabled,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Tag = headerButton,
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += HeaderButton_Click;
                _headerButtons.Add(button);
                Parent.Controls.Add(button);
                button.BringToFront();
            }
            PlaceHeaderButtons();
        }

        private static string GlyphText(ButtonPredefines kind)
        {
            switch (kind)
            {
                case ButtonPredefines.Close: case ButtonPredefines.Delete: return "\u00D7";
                case ButtonPredefines.Left: return "<";
                case ButtonPredefines.Right: return ">";
                case ButtonPredefines.Plus: return "+";
                default: return "\u25BE";
            }
        }

        private void PlaceHeaderButtons()
        {
            int height = Math.Max(16, ItemSize.Height - 2);
            int x = Right - 2;
            for (int i = _headerButtons.Count - 1; i >= 0; i--)
            {
                Button button = _headerButtons[i];
                x -= height;
                button.Bounds = new Rectangle(x, Top + 1, height, height);
                button.Visible = Visible;
            }
        }

        private void HeaderButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs((CustomHeaderButton)button.Tag, _selected));
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            UpdateHeaderButtons();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            PlaceHeaderButtons();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceHeaderButtons();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            PlaceHeaderButtons();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Button button in _headerButtons)
                {
                    button.Parent?.Controls.Remove(button);
                    button.Dispose();
                }
                _headerButtons.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
