// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.XtraBars. A bar manager's bars are shown as a
// MenuStrip (the main menu) or ToolStrips inside its dock controls, a popup menu is a ContextMenuStrip, and each link
// of an item is one ToolStripItem; clicking it raises the manager's ItemPress and the item's ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// DevExpress also has OnlyInCustomizing and OnlyInRuntime. This stub knows only Always and
    /// Never, and a link is hidden only for Never.
    /// </summary>
    public enum BarItemVisibility { Always, Never }

    /// <summary>
    /// DevExpress also has Caption and CaptionInMenu. This stub knows only Standard and
    /// CaptionGlyph.
    /// </summary>
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public enum BarButtonStyle { Default, DropDown }

    /// <summary>
    /// DevExpress also has Standalone. Here a bar whose style is None is docked nowhere and never
    /// shown.
    /// </summary>
    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    [Flags]
    public enum BarLinkUserDefines { None = 0, PaintStyle = 1 }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    /// <summary>A shortcut of a bar item (keys plus modifiers).</summary>
    public partial class BarShortcut : KeyShortcut
    {
        public BarShortcut() { }

        public BarShortcut(Keys key) : base(key) { }
    }

    // ---------------------------------------------------------------- manager, controller, dock controls, bars

    /// <summary>Keeps the items, the bars and the dock controls of a form together.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        private BarAndDockingController _controller;
        private Bar _mainMenu;
        private int _initializing;

        public BarManager()
        {
            Items = new BarItems(this);
            Bars = new Bars(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// These three flags are only stored. In DevExpress they turn on end-user customization of
        /// the bars, but nothing in this stub reads them.
        /// </summary>
        public bool AllowCustomization { get; set; }

        public bool AllowMoveBarOnToolbar { get; set; }

        public bool AllowQuickCustomization { get; set; }

        public BarItems Items { get; private set; }

        public Bars Bars { get; private set; }

        public BarDockControls DockControls { get; private set; }

        /// <summary>The form (or control) the bars belong to.</summary>
        public Control Form { get; set; }

        /// <summary>An ImageCollection or an ImageList the items take their ImageIndex from.</summary>
        public object Images { get; set; }

        public int MaxItemId { get; set; }

        public Bar MainMenu
        {
            get { return _mainMenu; }
            set { _mainMenu = value; UpdateDockControls(); }
        }

        public BarAndDockingController Controller
        {
            get { return _controller ?? (_controller = new BarAndDockingController()); }
            set
            {
                if (_controller != null) _controller.Changed -= OnControllerChanged;
                _controller = value;
                if (_controller != null) _controller.Changed += OnControllerChanged;
                UpdateDockControls();
            }
        }

        /// <summary>Raised whenever an item of this manager is pressed, before the item's ItemClick.</summary>
        public event ItemClickEventHandler ItemPress;

        public void BeginInit() { _initializing++; }

        public void EndInit()
        {
            if (_initializing > 0) _initializing--;
            UpdateDockControls();
        }

        internal bool IsInitializing { get { return _initializing > 0; } }

        internal int GetNewItemId() { return MaxItemId++; }

        internal Font ItemsFont { get { return _controller?.AppearancesBar.ItemsFont; } }

        private void OnControllerChanged(object sender, EventArgs e) { UpdateDockControls(); }

        internal void RaiseItemPress(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); }

        /// <summary>The image of an index in Images (an ImageCollection or an ImageList), or null.</summary>
        internal Image GetImage(int index)
        {
            if (index < 0) return null;
            var collection = Images as ImageCollection;
            if (collection != null) return collection.GetImage(index);
            var list = Images as ImageList;
            return list != null && index < list.Images.Count ? list.Images[index] : null;
        }

        /// <summary>Rebuilds the strips of every dock control from the bars docked there.</summary>
        internal void UpdateDockControls()
        {
            if (IsInitializing) return;
            foreach (BarDockControl dockControl in DockControls) dockControl.RebuildBars();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Bar bar in Bars) bar.DisposeStrip();
                if (_controller != null) _controller.Changed -= OnControllerChanged;
            }
            base.Dispose(disposing);
        }
    }

    public partial class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager) { _manager = manager; }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (item != null) item.Manager = _manager;
        }

        protected override void ClearItems()
        {
            foreach (var item in this) if (item != null && item.Manager == _manager) item.Manager = null;
            base.ClearItems();
        }
    }

    public partial class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;

        internal Bars(BarManager manager) { _manager = manager; }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars) Add(bar);
        }

        protected override void InsertItem(int index, Bar bar)
        {
            base.InsertItem(index, bar);
            bar.Manager = _manager;
            _manager.UpdateDockControls();
        }
    }

    public partial class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager _manager;

        internal BarDockControls(BarManager manager) { _manager = manager; }

        protected override void InsertItem(int index, BarDockControl dockControl)
        {
            base.InsertItem(index, dockControl);
            dockControl.Manager = _manager;
        }
    }

    /// <summary>The shared appearance of the bars of the managers that use it.</summary>
    public partial class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController()
        {
            AppearancesBar = new BarAppearances(this);
            PropertiesBar = new BarProperties();
            // The look and feel is created but never read by any strip, so skins do not change how
            // these bars are drawn. In DevExpress, the controller's look and feel paints the bars.
            LookAndFeel = new UserLookAndFeel();
        }

        public BarAndDockingController(IContainer container) : this() { container?.Add(this); }

        public BarAppearances AppearancesBar { get; private set; }

        public BarProperties PropertiesBar { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        internal event EventHandler Changed;

        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }

        public void EndInit() { RaiseChanged(); }
    }

    public partial class BarAppearances
    {
        private readonly BarAndDockingController _owner;
        private Font _itemsFont;

        internal BarAppearances(BarAndDockingController owner) { _owner = owner; }

        /// <summary>The font of every bar item.</summary>
        public Font ItemsFont
        {
            get { return _itemsFont; }
            set { _itemsFont = value; _owner.RaiseChanged(); }
        }
    }

    public partial class BarProperties
    {
        /// <summary>
        /// Only stored. DevExpress highlights links under the pointer when this is on, but this
        /// stub never reads it.
        /// </summary>
        public bool AllowLinkLighting { get; set; }
    }

    public partial class BarOptions
    {
        /// <summary>
        /// AllowQuickCustomization is only stored here, unlike DevExpress. The other three options
        /// do shape the strip in FillStrip.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    /// <summary>
    /// The place of a form where bars dock. It holds one strip per bar of its manager docked on its side, one row each,
    /// and takes their height (or width on the left and right).
    /// </summary>
    public partial class BarDockControl : Control
    {
        private BarManager _manager;

        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager
        {
            get { return _manager; }
            set
            {
                _manager = value;
                if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this);
                else RebuildBars();
            }
        }

        private BarDockStyle Side
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Top: return BarDockStyle.Top;
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            RebuildBars();
        }

        internal void RebuildBars()
        {
            if (_manager == null || _manager.IsInitializing) return;
            SuspendLayout();
            foreach (Control strip in Controls.Cast<Control>().ToList()) Controls.Remove(strip);
            var bars = _manager.Bars.Where(b => b.DockStyle == Side && Side != BarDockStyle.None)
                .OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
            bool vertical = Side == BarDockStyle.Left || Side == BarDockStyle.Right;
            // Docked controls are laid out from the last added, so the first row is added last.
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                ToolStrip strip = bars[i].GetStrip();
                strip.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                if (vertical) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                Controls.Add(strip);
            }
            ResumeLayout(true);
            UpdateExtent();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateExtent();
        }

        private bool _updatingExtent;

        /// <summary>Takes the height (or width) the strips need.</summary>
        private void UpdateExtent()
        {
            if (_updatingExtent || _manager == null || Side == BarDockStyle.None) return;
            _updatingExtent = true;
            try
            {
                var strips = Controls.OfType<ToolStrip>().Where(s => (s.Tag as Bar)?.Visible != false).ToList();
                if (Side == BarDockStyle.Top || Side == BarDockStyle.Bottom)
                    Height = strips.Sum(s => s.GetPreferredSize(new Size(Math.Max(Width, 1), 0)).Height);
                else
                    Width = strips.Sum(s => s.GetPreferredSize(new Size(0, Math.Max(Height, 1))).Width);
            }
            finally { _updatingExtent = false; }
        }

        internal void OnStripChanged() { UpdateExtent(); }
    }

    /// <summary>A row of links: the main menu (a MenuStrip) or a tool bar (a ToolStrip).</summary>
    public partial class Bar : ISupportInitialize
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        private ToolStrip _strip;
        private bool _visible = true;
        private BarDockStyle _dockStyle;

        public Bar()
        {
            OptionsBar = new BarOptions();
            LinksPersistInfo = new LinksInfo(AddLink);
        }

        public BarManager Manager { get; internal set; }

        public string BarName { get; set; }

        public string Text { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle
        {
            get { return _dockStyle; }
            set { _dockStyle = value; Manager?.UpdateDockControls(); }
        }

        public BarOptions OptionsBar { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                if (_strip == null) return;
                _strip.Visible = value;
                (_strip.Parent as BarDockControl)?.OnStripChanged();
            }
        }

        public void BeginInit() { }

        public void EndInit() { Rebuild(); }

        private void AddLink(LinkPersistInfo info)
        {
            var link = new BarItemLink(info.Item, this) { BeginGroupValue = info.BeginGroup, UserPaintStyle = info.PaintStyle };
            _links.Add(link);
            info.Item.AddLink(link);
            Rebuild();
        }

        private bool IsMainMenu { get { return Manager != null && Manager.MainMenu == this; } }

        internal ToolStrip GetStrip()
        {
            bool menu = IsMainMenu;
            if (_strip == null || (_strip is MenuStrip) != menu)
            {
                DisposeStrip();
                _strip = menu ? new MenuStrip() : new ToolStrip();
                _strip.Text = Text;
                _strip.Tag = this;
                _strip.ShowItemToolTips = true;
            }
            FillStrip();
            return _strip;
        }

        internal void Rebuild()
        {
            if (_strip != null && Manager != null && !Manager.IsInitializing)
            {
                FillStrip();
                (_strip.Parent as BarDockControl)?.OnStripChanged();
            }
        }

        private void FillStrip()
        {
            _strip.SuspendLayout();
            BarItemLink.Fill(_strip.Items, _links, false);
            _strip.GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            _strip.Stretch = OptionsBar.UseWholeRow || IsMainMenu;
            _strip.LayoutStyle = OptionsBar.MultiLine ? ToolStripLayoutStyle.Flow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            _strip.Visible = _visible;
            Font font = Manager?.ItemsFont;
            if (font != null) _strip.Font = font;
            _strip.ResumeLayout(true);
        }

        internal void RemoveLink(BarItemLink link)
        {
            if (_links.Remove(link)) Rebuild();
        }

        internal void DisposeStrip()
        {
            if (_strip == null) return;
            _strip.Parent?.Controls.Remove(_strip);
            _strip.Dispose();
            _strip = null;
        }
    }

    // ---------------------------------------------------------------- links

    /// <summary>How a designer lists the links of a bar or a popup menu.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle)
            : this(userDefines, item, string.Empty, false, true, true, 0, null, paintStyle) { }

        /// <summary>
        /// Only item, beginGroup and, when flagged, paintStyle are kept. keyTip, visible,
        /// mostRecentlyUsed, width and caption are ignored, whereas DevExpress keeps them on the
        /// link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, string caption, BarItemPaintStyle paintStyle) : this(item, beginGroup)
        {
            if ((userDefines & BarLinkUserDefines.PaintStyle) != 0) PaintStyle = paintStyle;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; private set; }

        internal BarItemPaintStyle? PaintStyle { get; private set; }
    }

    public partial class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly Action<LinkPersistInfo> _added;

        internal LinksInfo(Action<LinkPersistInfo> added) { _added = added; }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (var info in infos) Add(info);
        }

        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            if (info?.Item != null) _added(info);
        }
    }

    /// <summary>One appearance of an item in a bar or a popup menu, shown as one ToolStripItem.</summary>
    public partial class BarItemLink
    {
        private readonly object _owner;
        private ToolStripItem _toolStripItem;

        internal BarItemLink(BarItem item, object owner)
        {
            Item = item;
            _owner = owner;
        }

        public BarItem Item { get; private set; }

        /// <summary>Whether a separator comes before this link.</summary>
        public bool BeginGroup
        {
            get { return BeginGroupValue; }
            set
            {
                BeginGroupValue = value;
                (_owner as Bar)?.Rebuild();
                (_owner as PopupMenu)?.Rebuild();
            }
        }

        internal bool BeginGroupValue { get; set; }

        internal BarItemPaintStyle? UserPaintStyle { get; set; }

        internal object Owner { get { return _owner; } }

        internal BarManager Manager { get { return Item.Manager ?? (_owner as Bar)?.Manager ?? (_owner as PopupMenu)?.Manager; } }

        /// <summary>Fills a strip's items with the links (a separator before each group).</summary>
        internal static void Fill(ToolStripItemCollection target, IList<BarItemLink> links, bool inMenu)
        {
            foreach (ToolStripItem old in target.Cast<ToolStripItem>().ToList())
            {
                // Disposing an item leaves a drop-down it was given (a popup menu) alive.
                target.Remove(old);
                old.Dispose();
            }
            for (int i = 0; i < links.Count; i++)
            {
                var link = links[i];
                if (link.BeginGroup && i > 0) target.Add(new ToolStripSeparator { Tag = link });
                link._toolStripItem = link.Item.CreateToolStripItem(link, inMenu);
                target.Add(link._toolStripItem);
                link.Update();
            }
        }

        /// <summary>Copies the item's caption, state and image to the strip item.</summary>
        internal void Update()
        {
            var target = _toolStripItem;
            if (target == null || target.IsDisposed) return;
            target.Text = Item.Caption;
            target.Name = Item.Name;
            target.Enabled = Item.Enabled;
            target.Available = Item.Visibility != BarItemVisibility.Never;
            target.Image = Item.GetImage(Manager);
            target.ImageScaling = ToolStripItemImageScaling.None;
            var paintStyle = UserPaintStyle ?? Item.PaintStyleValue;
            bool inMenu = _owner is PopupMenu;
            target.DisplayStyle = inMenu || paintStyle == BarItemPaintStyle.CaptionGlyph || target.Image == null
                ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            if (!inMenu && Item is BarLargeButtonItem) target.TextImageRelation = TextImageRelation.ImageAboveText;
            if (Item.HasAppearanceFont) target.Font = Item.Appearance.Font;
            var menuItem = target as ToolStripMenuItem;
            if (menuItem != null && Item.ItemShortcut != null && ToolStripManager.IsValidShortcut(Item.ItemShortcut.Key))
                menuItem.ShortcutKeys = Item.ItemShortcut.Key;
            // The separator before a hidden link goes with it.
            var items = target.Owner?.Items;
            int index = items != null ? items.IndexOf(target) : -1;
            if (index > 0 && items[index - 1] is ToolStripSeparator separator && separator.Tag == this)
                separator.Available = target.Available;
        }

        internal void OnClick()
        {
            var e = new ItemClickEventArgs(Item, this);
            Manager?.RaiseItemPress(e);
            Item.RaiseItemClick(e);
        }
    }

    public partial class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly PopupMenu _owner;

        internal BarItemLinkCollection(PopupMenu owner) { _owner = owner; }

        internal List<BarItemLink> List { get; } = new List<BarItemLink>();

        public int Count { get { return List.Count; } }

        public BarItemLink this[int index] { get { return List[index]; } }

        /// <summary>Adds a link of the item at the end of the menu.</summary>
        public BarItemLink Add(BarItem item) { return Add(item, false, null); }

        internal BarItemLink Add(BarItem item, bool beginGroup, BarItemPaintStyle? paintStyle)
        {
            var link = new BarItemLink(item, _owner) { BeginGroupValue = beginGroup, UserPaintStyle = paintStyle };
            List.Add(link);
            item.AddLink(link);
            _owner.Rebuild();
            return link;
        }

        public IEnumerator<BarItemLink> GetEnumerator() { return List.GetEnumerator(); }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class BarItemLinkReadOnlyCollection : ReadOnlyCollection<BarItemLink>
    {
        internal BarItemLinkReadOnlyCollection(IList<BarItemLink> links) : base(links) { }
    }

    // ---------------------------------------------------------------- popup menu

    /// <summary>A popup menu of links, shown at a point or as the drop-down of a bar item.</summary>
    public partial class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        private int _initializing;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(this);
            LinksPersistInfo = new LinksInfo(info => ItemLinks.Add(info.Item, info.BeginGroup, info.PaintStyle));
            ShowItemToolTips = true;
        }

        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public BarManager Manager { get; set; }

        public BarItemLinkCollection ItemLinks { get; private set; }

        public LinksInfo LinksPersistInfo { get; private set; }

        /// <summary>Raised when the menu closes.</summary>
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }

        public void RemoveLink(BarItemLink link)
        {
            if (link == null || !ItemLinks.List.Remove(link)) return;
            link.Item.RemoveLink(link);
            Rebuild();
        }

        /// <summary>Shows the menu at a point of the screen.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (ItemLinks.Count == 0) return;
            Show(screenPoint);
        }

        public void BeginInit() { _initializing++; }

        public void EndInit()
        {
            if (_initializing > 0) _initializing--;
            Rebuild();
        }

        internal void Rebuild()
        {
            if (_initializing > 0 || IsDisposed) return;
            SuspendLayout();
            BarItemLink.Fill(Items, ItemLinks.List, true);
            Font font = Manager?.ItemsFont;
            if (font != null) Font = font;
            ResumeLayout(true);
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            Font font = Manager?.ItemsFont;
            if (font != null) Font = font;
            base.OnOpening(e);
        }

        protected override void OnClosed(ToolStripDropDownClosedEventArgs e)
        {
            base.OnClosed(e);
            CloseUp?.Invoke(this, EventArgs.Empty);
        }
    }

    // ---------------------------------------------------------------- items

    public partial class BarItemImageOptions
    {
        private readonly BarItem _owner;
        private Image _image;
        private int _imageIndex = -1;

        internal BarItemImageOptions(BarItem owner) { _owner = owner; }

        public Image Image { get { return _image; } set { _image = value; _owner.UpdateLinks(); } }

        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; _owner.UpdateLinks(); } }
    }

    /// <summary>A command that appears in bars and menus through its links.</summary>
    public partial class BarItem : Component
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        private string _caption = string.Empty;
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        private BarShortcut _itemShortcut;
        private SuperToolTip _superTip;
        private BarManager _manager;

        protected BarItem()
        {
            Id = -1;
            Name = string.Empty;
            ImageOptions = new BarItemImageOptions(this);
            Links = new BarItemLinkReadOnlyCollection(_links);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => UpdateLinks();
        }

        protected BarItem(BarManager manager, string caption) : this()
        {
            _caption = caption ?? string.Empty;
            if (manager == null) return;
            Id = manager.GetNewItemId();
            manager.Items.Add(this);
        }

        public BarManager Manager
        {
            get { return _manager; }
            set { _manager = value; UpdateLinks(); }
        }

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; UpdateLinks(); } }

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public bool Enabled { get { return _enabled; } set { _enabled = value; UpdateLinks(); } }

        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; UpdateLinks(); } }

        public BarItemImageOptions ImageOptions { get; private set; }

        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }

        public BarShortcut ItemShortcut { get { return _itemShortcut; } set { _itemShortcut = value; UpdateLinks(); } }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>The tooltip the links show (read when the pointer comes over a link).</summary>
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; } }

        public BarItemLinkReadOnlyCollection Links { get; private set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual BarItemPaintStyle PaintStyleValue { get { return BarItemPaintStyle.Standard; } }

        internal bool HasAppearanceFont { get { return Appearance.Options.UseFont; } }

        internal Image GetImage(BarManager manager)
        {
            return ImageOptions.Image ?? manager?.GetImage(ImageOptions.ImageIndex);
        }

        internal void AddLink(BarItemLink link) { _links.Add(link); }

        internal void RemoveLink(BarItemLink link) { _links.Remove(link); }

        internal void UpdateLinks()
        {
            foreach (var link in _links) link.Update();
        }

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        /// <summary>The strip item of a link: a menu item in menus, a button in tool bars.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem target = inMenu || link.Owner is Bar bar && bar.Manager?.MainMenu == bar
                ? new ToolStripMenuItem() : new ToolStripButton();
            target.Click += (s, e) => link.OnClick();
            // The super tip is shown only as plain ToolStrip tooltip text taken from its ToString.
            // DevExpress shows its own formatted super tooltip instead.
            target.MouseEnter += (s, e) => target.ToolTipText = SuperTip?.ToString() ?? string.Empty;
            return target;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var link in _links.ToList())
                {
                    (link.Owner as PopupMenu)?.RemoveLink(link);
                    (link.Owner as Bar)?.RemoveLink(link);
                }
                _manager?.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    public partial class BarButtonItem : BarItem
    {
        private BarItemPaintStyle _paintStyle;

        public BarButtonItem() { }

        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }

        public BarItemPaintStyle PaintStyle { get { return _paintStyle; } set { _paintStyle = value; UpdateLinks(); } }

        internal override BarItemPaintStyle PaintStyleValue { get { return _paintStyle; } }
    }

    /// <summary>A large button; with ActAsDropDown and a DropDownControl it opens that popup menu.</summary>
    public partial class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }

        public BarButtonStyle ButtonStyle { get; set; }

        public bool ActAsDropDown { get; set; }

        public PopupMenu DropDownControl { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            if (ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null) return base.CreateToolStripItem(link, inMenu);
            bool menuLike = inMenu || link.Owner is Bar bar && bar.Manager?.MainMenu == bar;
            ToolStripDropDownItem target = menuLike ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            target.DropDown = DropDownControl;
            target.MouseEnter += (s, e) => target.ToolTipText = SuperTip?.ToString() ?? string.Empty;
            // An item that acts as a drop-down only opens its menu; otherwise a click also presses the item.
            target.Click += (s, e) => { if (!ActAsDropDown) link.OnClick(); };
            return target;
        }
    }

    /// <summary>A sub menu listing the registered skins; choosing one makes it the default skin.</summary>
    public partial class SkinBarSubItem : BarItem
    {
        public SkinBarSubItem() { }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            var target = new ToolStripMenuItem();
            target.DropDownOpening += (s, e) =>
            {
                target.DropDownItems.Clear();
                foreach (string skinName in SkinManager.Default.SkinNames)
                {
                    var name = skinName;
                    var skinItem = new ToolStripMenuItem(name) { Checked = UserLookAndFeel.Default.SkinName == name };
                    skinItem.Click += (s2, e2) => UserLookAndFeel.Default.SkinName = name;
                    target.DropDownItems.Add(skinItem);
                }
            };
            target.DropDownItems.Add(new ToolStripMenuItem());
            return target;
        }
    }
}

// ---------------------------------------------------------------- namespaces only named in usings

namespace DevExpress.XtraBars.Alerter { internal static class XtraBarsAlerterNamespace { } }
namespace DevExpress.XtraBars.Docking { internal static class XtraBarsDockingNamespace { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class XtraBarsDocking2010CustomizationNamespace { } }
namespace DevExpress.XtraBars.Localization { internal static class XtraBarsLocalizationNamespace { } }
namespace DevExpress.XtraBars.Ribbon { internal static class XtraBarsRibbonNamespace { } }
