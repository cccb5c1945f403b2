// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.XtraEditors, the editors and containers, built
// on System.Windows.Forms. Editors derive from BaseControl (a Control) and host the WinForms control that does the
// editing (TextBox, CheckBox, ComboBox...); containers and buttons derive from their WinForms counterpart.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical, Both }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    /// <summary>Helpers shared by the controls of this file.</summary>
    internal static partial class EditorHelper
    {
        /// <summary>An opaque colour a WinForms control that refuses transparency can take.</summary>
        internal static Color Opaque(Color color, Control owner)
        {
            if (color.IsEmpty || color.A == 255) return color;
            for (Control c = owner; c != null; c = c.Parent)
                if (c.BackColor.A == 255) return c.BackColor;
            return SystemColors.Window;
        }

        internal static ContentAlignment ToContentAlignment(ImageLocation location, ContentAlignment fallback)
        {
            switch (location)
            {
                case ImageLocation.TopLeft: return ContentAlignment.TopLeft;
                case ImageLocation.TopCenter: return ContentAlignment.TopCenter;
                case ImageLocation.TopRight: return ContentAlignment.TopRight;
                case ImageLocation.MiddleLeft: return ContentAlignment.MiddleLeft;
                case ImageLocation.MiddleCenter: return ContentAlignment.MiddleCenter;
                case ImageLocation.MiddleRight: return ContentAlignment.MiddleRight;
                case ImageLocation.BottomLeft: return ContentAlignment.BottomLeft;
                case ImageLocation.BottomCenter: return ContentAlignment.BottomCenter;
                case ImageLocation.BottomRight: return ContentAlignment.BottomRight;
                default: return fallback;
            }
        }

        /// <summary>The image at an index of an ImageCollection, SvgImageCollection or ImageList.</summary>
        internal static Image GetImage(object images, int index)
        {
            if (index < 0 || images == null) return null;
            var collection = images as ImageCollection;
            if (collection != null) return collection.GetImage(index);
            var svg = images as SvgImageCollection;
            if (svg != null) return svg.GetImage(index);
            var list = images as ImageList;
            if (list != null && index < list.Images.Count) return list.Images[index];
            return null;
        }

        internal static void DrawBorder(Graphics g, Rectangle bounds, BorderStyles style, Color color)
        {
            if (style == BorderStyles.NoBorder) return;
            var rect = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
            if (style == BorderStyles.Style3D)
                ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.Sunken);
            else
                using (var pen = new Pen(color.IsEmpty ? SystemColors.ControlDark : color)) g.DrawRectangle(pen, rect);
        }

        /// <summary>Forwards the mouse and keyboard events of a hosted control to the control that hosts it.</summary>
        internal static MouseEventArgs Translate(Control from, Control to, MouseEventArgs e)
        {
            Point p = to.PointToClient(from.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }
    }

    // ---------------------------------------------------------------- base classes

    /// <summary>
    /// Base of the editors and of the label: tooltips (ToolTip, ToolTipController, ToolTipIconType), the look and
    /// feel, and the hosting of the WinForms control that does the work, whose events are raised as this control's.
    /// </summary>
    public partial class BaseControl : Control
    {
        private string _toolTip = string.Empty;
        private ToolTipController _toolTipController;
        private ToolTipIconType _toolTipIconType;
        private SuperToolTip _superTip;
        private Control _inner;

        public BaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            LookAndFeel = new UserLookAndFeel();
        }

        /// <summary>
        /// This stub keeps the look and feel but never reads it when drawing. In DevExpress it
        /// picks the skin the control paints with.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// This stub only stores the style controller and nothing here reads it. In DevExpress a
        /// style controller lends its appearance and border settings to the controls that name it.
        /// </summary>
        public object StyleController { get; set; }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value ?? string.Empty; UpdateToolTip(); }
        }

        /// <summary>The controller that shows ToolTip; the default controller when none is set.</summary>
        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                if (_toolTipController == value) return;
                SetToolTipOn(EffectiveController, null);
                if (_toolTipController != null) _toolTipController.Detach(this);
                _toolTipController = value;
                if (value != null) value.Attach(this);
                UpdateToolTip();
            }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return _toolTipIconType; }
            set { _toolTipIconType = value; UpdateToolTip(); }
        }

        /// <summary>A tooltip of several items, shown (one item a line) when ToolTip is empty; items added later show too.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set
            {
                if (_superTip == value) return;
                if (_superTip != null) _superTip.Items.Changed -= SuperTipItemsChanged;
                _superTip = value;
                if (value != null) value.Items.Changed += SuperTipItemsChanged;
                UpdateToolTip();
            }
        }

        private void SuperTipItemsChanged(object sender, EventArgs e) { UpdateToolTip(); }

        private string DisplayedToolTip
        {
            get { return string.IsNullOrEmpty(_toolTip) && _superTip != null ? _superTip.ToString() : _toolTip; }
        }

        private ToolTipController EffectiveController { get { return _toolTipController ?? ToolTipController.DefaultController; } }

        private void UpdateToolTip()
        {
            SetToolTipOn(EffectiveController, DisplayedToolTip);
            if (_toolTipIconType != ToolTipIconType.None) EffectiveController.SetToolTipIconType(this, _toolTipIconType);
        }

        private void SetToolTipOn(ToolTipController controller, string text)
        {
            controller.SetToolTip(this, text);
            if (_inner != null) controller.SetToolTip(_inner, text);
        }

        /// <summary>The WinForms control hosted by this one (null for controls that draw themselves).</summary>
        internal Control InnerControl { get { return _inner; } }

        /// <summary>Hosts the control that does the editing: it fills this control and its events become ours.</summary>
        internal void HostInner(Control inner)
        {
            _inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(EditorHelper.Translate(inner, this, e));
            inner.MouseUp += (s, e) => OnMouseUp(EditorHelper.Translate(inner, this, e));
            inner.MouseMove += (s, e) => OnMouseMove(EditorHelper.Translate(inner, this, e));
            inner.MouseWheel += (s, e) => OnMouseWheel(EditorHelper.Translate(inner, this, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            Controls.Add(inner);
            inner.TabStop = TabStop;
            SetStyle(ControlStyles.Selectable, false);
            if (!string.IsNullOrEmpty(DisplayedToolTip)) EffectiveController.SetToolTip(inner, DisplayedToolTip);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (_inner != null && _inner.CanFocus) _inner.Focus();
        }

        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            if (_inner != null) _inner.TabStop = TabStop;
        }
    }

    /// <summary>
    /// Base of the editors: the edited value (EditValue), its change events, and the settings (Properties).
    /// </summary>
    public partial class BaseEdit : BaseControl, ISupportInitialize
    {
        private readonly RepositoryItem _properties;
        private object _editValue;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        internal virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        public RepositoryItem Properties { get { return _properties; } }

        /// <summary>The edited value. Setting it shows it and raises EditValueChanging/EditValueChanged.</summary>
        public virtual object EditValue
        {
            get { return _editValue; }
            set
            {
                if (ChangeEditValue(value)) ShowEditValue();
            }
        }

        public BorderStyles BorderStyle
        {
            get { return _properties.BorderStyle; }
            set { _properties.BorderStyle = value; }
        }

        public bool AutoSizeInLayoutControl { get; set; }

        /// <summary>Whether the value can be edited (Properties.ReadOnly).</summary>
        public bool ReadOnly
        {
            get { return _properties.ReadOnly; }
            set { _properties.ReadOnly = value; }
        }

        public event ChangingEventHandler EditValueChanging;

        public event EventHandler EditValueChanged;

        /// <summary>
        /// Changes the value: asks EditValueChanging (this editor's, then its settings'); true when the value changed or
        /// was already this one, false when a handler cancelled.
        /// </summary>
        internal bool ChangeEditValue(object newValue)
        {
            if (Equals(_editValue, newValue)) return true;
            var args = new ChangingEventArgs(_editValue, newValue);
            EditValueChanging?.Invoke(this, args);
            if (args.Cancel || !_properties.RaiseEditValueChanging(this, _editValue, args.NewValue)) return false;
            _editValue = args.NewValue;
            OnEditValueChanged();
            return true;
        }

        /// <summary>Sets the value without events (the display already shows it).</summary>
        internal void SetEditValueSilently(object value) { _editValue = value; }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            _properties.RaiseEditValueChanged(this);
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        internal virtual void ShowEditValue() { }

        /// <summary>Applies the settings (appearance, border, read-only...) to the display.</summary>
        internal virtual void OnPropertiesChanged()
        {
            _properties.Appearance.ApplyTo(this);
            Invalidate();
        }

        /// <summary>The height of a single-line editor that fits its font (0 for the editors that keep the height they are given).</summary>
        internal virtual int FittedHeight { get { return 0; } }

        /// <summary>
        /// With Properties.AutoHeight, a shown single-line editor given more height takes the height that its font needs.
        /// Given less, it keeps that height: Mono's fonts can need a little more than the designer's, and a taller editor
        /// would be cut by its cell. Until it is shown, its font may still be the default one.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (_properties != null && _properties.AutoHeight && IsHandleCreated && FittedHeight > 0) height = Math.Min(height, FittedHeight);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FitHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        /// <summary>Fits the height to the font.</summary>
        private void FitHeight()
        {
            if (_properties.AutoHeight && IsHandleCreated && FittedHeight > 0 && Height > FittedHeight) Height = FittedHeight;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (InnerControl == null)
                EditorHelper.DrawBorder(e.Graphics, ClientRectangle, _properties.BorderStyle, _properties.Appearance.HasBorderColor ? _properties.Appearance.BorderColor : Color.Empty);
        }

        /// <summary>
        /// BeginInit has an empty body in this stub and EndInit only applies the settings once
        /// more. In DevExpress, BeginInit holds updates back until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { OnPropertiesChanged(); }
    }

    // ---------------------------------------------------------------- label

    /// <summary>A label that draws its text with its appearance and sizes itself to the text (AutoSizeMode).</summary>
    public partial class LabelControl : BaseControl
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); AdjustSize(); Invalidate(); };
        }

        public AppearanceObject Appearance { get; private set; }

        private BorderStyles _borderStyle = BorderStyles.NoBorder;

        public BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; Invalidate(); }
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; AdjustSize(); }
        }

        private bool WrapsText
        {
            get
            {
                return _autoSizeMode == LabelAutoSizeMode.Vertical || _autoSizeMode == LabelAutoSizeMode.None
                    ? Appearance.TextOptions.WordWrap != WordWrap.NoWrap
                    : Appearance.TextOptions.WordWrap == WordWrap.Wrap;
            }
        }

        private StringFormat CreateStringFormat()
        {
            var sf = Appearance.TextOptions.ToStringFormat();
            if (Appearance.TextOptions.VAlignment == VertAlignment.Default) sf.LineAlignment = StringAlignment.Near;
            if (!WrapsText) sf.FormatFlags |= StringFormatFlags.NoWrap;
            if (Appearance.TextOptions.HotkeyPrefix == HKeyPrefix.Default) sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            return sf;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            string text = string.IsNullOrEmpty(Text) ? " " : Text;
            int width = _autoSizeMode == LabelAutoSizeMode.Vertical ? Math.Max(1, Width - Padding.Horizontal) : int.MaxValue;
            using (var bitmap = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bitmap))
            using (var sf = CreateStringFormat())
            {
                SizeF size = g.MeasureString(text, Font, width == int.MaxValue ? 100000 : width, sf);
                return new Size((int)Math.Ceiling(size.Width) + Padding.Horizontal, (int)Math.Ceiling(size.Height) + Padding.Vertical);
            }
        }

        /// <summary>Resizes to the text, as AutoSizeMode asks (never when docked).</summary>
        private void AdjustSize()
        {
            if (_autoSizeMode == LabelAutoSizeMode.None || Dock != DockStyle.None || !IsHandleCreated && Parent == null) return;
            Size preferred = GetPreferredSize(Size.Empty);
            if (_autoSizeMode == LabelAutoSizeMode.Vertical) Height = preferred.Height;
            else Size = preferred;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AdjustSize();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            AdjustSize();
            Invalidate();
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            AdjustSize();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            AdjustSize();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rect = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var sf = CreateStringFormat())
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.DrawString(Text, Font, brush, rect, sf);
            if (_borderStyle != BorderStyles.Default)
                EditorHelper.DrawBorder(e.Graphics, ClientRectangle, _borderStyle, Appearance.HasBorderColor ? Appearance.BorderColor : Color.Empty);
        }
    }

    // ---------------------------------------------------------------- text editors

    /// <summary>A one-line text editor on a WinForms TextBox; EditValue is its text.</summary>
    public partial class TextEdit : BaseEdit
    {
        private readonly TextBox _textBox;
        private bool _reverting;

        public TextEdit()
        {
            _textBox = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Multiline = IsMultiline, AutoSize = !IsMultiline };
            HostInner(_textBox);
            _textBox.TextChanged += TextBox_TextChanged;
            _textBox.HandleCreated += (s, e) => FitMultiline();
            _textBox.SizeChanged += (s, e) => FitMultiline();
            _textBox.ContextMenuStrip = CreateContextMenu();
            SetEditValueSilently(string.Empty);
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }

        /// <summary>Whether the text box has several lines (memo editors).</summary>
        internal virtual bool IsMultiline { get { return false; } }

        internal override int FittedHeight { get { return _textBox == null || IsMultiline ? 0 : _textBox.PreferredHeight + Padding.Vertical; } }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitMultiline();
        }

        /// <summary>A multi-line text box takes the whole height (Mono keeps a single-line height otherwise).</summary>
        private void FitMultiline()
        {
            if (_textBox != null && _textBox.Multiline && _textBox.Height != DisplayRectangle.Height && DisplayRectangle.Height > 0)
                _textBox.Height = DisplayRectangle.Height;
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        internal TextBox TextBox { get { return _textBox; } }

        public override string Text
        {
            get { return _textBox != null ? _textBox.Text : base.Text; }
            set
            {
                if (_textBox != null) _textBox.Text = value ?? string.Empty;
                else base.Text = value;
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            // In this stub the value only sets the text box's text, and EditValue then holds that
            // string: an int becomes its text, and null or DBNull becomes an empty string.
            // DevExpress keeps the object that was assigned as EditValue and shows its text.
            set { _textBox.Text = value == null || value is DBNull ? string.Empty : Convert.ToString(value); }
        }

        public int SelectionStart { get { return _textBox.SelectionStart; } set { _textBox.SelectionStart = value; } }

        public int SelectionLength { get { return _textBox.SelectionLength; } set { _textBox.SelectionLength = value; } }

        public void SelectAll() { _textBox.SelectAll(); }

        public void ScrollToCaret() { _textBox.ScrollToCaret(); }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (_reverting) return;
            if (!ChangeEditValue(_textBox.Text))
            {
                _reverting = true;
                try { _textBox.Text = Convert.ToString(base.EditValue); }
                finally { _reverting = false; }
                return;
            }
            OnTextChanged(e);
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Properties;
            _textBox.ReadOnly = p.ReadOnly;
            _textBox.BorderStyle = p.WinFormsBorderStyle;
            _textBox.TextAlign = p.Appearance.Options.UseTextOptions || p.Appearance.TextOptions.HAlignment != HorzAlignment.Default
                ? p.Appearance.TextOptions.ToHorizontalAlignment(HorizontalAlignment.Left) : HorizontalAlignment.Left;
            Padding = p.Padding;
            ApplyBackColor();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            ApplyBackColor();
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (_textBox != null) _textBox.ForeColor = ForeColor;
        }

        private bool _backColorSet;

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { _backColorSet = !value.IsEmpty; base.BackColor = value; }
        }

        /// <summary>The text box takes the editor's own colour when one was set, else the window colour.</summary>
        private void ApplyBackColor()
        {
            if (_textBox == null) return;
            _textBox.BackColor = _backColorSet ? EditorHelper.Opaque(BackColor, this) : SystemColors.Window;
        }

        /// <summary>The text-box menu, with the strings of the active Localizer.</summary>
        private ContextMenuStrip CreateContextMenu()
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                Localizer loc = Localizer.Active;
                bool editable = !_textBox.ReadOnly && _textBox.Enabled;
                bool hasSelection = _textBox.SelectionLength > 0;
                menu.Items.Clear();
                menu.Items.Add(new ToolStripMenuItem(loc.GetLocalizedString(StringId.TextEditMenuUndo), null, (o, a) => _textBox.Undo()) { Enabled = editable && _textBox.CanUndo });
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(new ToolStripMenuItem(loc.GetLocalizedString(StringId.TextEditMenuCut), null, (o, a) => _textBox.Cut()) { Enabled = editable && hasSelection });
                menu.Items.Add(new ToolStripMenuItem(loc.GetLocalizedString(StringId.TextEditMenuCopy), null, (o, a) => _textBox.Copy()) { Enabled = hasSelection });
                menu.Items.Add(new ToolStripMenuItem(loc.GetLocalizedString(StringId.TextEditMenuPaste), null, (o, a) => _textBox.Paste()) { Enabled = editable && Clipboard.ContainsText() });
                menu.Items.Add(new ToolStripMenuItem(loc.GetLocalizedString(StringId.TextEditMenuDelete), null, (o, a) => _textBox.SelectedText = string.Empty) { Enabled = editable && hasSelection });
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add(new ToolStripMenuItem(loc.GetLocalizedString(StringId.TextEditMenuSelectAll), null, (o, a) => _textBox.SelectAll()) { Enabled = _textBox.TextLength > 0 });
                e.Cancel = false;
            };
            return menu;
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.AcceptsReturn = true;
            TextBox.WordWrap = true;
            TextBox.ScrollBars = Properties.ScrollBars;
            Size = new Size(100, 96);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

        internal override bool IsMultiline { get { return true; } }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

        public bool UseOptimizedRendering { get; set; }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox.ScrollBars = Properties.ScrollBars;
        }
    }

    // ---------------------------------------------------------------- check box, radio group

    /// <summary>A check box; EditValue is true/false (or ValueGrayed for the third state).</summary>
    public partial class CheckEdit : BaseEdit
    {
        private readonly CheckBox _checkBox;

        public CheckEdit()
        {
            _checkBox = new CheckBox { AutoSize = false, BackColor = Color.Transparent, Text = Properties.Caption };
            HostInner(_checkBox);
            _checkBox.CheckStateChanged += CheckBox_CheckStateChanged;
            _checkBox.CheckedChanged += CheckBox_CheckStateChanged;
            SetEditValueSilently(false);
            Size = new Size(75, 19);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }

        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public bool Checked { get { return _checkBox.Checked; } set { _checkBox.Checked = value; } }

        public CheckState CheckState { get { return _checkBox.CheckState; } set { _checkBox.CheckState = value; } }

        /// <summary>The caption (Properties.Caption).</summary>
        public override string Text
        {
            get { return _checkBox != null ? Properties.Caption : base.Text; }
            set
            {
                if (_checkBox != null) Properties.Caption = value;
                else base.Text = value;
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is bool) _checkBox.CheckState = (bool)value ? CheckState.Checked : CheckState.Unchecked;
                else if (value != null && Equals(value, Properties.ValueGrayed)) _checkBox.CheckState = CheckState.Indeterminate;
                else _checkBox.CheckState = value != null && !(value is DBNull) && Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public event EventHandler CheckedChanged;

        private bool _reverting;
        private CheckState _lastState = CheckState.Unchecked;

        private void CheckBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (_reverting || _checkBox.CheckState == _lastState) return;
            object value = _checkBox.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : _checkBox.CheckState == CheckState.Checked;
            if (!ChangeEditValue(value))
            {
                _reverting = true;
                try { _checkBox.CheckState = _lastState; }
                finally { _reverting = false; }
                return;
            }
            bool checkedChanged = (_lastState == CheckState.Checked) != _checkBox.Checked;
            _lastState = _checkBox.CheckState;
            if (checkedChanged) CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Properties;
            if (_checkBox.Text != p.Caption) { _checkBox.Text = p.Caption; OnTextChanged(EventArgs.Empty); }
            _checkBox.AutoCheck = !p.ReadOnly;
            _checkBox.ThreeState = p.ValueGrayed != null;
            if (p.Appearance.Options.UseTextOptions)
                _checkBox.TextAlign = p.Appearance.TextOptions.ToContentAlignment(ContentAlignment.MiddleLeft);
            if (p.AutoWidth) Width = _checkBox.GetPreferredSize(Size.Empty).Width + Padding.Horizontal;
        }
    }

    /// <summary>A group of radio buttons, one per item; EditValue is the value of the selected item.</summary>
    public partial class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _selectedIndex = -1;
        private bool _updating;

        public RadioGroup()
        {
            Properties.Items.CollectionChanged += (s, e) => RebuildButtons();
            Size = new Size(100, 96);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

        public event EventHandler SelectedIndexChanged;

        /// <summary>The index of the selected item, -1 for none.</summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { Select(value); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int index = Properties.Items.GetItemIndexByValue(value);
                if (index >= 0) Select(index);
                else if (ChangeEditValue(value)) Select(-1);
            }
        }

        private void Select(int index)
        {
            if (index < -1 || index >= Properties.Items.Count) index = -1;
            if (index == _selectedIndex) { ShowSelection(); return; }
            object value = index >= 0 ? Properties.Items[index].Value : null;
            if (!ChangeEditValue(value)) { ShowSelection(); return; }
            _selectedIndex = index;
            ShowSelection();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ShowSelection()
        {
            _updating = true;
            try
            {
                for (int i = 0; i < _buttons.Count; i++) _buttons[i].Checked = i == _selectedIndex;
            }
            finally { _updating = false; }
        }

        private void RebuildButtons()
        {
            SuspendLayout();
            foreach (var b in _buttons) { Controls.Remove(b); b.Dispose(); }
            _buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                var item = Properties.Items[i];
                var button = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoCheck = false, BackColor = Color.Transparent, TabStop = i == 0 && TabStop, UseMnemonic = true };
                button.Click += (s, e) => { if (!Properties.ReadOnly) Select(index); OnClick(e); };
                button.MouseUp += (s, e) => { if (!button.IsDisposed) OnMouseUp(EditorHelper.Translate(button, this, e)); };
                button.KeyDown += (s, e) => OnKeyDown(e);
                button.KeyUp += (s, e) => OnKeyUp(e);
                _buttons.Add(button);
                Controls.Add(button);
            }
            if (_selectedIndex >= Properties.Items.Count) _selectedIndex = -1;
            ShowSelection();
            ResumeLayout(false);
            LayoutButtons();
        }

        /// <summary>Places the buttons in Properties.Columns columns (flowing when ItemsLayout is Flow).</summary>
        private void LayoutButtons()
        {
            int count = _buttons.Count;
            if (count == 0) return;
            Rectangle area = ClientRectangle;
            int inset = Properties.BorderStyle == BorderStyles.NoBorder ? 0 : 2;
            area.Inflate(-inset, -inset);
            Padding pad = Properties.Padding;
            area = new Rectangle(area.X + pad.Left, area.Y + pad.Top, Math.Max(1, area.Width - pad.Horizontal), Math.Max(1, area.Height - pad.Vertical));
            if (Properties.ItemsLayout == RadioGroupItemsLayout.Flow)
            {
                int x = area.X, y = area.Y, rowHeight = 0;
                foreach (var b in _buttons)
                {
                    Size s = b.GetPreferredSize(Size.Empty);
                    if (x > area.X && x + s.Width > area.Right) { x = area.X; y += rowHeight; rowHeight = 0; }
                    b.Bounds = new Rectangle(x, y, s.Width, s.Height);
                    x += s.Width + 4;
                    rowHeight = Math.Max(rowHeight, s.Height);
                }
                return;
            }
            int columns = Properties.Columns > 0 ? Properties.Columns : area.Height >= count * 20 && area.Height > area.Width / Math.Max(1, count) ? 1 : count;
            columns = Math.Min(columns, count);
            int rows = (count + columns - 1) / columns;
            int width = area.Width / columns, height = Math.Max(1, area.Height / rows);
            for (int i = 0; i < count; i++)
                _buttons[i].Bounds = new Rectangle(area.X + (i % columns) * width, area.Y + (i / columns) * height, width, height);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutButtons();
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (_buttons.Count != Properties.Items.Count) RebuildButtons();
            for (int i = 0; i < _buttons.Count; i++)
            {
                _buttons[i].Text = Properties.Items[i].Description;
                _buttons[i].Enabled = Properties.Items[i].Enabled;
                if (Properties.Appearance.Options.UseTextOptions)
                    _buttons[i].TextAlign = Properties.Appearance.TextOptions.ToContentAlignment(ContentAlignment.MiddleLeft);
            }
            LayoutButtons();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            int index = _selectedIndex >= 0 ? _selectedIndex : 0;
            if (index < _buttons.Count) _buttons[index].Focus();
        }
    }

    // ---------------------------------------------------------------- combo boxes

    /// <summary>The WinForms ComboBox inside the combo editors; the mouse wheel changes nothing unless allowed.</summary>
    internal partial class EditorComboBox : ComboBox
    {
        internal bool AllowMouseWheel = true;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x020A && !AllowMouseWheel) return;
            base.WndProc(ref m);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (!AllowMouseWheel)
            {
                var handled = e as HandledMouseEventArgs;
                if (handled != null) handled.Handled = true;
                return;
            }
            base.OnMouseWheel(e);
        }
    }

    /// <summary>
    /// A drop-down list of items (value, description, image); EditValue is the value of the selected item.
    /// Changing the selection asks Properties.EditValueChanging, which may cancel it.
    /// </summary>
    public partial class ImageComboBoxEdit : BaseEdit
    {
        private readonly EditorComboBox _combo;
        private int _lastIndex = -1;
        private bool _reverting;

        public ImageComboBoxEdit()
        {
            _combo = new EditorComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed, IntegralHeight = false };
            HostInner(_combo);
            _combo.SelectedIndexChanged += Combo_SelectedIndexChanged;
            _combo.DrawItem += Combo_DrawItem;
            Properties.Items.CollectionChanged += (s, e) => SyncItems();
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }

        internal override int FittedHeight { get { return _combo == null ? 0 : _combo.Height; } }

        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }

        /// <summary>The index of the selected item, -1 for none (an index out of the items selects none, as the radio group does).</summary>
        public int SelectedIndex { get { return _combo.SelectedIndex; } set { _combo.SelectedIndex = value < -1 || value >= _combo.Items.Count ? -1 : value; } }

        /// <summary>The selected ImageComboBoxItem; given an item's value, that item is selected.</summary>
        public object SelectedItem { get { return _combo.SelectedItem; } set { _combo.SelectedItem = value is ImageComboBoxItem ? value : Properties.Items.GetItem(value) ?? value; } }

        /// <summary>The text of the selected item.</summary>
        public string SelectedText { get { return Text; } }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        public override string Text
        {
            get { return _combo != null ? (_combo.SelectedItem != null ? _combo.SelectedItem.ToString() : string.Empty) : base.Text; }
            set
            {
                if (_combo == null) { base.Text = value; return; }
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Properties.Items[i].ToString() == value) { SelectedIndex = i; return; }
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int index = Properties.Items.IndexOf(Properties.Items.GetItem(value));
                if (index >= 0) { SelectedIndex = index; return; }
                if (ChangeEditValue(value)) { _reverting = true; try { _combo.SelectedIndex = -1; _lastIndex = -1; } finally { _reverting = false; } }
            }
        }

        private void SyncItems()
        {
            object selected = _combo.SelectedItem;
            _reverting = true;
            try
            {
                _combo.BeginUpdate();
                _combo.Items.Clear();
                foreach (ImageComboBoxItem item in Properties.Items) _combo.Items.Add(item);
                _combo.EndUpdate();
                int index = selected != null ? _combo.Items.IndexOf(selected) : -1;
                if (index < 0 && base.EditValue != null) index = Properties.Items.IndexOf(Properties.Items.GetItem(base.EditValue));
                _combo.SelectedIndex = index;
                _lastIndex = index;
            }
            finally { _reverting = false; }
        }

        private void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_reverting) return;
            int index = _combo.SelectedIndex;
            object value = index >= 0 ? Properties.Items[index].Value : null;
            bool accepted = Equals(base.EditValue, value) ? true : ChangeEditValue(value);
            if (!accepted)
            {
                _reverting = true;
                try { _combo.SelectedIndex = _lastIndex; }
                finally { _reverting = false; }
                return;
            }
            _lastIndex = index;
            OnTextChanged(EventArgs.Empty);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Combo_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Properties.Items.Count) { e.DrawBackground(); return; }
            var item = Properties.Items[e.Index];
            var appearance = new AppearanceObject();
            appearance.Font = e.Font ?? Font;
            appearance.ForeColor = e.ForeColor;
            appearance.BackColor = e.BackColor;
            var args = new ListBoxDrawItemEventArgs(e.Graphics, appearance, e.Bounds, item, e.Index, e.State);
            if (Properties.RaiseDrawItem(this, args)) return;
            bool selected = (e.State & DrawItemState.Selected) != 0;
            using (var back = new SolidBrush(selected ? SystemColors.Highlight : EditorHelper.Opaque(_combo.BackColor, this)))
                e.Graphics.FillRectangle(back, e.Bounds);
            int x = e.Bounds.X + 2;
            Color fore = selected && !appearance.HasForeColor ? SystemColors.HighlightText
                : appearance.ForeColor != e.ForeColor ? appearance.ForeColor : selected ? SystemColors.HighlightText : e.ForeColor;
            var textRect = new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height);
            TextRenderer.DrawText(e.Graphics, item.ToString(), appearance.Font, textRect, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            _combo.AllowMouseWheel = Properties.AllowMouseWheel;
            _combo.Enabled = !Properties.ReadOnly;
            _combo.FlatStyle = Properties.BorderStyle == BorderStyles.NoBorder ? FlatStyle.Flat : FlatStyle.Standard;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (_combo != null) _combo.BackColor = EditorHelper.Opaque(BackColor, this);
        }
    }

    /// <summary>
    /// A text showing the checked items, with a drop-down list of check boxes. EditValue is the checked values,
    /// as a list (EditValueType List) or as text separated by ", ".
    /// </summary>
    public partial class CheckedComboBoxEdit : BaseEdit
    {
        private readonly TextBox _textBox;
        private readonly Button _dropButton;
        private ToolStripDropDown _dropDown;
        private bool _syncing;

        public CheckedComboBoxEdit()
        {
            _textBox = new TextBox { ReadOnly = true, BackColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            HostInner(_textBox);
            _dropButton = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false, FlatStyle = FlatStyle.Flat };
            _dropButton.FlatAppearance.BorderSize = 0;
            // The arrow is drawn centred whatever the height (Mono leaves out a button's text that its height cannot hold).
            _dropButton.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "\u25BE", Font, _dropButton.ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            _dropButton.Click += (s, e) => ShowPopup();
            _textBox.Click += (s, e) => ShowPopup();
            _textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down) ShowPopup(); };
            Controls.Add(_dropButton);
            Properties.Items.CollectionChanged += (s, e) => { if (!_syncing) UpdateValueFromItems(); };
            SetEditValueSilently(string.Empty);
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }

        internal override int FittedHeight { get { return _textBox == null ? 0 : _textBox.PreferredHeight; } }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        public override string Text
        {
            get { return _textBox != null ? _textBox.Text : base.Text; }
            set
            {
                if (_textBox != null) EditValue = value;
                else base.Text = value;
            }
        }

        /// <summary>The first checked item, or null.</summary>
        public object SelectedItem
        {
            get
            {
                foreach (CheckedListBoxItem item in Properties.Items)
                    if (item.CheckState == CheckState.Checked) return item;
                return null;
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                var wanted = new List<string>();
                var list = value as IEnumerable;
                if (value is string)
                {
                    foreach (string part in ((string)value).Split(RepositoryItemCheckedComboBoxEdit.SeparatorChar))
                        if (part.Trim().Length > 0) wanted.Add(part.Trim());
                }
                else if (list != null)
                {
                    foreach (object v in list) wanted.Add(Convert.ToString(v));
                }
                else if (value != null && !(value is DBNull)) wanted.Add(Convert.ToString(value));
                _syncing = true;
                try
                {
                    foreach (CheckedListBoxItem item in Properties.Items)
                        item.CheckState = wanted.Contains(Convert.ToString(item.Value)) ? CheckState.Checked : CheckState.Unchecked;
                }
                finally { _syncing = false; }
                UpdateValueFromItems();
            }
        }

        /// <summary>Recomputes EditValue and the text from the checked items.</summary>
        private void UpdateValueFromItems()
        {
            var values = new List<object>();
            var texts = new List<string>();
            foreach (CheckedListBoxItem item in Properties.Items)
            {
                if (item.CheckState != CheckState.Checked) continue;
                values.Add(item.Value);
                texts.Add(item.ToString());
            }
            string separator = RepositoryItemCheckedComboBoxEdit.SeparatorChar + " ";
            object newValue;
            if (Properties.EditValueType == EditValueTypeCollection.List) newValue = values;
            else newValue = string.Join(separator, values.ConvertAll(v => Convert.ToString(v)).ToArray());
            string text = string.Join(separator, texts.ToArray());
            object old = base.EditValue;
            bool same = Properties.EditValueType == EditValueTypeCollection.List
                ? old is List<object> && SameValues((List<object>)old, values) : Equals(old, newValue);
            if (same) { _textBox.Text = text; return; }
            // The text is shown before EditValueChanged is raised: its handlers read it.
            string oldText = _textBox.Text;
            _textBox.Text = text;
            if (ChangeEditValue(newValue))
                OnTextChanged(EventArgs.Empty);
            else
                _textBox.Text = oldText;
        }

        private static bool SameValues(List<object> a, List<object> b)
        {
            if (a.Count != b.Count) return false;
            for (int i = 0; i < a.Count; i++) if (!Equals(a[i], b[i])) return false;
            return true;
        }

        /// <summary>Opens the drop-down list of check boxes under the editor.</summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled || Properties.Items.Count == 0) return;
            ClosePopup();
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None, IntegralHeight = false };
            bool hasSelectAll = !string.IsNullOrEmpty(Properties.SelectAllItemCaption);
            if (hasSelectAll) list.Items.Add(Properties.SelectAllItemCaption);
            foreach (CheckedListBoxItem item in Properties.Items) list.Items.Add(item, item.CheckState);
            if (hasSelectAll) list.SetItemCheckState(0, AllState());
            bool inner = false;
            list.ItemCheck += (s, e) =>
            {
                if (inner) return;
                inner = true;
                try
                {
                    if (hasSelectAll && e.Index == 0)
                    {
                        for (int i = 1; i < list.Items.Count; i++) list.SetItemCheckState(i, e.NewValue == CheckState.Checked ? CheckState.Checked : CheckState.Unchecked);
                        _syncing = true;
                        try { foreach (CheckedListBoxItem item in Properties.Items) if (item.Enabled) item.CheckState = e.NewValue == CheckState.Checked ? CheckState.Checked : CheckState.Unchecked; }
                        finally { _syncing = false; }
                    }
                    else
                    {
                        var item = (CheckedListBoxItem)list.Items[e.Index];
                        if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
                        _syncing = true;
                        try { item.CheckState = e.NewValue; }
                        finally { _syncing = false; }
                        if (hasSelectAll) list.SetItemCheckState(0, AllState());
                    }
                }
                finally { inner = false; }
                UpdateValueFromItems();
            };
            if (Properties.AppearanceDropDown.HasFont) list.Font = Properties.AppearanceDropDown.Font;
            int rows = Math.Min(list.Items.Count, Math.Max(1, RepositoryItemCheckedComboBoxEdit.DropDownRows));
            list.Size = new Size(Math.Max(Width, 120), rows * (list.ItemHeight + 2) + 4);
            var host = new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size };
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            _dropDown.Items.Add(host);
            _dropDown.Closed += (s, e) => { _dropDown = null; };
            _dropDown.Show(this, new Point(0, Height));
            list.Focus();
        }

        private void ClosePopup()
        {
            if (_dropDown != null) _dropDown.Close();
        }

        private CheckState AllState()
        {
            int checkedCount = 0;
            foreach (CheckedListBoxItem item in Properties.Items) if (item.CheckState == CheckState.Checked) checkedCount++;
            return checkedCount == 0 ? CheckState.Unchecked : checkedCount == Properties.Items.Count ? CheckState.Checked : CheckState.Indeterminate;
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            _textBox.BorderStyle = Properties.WinFormsBorderStyle;
            if (Properties.Appearance.Options.UseTextOptions)
                _textBox.TextAlign = Properties.Appearance.TextOptions.ToHorizontalAlignment(HorizontalAlignment.Left);
            Padding = Properties.Padding;
        }
    }

    // ---------------------------------------------------------------- colour, picture, link

    /// <summary>A colour swatch; clicking it opens a palette (and the colour dialog when allowed). EditValue is the colour.</summary>
    public partial class ColorPickEdit : BaseEdit
    {
        private ToolStripDropDown _dropDown;

        public ColorPickEdit()
        {
            SetStyle(ControlStyles.Selectable, true);
            SetEditValueSilently(Color.Empty);
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemColorPickEdit(); }

        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)base.Properties; } }

        public Color Color
        {
            get { return base.EditValue is Color ? (Color)base.EditValue : Properties.NullColor; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { if (ChangeEditValue(value)) Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle swatch = ClientRectangle;
            swatch.Inflate(-3, -3);
            swatch.Width = Math.Max(4, swatch.Width - 12);
            Color color = Color.IsEmpty ? Properties.AutomaticColor : Color;
            if (!color.IsEmpty && color.A > 0)
            {
                using (var brush = new SolidBrush(color)) e.Graphics.FillRectangle(brush, swatch);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, swatch);
            }
            var arrow = new Rectangle(swatch.Right + 2, 0, ClientRectangle.Right - swatch.Right - 2, Height);
            TextRenderer.DrawText(e.Graphics, "\u25BE", Font, arrow, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ShowPopup();
        }

        /// <summary>Opens the palette: the basic colours, plus web and system colours and the dialog as allowed.</summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (_dropDown != null) { _dropDown.Close(); return; }
            var colors = new List<Color>
            {
                Color.White, Color.Silver, Color.Gray, Color.Black, Color.Red, Color.Maroon, Color.Yellow, Color.Olive,
                Color.Lime, Color.Green, Color.Aqua, Color.Teal, Color.Blue, Color.Navy, Color.Fuchsia, Color.Purple,
                Color.Orange, Color.Brown, Color.Pink, Color.LightBlue, Color.LightGreen, Color.LightYellow, Color.DarkGray, Color.DarkBlue,
            };
            foreach (KnownColor known in Enum.GetValues(typeof(KnownColor)))
            {
                Color c = Color.FromKnownColor(known);
                if (c.IsSystemColor ? Properties.ShowSystemColors : Properties.ShowWebColors && c.A == 255 && !colors.Contains(c)) colors.Add(c);
            }
            var panel = new FlowLayoutPanel { Width = 8 * 20 + 8, AutoSize = true, MaximumSize = new Size(8 * 20 + 8, 400), AutoScroll = true, Padding = new Padding(2) };
            foreach (Color c in colors)
            {
                Color pick = c;
                var swatch = new Panel { BackColor = c, Size = new Size(16, 16), Margin = new Padding(2), BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Cursor = Cursors.Hand };
                swatch.Click += (s, e) => { _dropDown?.Close(); Color = pick; };
                panel.Controls.Add(swatch);
            }
            if (Properties.ShowColorDialog || Properties.ShowCustomColors)
            {
                var more = new Button { Text = "...", Size = new Size(8 * 20 - 4, 22), Margin = new Padding(2) };
                more.Click += (s, e) =>
                {
                    _dropDown?.Close();
                    using (var dialog = new ColorDialog { Color = Color, FullOpen = Properties.ShowCustomColors })
                        if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Color = dialog.Color;
                };
                panel.Controls.Add(more);
            }
            var host = new ToolStripControlHost(panel) { Margin = Padding.Empty, Padding = Padding.Empty };
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            _dropDown.Items.Add(host);
            _dropDown.Closed += (s, e) => { _dropDown = null; };
            _dropDown.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A picture box: EditValue is the image (an Image or its bytes), drawn as Properties.SizeMode says.</summary>
    public partial class PictureEdit : BaseEdit
    {
        private Image _image;

        public PictureEdit()
        {
            Size = new Size(100, 96);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        public Image Image
        {
            get { return _image; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (!ChangeEditValue(value)) return;
                var bytes = value as byte[];
                if (bytes != null)
                {
                    try { using (var ms = new MemoryStream(bytes)) _image = new Bitmap(Image.FromStream(ms)); }
                    catch (ArgumentException) { _image = null; }
                }
                else _image = value as Image;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_image == null) return;
            Rectangle area = ClientRectangle;
            Padding pad = Properties.Padding;
            area = new Rectangle(area.X + pad.Left, area.Y + pad.Top, area.Width - pad.Horizontal, area.Height - pad.Vertical);
            if (area.Width <= 0 || area.Height <= 0) return;
            Size size = _image.Size;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: size = area.Size; break;
                case PictureSizeMode.StretchHorizontal: size = new Size(area.Width, size.Height); break;
                case PictureSizeMode.StretchVertical: size = new Size(size.Width, area.Height); break;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    if (Properties.SizeMode == PictureSizeMode.Zoom || size.Width > area.Width || size.Height > area.Height)
                    {
                        double scale = Math.Min(area.Width / (double)size.Width, area.Height / (double)size.Height);
                        size = new Size(Math.Max(1, (int)(size.Width * scale)), Math.Max(1, (int)(size.Height * scale)));
                    }
                    break;
            }
            ContentAlignment align = Properties.PictureAlignment;
            int col = ((int)align & 0x111) != 0 ? 0 : ((int)align & 0x222) != 0 ? 1 : 2;
            int row = (int)align <= 4 ? 0 : (int)align <= 64 ? 1 : 2;
            int x = area.X + (area.Width - size.Width) * col / 2;
            int y = area.Y + (area.Height - size.Height) * row / 2;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            e.Graphics.DrawImage(_image, new Rectangle(x, y, size.Width, size.Height));
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Invalidate();
        }
    }

    /// <summary>A link: clicking it raises OpenLink, then opens EditValue (or the text) unless a handler did.</summary>
    public partial class HyperLinkEdit : BaseEdit
    {
        private readonly LinkLabel _link;

        public HyperLinkEdit()
        {
            _link = new LinkLabel { AutoSize = false, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleLeft };
            HostInner(_link);
            _link.LinkClicked += (s, e) => PerformOpenLink();
            SetEditValueSilently(string.Empty);
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }

        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }

        public event OpenLinkEventHandler OpenLink;

        public override string Text
        {
            get { return _link != null ? _link.Text : base.Text; }
            set
            {
                if (_link == null) { base.Text = value; return; }
                _link.Text = value ?? string.Empty;
                ChangeEditValue(_link.Text);
                OnTextChanged(EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (!ChangeEditValue(value)) return;
                _link.Text = value == null ? string.Empty : Convert.ToString(value);
                OnTextChanged(EventArgs.Empty);
            }
        }

        private void PerformOpenLink()
        {
            var args = new OpenLinkEventArgs(base.EditValue ?? _link.Text);
            OpenLink?.Invoke(this, args);
            string target = args.EditValue == null ? null : Convert.ToString(args.EditValue);
            if (args.Handled || string.IsNullOrEmpty(target)) return;
            try { System.Diagnostics.Process.Start(target); }
            catch (Exception) { }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (_link != null) _link.LinkColor = ForeColor;
        }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var a = Properties.Appearance;
            if (a.HasForeColor) _link.LinkColor = a.ForeColor;
            if (a.Options.UseTextOptions) _link.TextAlign = a.TextOptions.ToContentAlignment(ContentAlignment.MiddleLeft);
        }
    }

    // ---------------------------------------------------------------- buttons

    /// <summary>The image of a button: an image, or an index in an image list (ImageCollection, SvgImageCollection, ImageList).</summary>
    public partial class SimpleButtonImageOptions
    {
        private readonly SimpleButton _owner;
        private Image _image;
        private int _imageIndex = -1;
        private object _imageList;
        private ImageAlignToText _imageToTextAlignment;
        private ImageLocation _location;
        private SvgImage _svgImage;

        internal SimpleButtonImageOptions(SimpleButton owner) { _owner = owner; }

        public Image Image { get { return _image; } set { _image = value; Changed(); } }

        public int ImageIndex { get { return _imageIndex; } set { _imageIndex = value; Changed(); } }

        public object ImageList { get { return _imageList; } set { _imageList = value; Changed(); } }

        public ImageAlignToText ImageToTextAlignment { get { return _imageToTextAlignment; } set { _imageToTextAlignment = value; Changed(); } }

        public ImageLocation Location { get { return _location; } set { _location = value; Changed(); } }

        /// <summary>
        /// This stub stores the SVG image and its size but never draws them: Resolve uses only
        /// Image and the image list. DevExpress renders SvgImage on the button.
        /// </summary>
        public SvgImage SvgImage { get { return _svgImage; } set { _svgImage = value; Changed(); } }

        public Size SvgImageSize { get; set; }

        private void Changed() { _owner.UpdateImage(); }

        internal Image Resolve()
        {
            return _image ?? EditorHelper.GetImage(_imageList, _imageIndex);
        }
    }

    /// <summary>A push button, with an appearance and image options.</summary>
    public partial class SimpleButton : Button
    {
        private string _toolTip = string.Empty;
        private ToolTipController _toolTipController;
        private SuperToolTip _superTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment(ContentAlignment.MiddleCenter);
            };
            LookAndFeel = new UserLookAndFeel();
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; private set; }

        public SimpleButtonImageOptions ImageOptions { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }

        public new int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }

        /// <summary>The image list: an ImageCollection, an SvgImageCollection or an ImageList.</summary>
        public new object ImageList { get { return ImageOptions.ImageList; } set { ImageOptions.ImageList = value; } }

        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; } }

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value ?? string.Empty; UpdateToolTip(); }
        }

        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                (_toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, null);
                _toolTipController = value;
                ToolTip = _toolTip;
            }
        }

        /// <summary>A tooltip of several items, shown (one item a line) when ToolTip is empty; items added later show too.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set
            {
                if (_superTip == value) return;
                if (_superTip != null) _superTip.Items.Changed -= SuperTipItemsChanged;
                _superTip = value;
                if (value != null) value.Items.Changed += SuperTipItemsChanged;
                UpdateToolTip();
            }
        }

        private void SuperTipItemsChanged(object sender, EventArgs e) { UpdateToolTip(); }

        // Mono's field behind Form.DialogResult (.NET names it otherwise: null there).
        private static readonly System.Reflection.FieldInfo MonoDialogResult = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// On .NET a button's DialogResult is given to its modal form before the Click handlers run, and the form closes
        /// on the result they leave (a handler keeps it open by setting None); Mono's Form closes as soon as its result
        /// is set. Under Mono the result is stored without closing, the handlers run, then the result left closes it.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            DialogResult result = DialogResult;
            if (MonoDialogResult == null || result == DialogResult.None || form == null || !form.Modal)
            {
                base.OnClick(e);
                return;
            }
            MonoDialogResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            // Set again through the form, it closes the form as .NET's modal loop does after the click.
            if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
        }

        private void UpdateToolTip()
        {
            string text = string.IsNullOrEmpty(_toolTip) && _superTip != null ? _superTip.ToString() : _toolTip;
            (_toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, text);
        }

        internal void UpdateImage()
        {
            Image image = ImageOptions.Resolve();
            base.Image = image;
            if (image == null) return;
            switch (ImageOptions.ImageToTextAlignment)
            {
                case ImageAlignToText.LeftTop:
                case ImageAlignToText.LeftCenter:
                case ImageAlignToText.LeftBottom:
                    TextImageRelation = TextImageRelation.ImageBeforeText; break;
                case ImageAlignToText.RightTop:
                case ImageAlignToText.RightCenter:
                case ImageAlignToText.RightBottom:
                    TextImageRelation = TextImageRelation.TextBeforeImage; break;
                case ImageAlignToText.TopLeft:
                case ImageAlignToText.TopCenter:
                case ImageAlignToText.TopRight:
                    TextImageRelation = TextImageRelation.ImageAboveText; break;
                case ImageAlignToText.BottomLeft:
                case ImageAlignToText.BottomCenter:
                case ImageAlignToText.BottomRight:
                    TextImageRelation = TextImageRelation.TextAboveImage; break;
                default:
                    TextImageRelation = string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                    ImageAlign = EditorHelper.ToContentAlignment(ImageOptions.Location, string.IsNullOrEmpty(Text) ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft);
                    break;
            }
        }
    }

    // ---------------------------------------------------------------- containers

    /// <summary>A form with an appearance, icon options and look and feel.</summary>
    public partial class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            IconOptions = new BaseFormIconOptions(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }

        public BaseFormIconOptions IconOptions { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    /// <summary>The icon of a form.</summary>
    public partial class BaseFormIconOptions
    {
        private readonly Form _form;

        internal BaseFormIconOptions(Form form) { _form = form; }

        public Icon Icon
        {
            get { return _form.Icon; }
            set { if (value != null) _form.Icon = value; }
        }

        /// <summary>
        /// This stub only stores the image and the form's icon never changes. In DevExpress this
        /// image becomes the form's icon.
        /// </summary>
        public Image Image { get; set; }
    }

    /// <summary>A panel with a border style, border colour and appearance.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); ApplyBorder(); };
            LookAndFeel = new UserLookAndFeel();
            ApplyBorder();
        }

        public AppearanceObject Appearance { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; ApplyBorder(); }
        }

        private void ApplyBorder()
        {
            bool custom = Appearance.HasBorderColor && _borderStyle != BorderStyles.NoBorder;
            base.BorderStyle = custom || _borderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
                : _borderStyle == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.HasBorderColor && _borderStyle != BorderStyles.NoBorder)
                EditorHelper.DrawBorder(e.Graphics, ClientRectangle, BorderStyles.Simple, Appearance.BorderColor);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A group box whose caption can be hidden.</summary>
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        private bool _showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            AppearanceCaption = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// This stub never applies the caption appearance. DevExpress paints the group's caption
        /// with it.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// This stub only stores the border style: the frame is drawn the same whatever its value,
        /// while DevExpress draws the border it names.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; Invalidate(); }
        }

        /// <summary>Without a caption the group draws only its frame.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_showCaption) { base.OnPaint(e); return; }
            EditorHelper.DrawBorder(e.Graphics, ClientRectangle, BorderStyles.Simple, Appearance.HasBorderColor ? Appearance.BorderColor : Color.Empty);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A panel that scrolls its content.</summary>
    public partial class XtraScrollableControl : ScrollableControl, ISupportInitialize
    {
        public XtraScrollableControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>One of the two panels of a SplitContainerControl.</summary>
    public partial class SplitGroupPanel : Panel, ISupportInitialize
    {
        private readonly SplitContainerControl _owner;
        private readonly bool _isPanel1;

        internal SplitGroupPanel(SplitContainerControl owner, bool isPanel1)
        {
            _owner = owner;
            _isPanel1 = isPanel1;
            Dock = DockStyle.Fill;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>
        /// This stub only stores ShowCaption and draws no caption. In DevExpress a split panel with
        /// ShowCaption set shows its Text as a caption.
        /// </summary>
        public bool ShowCaption { get; set; }

        /// <summary>The smallest size of this panel along the split.</summary>
        public int MinSize
        {
            get { return _isPanel1 ? _owner.Panel1MinSize : _owner.Panel2MinSize; }
            set
            {
                try
                {
                    if (_isPanel1) _owner.Panel1MinSize = value; else _owner.Panel2MinSize = value;
                }
                catch (Exception) { }
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>
    /// Two panels with a splitter between them. Horizontal (the default) puts the panels side by side.
    /// </summary>
    public partial class SplitContainerControl : SplitContainer
    {
        private readonly SplitGroupPanel _panel1;
        private readonly SplitGroupPanel _panel2;
        private int _wantedPosition = -1;
        private SplitCollapsePanel _collapsePanel;

        public SplitContainerControl()
        {
            _panel1 = new SplitGroupPanel(this, true);
            _panel2 = new SplitGroupPanel(this, false);
            base.Panel1.Controls.Add(_panel1);
            base.Panel2.Controls.Add(_panel2);
            Orientation = Orientation.Vertical;
            LookAndFeel = new UserLookAndFeel();
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            SplitterMoved += (s, e) => _wantedPosition = SplitterPosition;
        }

        public new SplitGroupPanel Panel1 { get { return _panel1; } }

        public new SplitGroupPanel Panel2 { get { return _panel2; } }

        public AppearanceObject Appearance { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        /// <summary>
        /// This property hides SplitContainer's own border style and is only stored, so setting it
        /// changes no border in this stub, unlike DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        /// <summary>True: the panels are side by side (vertical splitter); false: one above the other.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplyPosition(); }
        }

        /// <summary>The distance of the splitter from the fixed panel's side.</summary>
        public int SplitterPosition
        {
            get
            {
                if (base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2) return (Horizontal ? Width : Height) - SplitterDistance - SplitterWidth;
                return SplitterDistance;
            }
            set { _wantedPosition = value; ApplyPosition(); }
        }

        public new SplitFixedPanel FixedPanel
        {
            get { return base.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : SplitFixedPanel.None; }
            set { base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }

        /// <summary>The panel that a double click on the splitter collapses (and shows again).</summary>
        public SplitCollapsePanel CollapsePanel
        {
            get { return _collapsePanel; }
            set { _collapsePanel = value; }
        }

        public bool IsPanelCollapsed { get { return Panel1Collapsed || Panel2Collapsed; } }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (_collapsePanel == SplitCollapsePanel.Panel1) Panel1Collapsed = !Panel1Collapsed;
            else if (_collapsePanel == SplitCollapsePanel.Panel2) Panel2Collapsed = !Panel2Collapsed;
        }

        private void ApplyPosition()
        {
            if (_wantedPosition < 0) return;
            int length = Horizontal ? Width : Height;
            int distance = base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? length - _wantedPosition - SplitterWidth : _wantedPosition;
            distance = Math.Max(Panel1MinSize, Math.Min(distance, length - Panel2MinSize - SplitterWidth));
            if (distance < 0) return;
            try { SplitterDistance = distance; }
            catch (Exception) { }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (base.FixedPanel == System.Windows.Forms.FixedPanel.None || SplitterDistance < Panel1MinSize) ApplyPosition();
        }

    }

    // ---------------------------------------------------------------- list boxes

    /// <summary>A list box whose items are drawn with an appearance that DrawItem may change.</summary>
    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }

        public new event ListBoxDrawItemEventHandler DrawItem;

        public int ItemCount { get { return base.Items.Count; } }

        /// <summary>The object DrawItem reports for an item (the item's value for image list boxes).</summary>
        internal virtual object DrawItemOf(int index) { return base.Items[index]; }

        internal virtual Image ImageOf(int index) { return null; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= base.Items.Count) { e.DrawBackground(); return; }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            var appearance = new AppearanceObject();
            appearance.Font = Font;
            appearance.ForeColor = selected ? SystemColors.HighlightText : ForeColor;
            appearance.BackColor = selected ? SystemColors.Highlight : EditorHelper.Opaque(BackColor, this);
            var args = new ListBoxDrawItemEventArgs(e.Graphics, appearance, e.Bounds, DrawItemOf(e.Index), e.Index, e.State);
            DrawItem?.Invoke(this, args);
            if (args.Handled) return;
            using (var back = new SolidBrush(selected ? SystemColors.Highlight : appearance.BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            int x = e.Bounds.X + 2;
            Image image = ImageOf(e.Index);
            if (image != null)
            {
                e.Graphics.DrawImage(image, x, e.Bounds.Y + (e.Bounds.Height - image.Height) / 2, image.Width, image.Height);
                x += image.Width + 3;
            }
            Color fore = selected && appearance.ForeColor == ForeColor ? SystemColors.HighlightText : appearance.ForeColor;
            if (fore.IsEmpty) fore = ForeColor;
            TextRenderer.DrawText(e.Graphics, GetItemText(base.Items[e.Index]), appearance.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height),
                fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if ((e.State & DrawItemState.Focus) != 0) e.DrawFocusRectangle();
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A list box of items with a value and an image index.</summary>
    public partial class ImageListBoxControl : ListBoxControl
    {
        private readonly ImageListBoxItemCollection _items = new ImageListBoxItemCollection();

        public ImageListBoxControl()
        {
            _items.CollectionChanged += (s, e) => SyncItems();
        }

        public new ImageListBoxItemCollection Items { get { return _items; } }

        /// <summary>The images of the items: an ImageCollection, an SvgImageCollection or an ImageList.</summary>
        public object ImageList { get; set; }

        /// <summary>The value of the selected item.</summary>
        public new object SelectedValue
        {
            get { var item = SelectedItem as ImageListBoxItem; return item != null ? item.Value : null; }
            set
            {
                for (int i = 0; i < _items.Count; i++)
                    if (Equals(_items[i].Value, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        internal override object DrawItemOf(int index) { return index < _items.Count ? _items[index].Value : null; }

        internal override Image ImageOf(int index) { return index < _items.Count ? EditorHelper.GetImage(ImageList, _items[index].ImageIndex) : null; }

        private void SyncItems()
        {
            object selected = SelectedItem;
            BeginUpdate();
            base.Items.Clear();
            foreach (ImageListBoxItem item in _items) base.Items.Add(item);
            EndUpdate();
            if (selected != null && base.Items.Contains(selected)) SelectedItem = selected;
        }
    }

    /// <summary>A list of check boxes; items may carry context buttons that raise ContextButtonClick.</summary>
    public partial class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private readonly CheckedListBoxItemCollection _items = new CheckedListBoxItemCollection();
        private bool _syncing;

        public CheckedListBoxControl()
        {
            CheckOnClick = true;
            ContextButtons = new ContextItemCollection();
            _items.CollectionChanged += (s, e) => { if (!_syncing) SyncItems(); };
        }

        public new CheckedListBoxItemCollection Items { get { return _items; } }

        public ContextItemCollection ContextButtons { get; private set; }

        /// <summary>
        /// This stub only stores ItemAutoHeight, so every item keeps the list's fixed height. When
        /// it is true, DevExpress sizes each item to its content.
        /// </summary>
        public bool ItemAutoHeight { get; set; }

        public event ContextItemClickEventHandler ContextButtonClick;

        private void SyncItems()
        {
            BeginUpdate();
            base.Items.Clear();
            foreach (CheckedListBoxItem item in _items) base.Items.Add(item, item.CheckState);
            EndUpdate();
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            if (ice.Index >= 0 && ice.Index < _items.Count)
            {
                if (!_items[ice.Index].Enabled) ice.NewValue = ice.CurrentValue;
                _syncing = true;
                try { _items[ice.Index].CheckState = ice.NewValue; }
                finally { _syncing = false; }
            }
            base.OnItemCheck(ice);
        }

        private IEnumerable<KeyValuePair<SimpleContextButton, Rectangle>> ContextButtonBounds(Rectangle itemBounds)
        {
            int right = itemBounds.Right - 2;
            foreach (SimpleContextButton button in ContextButtons)
            {
                if (button.Visibility == ContextItemVisibility.Hidden) continue;
                Image image = button.ImageOptionsCollection.ItemNormal.Image;
                Size size = image != null ? image.Size : new Size(16, 16);
                size = new Size(Math.Min(size.Width, itemBounds.Height), Math.Min(size.Height, itemBounds.Height));
                var rect = new Rectangle(right - size.Width, itemBounds.Y + (itemBounds.Height - size.Height) / 2, size.Width, size.Height);
                right = rect.X - 2;
                yield return new KeyValuePair<SimpleContextButton, Rectangle>(button, rect);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= base.Items.Count) return;
            foreach (var pair in ContextButtonBounds(e.Bounds))
            {
                Image image = pair.Key.ImageOptionsCollection.ItemNormal.Image;
                if (image != null) e.Graphics.DrawImage(image, pair.Value);
                else TextRenderer.DrawText(e.Graphics, "\u00D7", Font, pair.Value, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            int index = IndexFromPoint(e.Location);
            if (index >= 0 && index < _items.Count)
                foreach (var pair in ContextButtonBounds(GetItemRectangle(index)))
                    if (pair.Value.Contains(e.Location))
                    {
                        ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(pair.Key, _items[index].Value, this));
                        return;
                    }
            base.OnMouseClick(e);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
