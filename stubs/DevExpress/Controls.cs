// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.XtraEditors.Controls (items, editor buttons,
// enums, event args, the built-in string localizer), built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, DropDown, Plus, Minus, Delete, OK, Search, Clear, Separator }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public enum CheckStyles { Standard, Radio, UserDefined }

    public enum FilterButtonShowMode { Default, Button, SmartTag }

    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

    // ---------------------------------------------------------------- editor buttons

    /// <summary>Image options of an editor button.</summary>
    public partial class EditorButtonImageOptions
    {
        public Image Image { get; set; }

        public ImageLocation Location { get; set; }

        public bool EnableTransparency { get; set; }
    }

    /// <summary>A button shown inside a button editor (combo arrow, ellipsis...).</summary>
    public partial class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Caption = string.Empty;
            Width = -1;
            Enabled = true;
            Visible = true;
            ImageOptions = new EditorButtonImageOptions();
            Shortcut = new KeyShortcut(Keys.None);
            Appearance = new SerializableAppearanceObject();
            ToolTip = string.Empty;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut)
            : this(kind)
        {
            Caption = caption ?? string.Empty;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageOptions.Location = imageLocation;
            ImageOptions.Image = image;
            Shortcut = shortcut ?? Shortcut;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut)
        {
            Appearance.Combine(appearance);
            ToolTip = toolTip ?? string.Empty;
            Tag = tag;
            SuperTip = superTip;
            ImageOptions.EnableTransparency = enableImageTransparency;
        }

        /// <summary>
        /// This stub ignores appearanceHovered, appearancePressed, appearanceDisabled and
        /// toolTipAnchor. DevExpress keeps each of them in the button's matching property.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance,
            AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption ?? string.Empty;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            IsLeft = isLeft;
            ImageOptions = imageOptions ?? ImageOptions;
            Shortcut = shortcut ?? Shortcut;
            Appearance.Combine(appearance);
            ToolTip = toolTip ?? string.Empty;
            Tag = tag;
            SuperTip = superTip;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        public bool IsLeft { get; set; }

        public EditorButtonImageOptions ImageOptions { get; private set; }

        public KeyShortcut Shortcut { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public string ToolTip { get; set; }

        public object Tag { get; set; }

        public SuperToolTip SuperTip { get; set; }
    }

    public partial class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            if (buttons == null) return;
            foreach (var button in buttons) Add(button);
        }
    }

    // ---------------------------------------------------------------- items

    /// <summary>
    /// Base of the item collections of the editors: a CollectionBase (the program casts to it) that tells the
    /// editor showing the items about every change, once per BeginUpdate/EndUpdate block.
    /// </summary>
    public abstract partial class ListBoxItemCollection : CollectionBase
    {
        private int _updating;
        private bool _changedWhileUpdating;

        internal event EventHandler CollectionChanged;

        public void BeginUpdate() { _updating++; }

        public void EndUpdate()
        {
            if (_updating > 0) _updating--;
            if (_updating == 0 && _changedWhileUpdating) { _changedWhileUpdating = false; RaiseChanged(); }
        }

        internal void RaiseChanged()
        {
            if (_updating > 0) { _changedWhileUpdating = true; return; }
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnInsertComplete(int index, object value) { Hook(value, true); RaiseChanged(); }

        protected override void OnRemoveComplete(int index, object value) { Hook(value, false); RaiseChanged(); }

        protected override void OnSetComplete(int index, object oldValue, object newValue) { Hook(oldValue, false); Hook(newValue, true); RaiseChanged(); }

        protected override void OnClear() { foreach (object item in InnerList) Hook(item, false); }

        protected override void OnClearComplete() { RaiseChanged(); }

        private void Hook(object item, bool add)
        {
            var notifying = item as ListBoxItem;
            if (notifying == null) return;
            if (add) notifying.Changed += Item_Changed; else notifying.Changed -= Item_Changed;
        }

        private void Item_Changed(object sender, EventArgs e) { RaiseChanged(); }

        internal int AddItem(object item) { return List.Add(item); }
    }

    /// <summary>Base of the editor items: a value and a description; tells its collection when it changes.</summary>
    public abstract partial class ListBoxItem
    {
        private object _value;
        private string _description;

        protected ListBoxItem(object value, string description)
        {
            _value = value;
            _description = description;
        }

        public object Value { get { return _value; } set { _value = value; OnChanged(); } }

        public string Description { get { return _description; } set { _description = value; OnChanged(); } }

        internal event EventHandler Changed;

        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public override string ToString()
        {
            return !string.IsNullOrEmpty(_description) ? _description : _value == null ? string.Empty : _value.ToString();
        }
    }

    /// <summary>An item of an image combo box: a value shown by its description (and an image index).</summary>
    public partial class ImageComboBoxItem : ListBoxItem
    {
        private int _imageIndex;

        public ImageComboBoxItem() : this(string.Empty, null, -1) { }

        public ImageComboBoxItem(object value) : this(value == null ? string.Empty : value.ToString(), value, -1) { }

        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }

        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value, description)
        {
            _imageIndex = imageIndex;
        }

        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; OnChanged(); } }
    }

    public partial class ImageComboBoxItemCollection : ListBoxItemCollection
    {
        public ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } set { List[index] = value; } }

        public int Add(ImageComboBoxItem item) { return List.Add(item); }

        public void AddRange(ImageComboBoxItem[] items)
        {
            BeginUpdate();
            try { foreach (var item in items) Add(item); }
            finally { EndUpdate(); }
        }

        public void Insert(int index, ImageComboBoxItem item) { List.Insert(index, item); }

        public void Remove(ImageComboBoxItem item) { List.Remove(item); }

        public int IndexOf(ImageComboBoxItem item) { return List.IndexOf(item); }

        /// <summary>Adds one item per value of an enum, described by the value's name.</summary>
        public void AddEnum(Type enumType)
        {
            BeginUpdate();
            try { foreach (var value in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(value.ToString(), value)); }
            finally { EndUpdate(); }
        }

        /// <summary>Adds one item per value of an enum, described by the converter.</summary>
        public void AddEnum<TEnum>(Converter<TEnum, string> displayTextConverter)
        {
            BeginUpdate();
            try
            {
                foreach (TEnum value in Enum.GetValues(typeof(TEnum)))
                    Add(new ImageComboBoxItem(displayTextConverter != null ? displayTextConverter(value) : value.ToString(), value));
            }
            finally { EndUpdate(); }
        }

        /// <summary>The first item holding this value, or null.</summary>
        public ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem item in List)
                if (Equals(item.Value, value)) return item;
            return null;
        }
    }

    /// <summary>An item of a radio group.</summary>
    public partial class RadioGroupItem : ListBoxItem
    {
        private bool _enabled = true;

        public RadioGroupItem() : base(null, string.Empty) { }

        public RadioGroupItem(object value, string description) : base(value, description) { }

        public RadioGroupItem(object value, string description, bool enabled) : base(value, description) { _enabled = enabled; }

        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
    }

    public partial class RadioGroupItemCollection : ListBoxItemCollection
    {
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } set { List[index] = value; } }

        public int Add(RadioGroupItem item) { return List.Add(item); }

        public void AddRange(RadioGroupItem[] items)
        {
            BeginUpdate();
            try { foreach (var item in items) Add(item); }
            finally { EndUpdate(); }
        }

        public void Insert(int index, RadioGroupItem item) { List.Insert(index, item); }

        public void Remove(RadioGroupItem item) { List.Remove(item); }

        public int IndexOf(RadioGroupItem item) { return List.IndexOf(item); }

        /// <summary>The first item holding this value, or null.</summary>
        public RadioGroupItem GetItemByValue(object value)
        {
            foreach (RadioGroupItem item in List)
                if (Equals(item.Value, value)) return item;
            return null;
        }

        internal int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++)
                if (Equals(this[i].Value, value)) return i;
            return -1;
        }
    }

    /// <summary>An item of a checked list (list box or checked combo box).</summary>
    public partial class CheckedListBoxItem : ListBoxItem
    {
        private CheckState _checkState;
        private bool _enabled = true;

        public CheckedListBoxItem() : base(null, null) { }

        public CheckedListBoxItem(object value) : base(value, null) { }

        public CheckedListBoxItem(object value, bool isChecked) : base(value, null) { _checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }

        public CheckedListBoxItem(object value, CheckState checkState) : base(value, null) { _checkState = checkState; }

        public CheckedListBoxItem(object value, string description) : base(value, description) { }

        public CheckedListBoxItem(object value, string description, CheckState checkState) : base(value, description) { _checkState = checkState; }

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : base(value, description)
        {
            _checkState = checkState;
            _enabled = enabled;
        }

        public CheckState CheckState { get { return _checkState; } set { _checkState = value; OnChanged(); } }

        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
    }

    public partial class CheckedListBoxItemCollection : ListBoxItemCollection
    {
        public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } set { List[index] = value; } }

        public int Add(CheckedListBoxItem item) { return List.Add(item); }

        public int Add(object value) { return List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }

        public int Add(object value, string description) { return List.Add(new CheckedListBoxItem(value, description)); }

        public int Add(object value, bool isChecked) { return List.Add(new CheckedListBoxItem(value, isChecked)); }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            return List.Add(new CheckedListBoxItem(value, description, checkState, enabled));
        }

        public void AddRange(CheckedListBoxItem[] items)
        {
            BeginUpdate();
            try { foreach (var item in items) Add(item); }
            finally { EndUpdate(); }
        }

        public void Insert(int index, CheckedListBoxItem item) { List.Insert(index, item); }

        public void Remove(CheckedListBoxItem item) { List.Remove(item); }

        public int IndexOf(CheckedListBoxItem item) { return List.IndexOf(item); }
    }

    /// <summary>An item of an image list box: a value and an image index.</summary>
    public partial class ImageListBoxItem : ListBoxItem
    {
        private int _imageIndex;

        public ImageListBoxItem() : this(null, -1) { }

        public ImageListBoxItem(object value) : this(value, -1) { }

        public ImageListBoxItem(object value, int imageIndex) : base(value, null) { _imageIndex = imageIndex; }

        public ImageListBoxItem(object value, string description, int imageIndex) : base(value, description) { _imageIndex = imageIndex; }

        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; OnChanged(); } }
    }

    public partial class ImageListBoxItemCollection : ListBoxItemCollection
    {
        public ImageListBoxItem this[int index] { get { return (ImageListBoxItem)List[index]; } set { List[index] = value; } }

        public int Add(ImageListBoxItem item) { return List.Add(item); }

        public int Add(object value) { return List.Add(value as ImageListBoxItem ?? new ImageListBoxItem(value)); }

        public int Add(object value, int imageIndex) { return List.Add(new ImageListBoxItem(value, imageIndex)); }

        public void AddRange(ImageListBoxItem[] items)
        {
            BeginUpdate();
            try { foreach (var item in items) Add(item); }
            finally { EndUpdate(); }
        }

        public void Insert(int index, ImageListBoxItem item) { List.Insert(index, item); }

        public void Remove(ImageListBoxItem item) { List.Remove(item); }

        public int IndexOf(ImageListBoxItem item) { return List.IndexOf(item); }
    }

    /// <summary>An item of a plain combo box.</summary>
    public partial class ComboBoxItem : ListBoxItem
    {
        public ComboBoxItem() : base(null, null) { }

        public ComboBoxItem(object value) : base(value, null) { }
    }

    // ---------------------------------------------------------------- event args

    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }

        /// <summary>The link to open; a handler may change it.</summary>
        public object EditValue { get; set; }

        /// <summary>Set by a handler that opened the link itself.</summary>
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>Arguments of ValidatingEditor: the edited value, whether it is valid and the error shown when not.</summary>
    public partial class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value)
        {
            Value = value;
            Valid = true;
            ErrorText = string.Empty;
        }

        public object Value { get; set; }

        public bool Valid { get; set; }

        public string ErrorText { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    /// <summary>Arguments of InvalidValueException: what to do with a value that failed validation.</summary>
    public partial class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
            ExceptionMode = ExceptionMode.DisplayError;
        }

        public string ErrorText { get; set; }

        public object Value { get; private set; }

        public ExceptionMode ExceptionMode { get; set; }
    }

    // ---------------------------------------------------------------- built-in strings

    public enum StringId
    {
        TabHeaderButtonClose,
        TabHeaderButtonNext,
        TabHeaderButtonPrev,
        TextEditMenuUndo,
        TextEditMenuCut,
        TextEditMenuCopy,
        TextEditMenuPaste,
        TextEditMenuDelete,
        TextEditMenuSelectAll,
    }

    /// <summary>
    /// The strings the controls show by themselves (text-box menu, tab header buttons). Active is the localizer
    /// in use; a program installs its own subclass there.
    /// </summary>
    public partial class Localizer
    {
        private static Localizer _active = new Localizer();

        public static Localizer Active
        {
            get { return _active; }
            set { _active = value ?? new Localizer(); }
        }

        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.TabHeaderButtonClose: return "Close";
                case StringId.TabHeaderButtonNext: return "Next";
                case StringId.TabHeaderButtonPrev: return "Previous";
                case StringId.TextEditMenuUndo: return "&Undo";
                case StringId.TextEditMenuCut: return "Cu&t";
                case StringId.TextEditMenuCopy: return "&Copy";
                case StringId.TextEditMenuPaste: return "&Paste";
                case StringId.TextEditMenuDelete: return "&Delete";
                case StringId.TextEditMenuSelectAll: return "Select &All";
                default: return id.ToString();
            }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Arguments of the owner-draw events of list boxes and combo boxes.</summary>
    public partial class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        {
            Graphics = graphics;
            Appearance = appearance;
            Bounds = bounds;
            Item = item;
            Index = index;
            State = state;
        }

        public Graphics Graphics { get; private set; }

        public AppearanceObject Appearance { get; private set; }

        public Rectangle Bounds { get; private set; }

        public object Item { get; private set; }

        public int Index { get; private set; }

        public DrawItemState State { get; private set; }

        /// <summary>Set by a handler that drew the item itself.</summary>
        public bool Handled { get; set; }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}
