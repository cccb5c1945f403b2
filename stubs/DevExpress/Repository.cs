// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.XtraEditors.Repository, the editor settings
// ("Properties") shared by the stand-alone editors and the in-place editors of grid columns.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Arguments of EditValueChanging: the old and the new value; Cancel keeps the old one.</summary>
    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) : this(oldValue, newValue, false) { }

        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : base(cancel)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; private set; }

        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>How a checked combo box gives its checked values: as text separated by commas, or as a list.</summary>
    public enum EditValueTypeCollection { CSV, List }

    /// <summary>
    /// The settings of an editor: appearance, border, read-only state and the change events. A stand-alone editor
    /// holds one as its Properties; a grid column holds one as its ColumnEdit.
    /// </summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private BorderStyles _borderStyle;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AllowFocused = true;
            AutoHeight = true;
            Name = string.Empty;
        }

        public string Name { get; set; }

        public AppearanceObject Appearance { get; private set; }

        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnPropertiesChanged(); } }

        public BorderStyles BorderStyle { get { return _borderStyle; } set { _borderStyle = value; OnPropertiesChanged(); } }

        public bool AllowFocused { get; set; }

        public bool AutoHeight { get; set; }

        public bool AllowMouseWheel { get; set; } = true;

        public event ChangingEventHandler EditValueChanging;

        public event EventHandler EditValueChanged;

        public void BeginInit() { }

        public void EndInit() { OnPropertiesChanged(); }

        /// <summary>Raised for the editor that shows these settings, so that it applies them.</summary>
        internal event EventHandler PropertiesChanged;

        internal void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Asks EditValueChanging; true when the change may go ahead.</summary>
        internal bool RaiseEditValueChanging(object sender, object oldValue, object newValue)
        {
            if (EditValueChanging == null) return true;
            var args = new ChangingEventArgs(oldValue, newValue);
            EditValueChanging(sender, args);
            return !args.Cancel;
        }

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }

        /// <summary>The text shown for a value (grid cells use it).</summary>
        internal virtual string GetDisplayText(object value)
        {
            // This stub gives empty text for null or DBNull and value.ToString() for anything
            // else, unlike DevExpress, which formats the value through the item's display format
            // settings.
            return value == null || value is DBNull ? string.Empty : value.ToString();
        }

        /// <summary>The WinForms border style closest to these settings.</summary>
        internal System.Windows.Forms.BorderStyle WinFormsBorderStyle
        {
            get
            {
                switch (_borderStyle)
                {
                    case BorderStyles.NoBorder: return System.Windows.Forms.BorderStyle.None;
                    case BorderStyles.Style3D: return System.Windows.Forms.BorderStyle.Fixed3D;
                    default: return System.Windows.Forms.BorderStyle.FixedSingle;
                }
            }
        }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        public Padding Padding { get; set; }
    }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private ScrollBars _scrollBars = ScrollBars.Vertical;

        public ScrollBars ScrollBars { get { return _scrollBars; } set { _scrollBars = value; OnPropertiesChanged(); } }
    }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles _textEditStyle;

        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }

        public EditorButtonCollection Buttons { get; private set; }

        public TextEditStyles TextEditStyle { get { return _textEditStyle; } set { _textEditStyle = value; OnPropertiesChanged(); } }
    }

    public partial class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemImageComboBox()
        {
            Items = new ImageComboBoxItemCollection();
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public ImageComboBoxItemCollection Items { get; private set; }

        public EditValueTypeCollection EditValueType { get; set; }

        public event ListBoxDrawItemEventHandler DrawItem;

        internal bool RaiseDrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            DrawItem?.Invoke(sender, e);
            return e.Handled;
        }

        /// <summary>The description of the item holding this value.</summary>
        internal override string GetDisplayText(object value)
        {
            var item = Items.GetItem(value);
            return item != null ? item.Description : base.GetDisplayText(value);
        }
    }

    public partial class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = string.Empty;

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; OnPropertiesChanged(); } }
    }

    public partial class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public RepositoryItemCheckEdit() { Caption = "Check"; }

        public bool AutoWidth { get; set; }

        public CheckStyles CheckStyle { get; set; }

        public Image PictureChecked { get; set; }

        public Image PictureUnchecked { get; set; }

        /// <summary>The value that stands for the third (grayed) state.</summary>
        public object ValueGrayed { get; set; }

        /// <summary>The values that stand for the checked and unchecked states.</summary>
        internal object ValueChecked { get; set; } = true;

        internal object ValueUnchecked { get; set; } = false;
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;
        private RadioGroupItemsLayout _itemsLayout;
        private Padding _padding;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        public RadioGroupItemCollection Items { get; private set; }

        /// <summary>The number of columns of buttons; 0 lays them out by the control's shape.</summary>
        public int Columns { get { return _columns; } set { _columns = value; OnPropertiesChanged(); } }

        public RadioGroupItemsLayout ItemsLayout { get { return _itemsLayout; } set { _itemsLayout = value; OnPropertiesChanged(); } }

        public Padding Padding { get { return _padding; } set { _padding = value; OnPropertiesChanged(); } }

        internal override string GetDisplayText(object value)
        {
            var item = Items.GetItemByValue(value);
            return item != null ? item.Description : base.GetDisplayText(value);
        }
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        private string _selectAllItemCaption = "(Select All)";

        public RepositoryItemCheckedComboBoxEdit()
        {
            Items = new CheckedListBoxItemCollection();
            AppearanceDropDown = new AppearanceObject();
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public CheckedListBoxItemCollection Items { get; private set; }

        public AppearanceObject AppearanceDropDown { get; private set; }

        public string SelectAllItemCaption { get { return _selectAllItemCaption; } set { _selectAllItemCaption = value; } }

        public EditValueTypeCollection EditValueType { get; set; }

        /// <summary>The separator of the checked values when EditValue is text.</summary>
        internal const char SeparatorChar = ',';

        internal const int DropDownRows = 7;
    }

    public partial class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemColorPickEdit()
        {
            AutomaticColor = Color.Black;
            NullColor = Color.Empty;
            ShowColorDialog = true;
            ShowCustomColors = true;
            ShowSystemColors = true;
            ShowWebColors = true;
            Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public Color AutomaticColor { get; set; }

        public Color NullColor { get; set; }

        public HorzAlignment ColorAlignment { get; set; }

        public bool ShowColorDialog { get; set; }

        public bool ShowCustomColors { get; set; }

        public bool ShowSystemColors { get; set; }

        public bool ShowWebColors { get; set; }
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;
        private ContentAlignment _pictureAlignment = ContentAlignment.MiddleCenter;
        private Padding _padding;

        public PictureSizeMode SizeMode { get { return _sizeMode; } set { _sizeMode = value; OnPropertiesChanged(); } }

        public ContentAlignment PictureAlignment { get { return _pictureAlignment; } set { _pictureAlignment = value; OnPropertiesChanged(); } }

        public Padding Padding { get { return _padding; } set { _padding = value; OnPropertiesChanged(); } }

        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        public bool AllowDisposeImage { get; set; }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>The repository items a grid holds by name (its RepositoryItems).</summary>
    public partial class RepositoryItemCollection : Collection<RepositoryItem>
    {
        /// <summary>Creates, adds and returns the settings of the editor of that name ("CheckEdit", "TextEdit"...).</summary>
        public RepositoryItem Add(string editorName)
        {
            RepositoryItem item;
            // Only these four names get their own settings type in this stub. Any other name, such
            // as DateEdit or SpinEdit, gets a plain RepositoryItemTextEdit, whereas DevExpress
            // creates the settings of the registered editor of that name.
            switch (editorName)
            {
                case "CheckEdit": item = new RepositoryItemCheckEdit(); break;
                case "ImageComboBoxEdit": item = new RepositoryItemImageComboBox(); break;
                case "ButtonEdit": item = new RepositoryItemButtonEdit(); break;
                case "MemoEdit": item = new RepositoryItemMemoEdit(); break;
                default: item = new RepositoryItemTextEdit(); break;
            }
            Add(item);
            return item;
        }

        public void AddRange(RepositoryItem[] items)
        {
            if (items == null) return;
            foreach (var item in items) Add(item);
        }
    }
}
