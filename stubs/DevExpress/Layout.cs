// Part of the stand-in for DevExpress (see DevExpress.csproj): the layout control (DevExpress.XtraLayout), which places
// its controls at the places of their layout items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>The inner margins of a layout item or group.</summary>
    public partial struct Padding
    {
        public static readonly Padding Empty = new Padding(0);

        public Padding(int all) : this(all, all, all, all) { }

        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }

        public int All
        {
            get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; }
            set { Left = Right = Top = Bottom = value; }
        }

        public int Width { get { return Left + Right; } }

        public int Height { get { return Top + Bottom; } }
    }
}

namespace DevExpress.XtraLayout
{
    /// <summary>An item of a layout: a place (Location, Size inside its group) and whether it is shown.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class BaseLayoutItem : Component, ISupportInitialize
    {
        private Point _location;
        private Size _size;
        private string _text = string.Empty;
        private bool _textVisible = true;
        private LayoutVisibility _visibility = LayoutVisibility.Always;

        public string Name { get; set; } = string.Empty;

        public string CustomizationFormText { get; set; } = string.Empty;

        public string Text { get { return _text; } set { _text = value ?? string.Empty; Changed(); } }

        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Changed(); } }

        public Point Location { get { return _location; } set { _location = value; Changed(); } }

        public Size Size { get { return _size; } set { _size = value; Changed(); } }

        public LayoutVisibility Visibility { get { return _visibility; } set { _visibility = value; Changed(); } }

        public Utils.Padding Padding { get; set; } = new Utils.Padding(5);

        /// <summary>The group that holds the item.</summary>
        public LayoutControlGroup Parent { get; internal set; }

        internal bool IsShown { get { return _visibility == LayoutVisibility.Always || _visibility == LayoutVisibility.OnlyInRuntime; } }

        /// <summary>The layout control that shows the item.</summary>
        internal LayoutControl Owner
        {
            get
            {
                BaseLayoutItem item = this;
                while (item.Parent != null) item = item.Parent;
                var group = item as LayoutControlGroup;
                return group != null ? group.Control : null;
            }
        }

        internal void Changed()
        {
            LayoutControl owner = Owner;
            if (owner != null) owner.PerformItemsLayout();
        }

        public void BeginInit() { }

        public void EndInit() { Changed(); }
    }

    /// <summary>An item that places a control, with a caption at its left when TextVisible.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        private Size _textSize;
        private int _textToControlDistance = 5;

        public Control Control { get { return _control; } set { _control = value; Changed(); } }

        public Size TextSize { get { return _textSize; } set { _textSize = value; Changed(); } }

        public int TextToControlDistance { get { return _textToControlDistance; } set { _textToControlDistance = value; Changed(); } }
    }

    public partial class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;

        internal LayoutGroupItemCollection(LayoutControlGroup group) { _group = group; }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = _group;
            _group.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _group.Changed();
        }
    }

    /// <summary>A group of layout items; the root group of a LayoutControl fills it.</summary>
    public partial class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            GroupBordersVisible = true;
        }

        public LayoutGroupItemCollection Items { get; private set; }

        public bool GroupBordersVisible { get; set; }

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        /// <summary>The layout control whose Root this group is.</summary>
        internal LayoutControl Control { get; set; }
    }

    public partial class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// Places its controls at the places of the items of its Root group. An item that is not shown hides its control,
    /// and the items below it in the same column move up by its height.
    /// </summary>
    public partial class LayoutControl : ContainerControl, ISupportInitialize
    {
        private LayoutControlGroup _root;
        private int _initCount;
        private bool _layingOut;

        public LayoutControl()
        {
            OptionsCustomizationForm = new OptionsCustomizationForm();
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false };
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public LayoutControlGroup Root
        {
            get { return _root; }
            set
            {
                if (_root != null) _root.Control = null;
                _root = value;
                if (value != null) value.Control = this;
                PerformItemsLayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }

        public void BeginInit() { _initCount++; }

        public void EndInit()
        {
            if (_initCount > 0) _initCount--;
            PerformItemsLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            PerformItemsLayout();
        }

        private static IEnumerable<BaseLayoutItem> Leaves(LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                var inner = item as LayoutControlGroup;
                if (inner == null) yield return item;
                else foreach (BaseLayoutItem leaf in Leaves(inner, origin)) yield return leaf;
            }
        }

        /// <summary>The place of an item in the control, following its groups.</summary>
        private static Rectangle Bounds(BaseLayoutItem item)
        {
            var rect = new Rectangle(item.Location, item.Size);
            for (LayoutControlGroup group = item.Parent; group != null && group.Parent != null; group = group.Parent)
                rect.Offset(group.Location);
            return rect;
        }

        private static bool IsShown(BaseLayoutItem item)
        {
            for (BaseLayoutItem current = item; current != null; current = current.Parent)
                if (!current.IsShown) return false;
            return true;
        }

        /// <summary>Sets the bounds and visibility of the items' controls.</summary>
        internal void PerformItemsLayout()
        {
            // Unlike DevExpress, which sizes and arranges items from the whole layout tree, this
            // stub puts each control at the Location and Size set on its item. That place is moved
            // by the Locations of the groups between the item and Root, but Root's own Location is
            // never added. Nothing happens while BeginInit calls outnumber EndInit calls.
            if (_initCount > 0 || _layingOut || _root == null) return;
            _layingOut = true;
            try
            {
                var items = new List<BaseLayoutItem>(Leaves(_root, Point.Empty));
                var hidden = items.FindAll(i => !IsShown(i));
                foreach (BaseLayoutItem item in items)
                {
                    var controlItem = item as LayoutControlItem;
                    if (controlItem == null || controlItem.Control == null) continue;
                    Control control = controlItem.Control;
                    if (!IsShown(item))
                    {
                        control.Visible = false;
                        continue;
                    }
                    Rectangle bounds = Bounds(item);
                    int shift = 0;
                    // A hidden item frees its space only for shown items whose top is at or below
                    // its bottom and that overlap it sideways; each such item moves up by the
                    // hidden item's height. For example, a hidden item at Y 0 to 20 and a shown
                    // item at Y 30 in the same columns puts that item at Y 10. DevExpress instead
                    // reflows the neighbouring items into the freed space.
                    foreach (BaseLayoutItem gone in hidden)
                    {
                        Rectangle goneBounds = Bounds(gone);
                        if (goneBounds.Bottom <= bounds.Top && goneBounds.Left < bounds.Right && bounds.Left < goneBounds.Right) shift += goneBounds.Height;
                    }
                    bounds.Offset(0, -shift);
                    if (item.Parent == _root && _root.Items.Count == 1 && _root.Size.IsEmpty) bounds = ClientRectangle;
                    if (controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                    {
                        int textWidth = controlItem.TextSize.Width > 0 ? controlItem.TextSize.Width : TextRenderer.MeasureText(controlItem.Text, Font).Width;
                        int offset = textWidth + controlItem.TextToControlDistance;
                        bounds = new Rectangle(bounds.X + offset, bounds.Y, Math.Max(0, bounds.Width - offset), bounds.Height);
                    }
                    // Unlike DevExpress, this stub never draws group borders or group captions. A
                    // visible border on Root only shrinks every control by 2 pixels on each side,
                    // and the GroupBordersVisible of inner groups is ignored.
                    int padding = _root.GroupBordersVisible ? 2 : 0;
                    bounds.Inflate(-padding, -padding);
                    if (control.Parent != this) Controls.Add(control);
                    control.Bounds = bounds;
                    control.Visible = true;
                }
            }
            finally { _layingOut = false; }
            Invalidate();
        }

        /// <summary>Draws the captions of the items that show one.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_root == null) return;
            foreach (BaseLayoutItem item in Leaves(_root, Point.Empty))
            {
                var controlItem = item as LayoutControlItem;
                if (controlItem == null || !IsShown(item) || !controlItem.TextVisible || string.IsNullOrEmpty(controlItem.Text) || controlItem.Control == null) continue;
                Rectangle control = controlItem.Control.Bounds;
                int width = controlItem.TextSize.Width > 0 ? controlItem.TextSize.Width : TextRenderer.MeasureText(controlItem.Text, Font).Width;
                var textBounds = new Rectangle(control.X - width - controlItem.TextToControlDistance, control.Y, width, control.Height);
                TextRenderer.DrawText(e.Graphics, controlItem.Text, Font, textBounds, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}
