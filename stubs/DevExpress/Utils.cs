// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.Utils, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum HKeyPrefix { Default, None, Show, Hide }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public enum ToolTipAnchor { Default, Object, Cursor }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }

    /// <summary>The Use* switches of an appearance: a value is applied only where its switch is on.</summary>
    public partial class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _useBackColor, _useForeColor, _useFont, _useTextOptions, _useBorderColor;

        public AppearanceOptions() { }

        internal AppearanceOptions(AppearanceObject owner) { _owner = owner; }

        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; Changed(); } }
        public bool UseForeColor { get { return _useForeColor; } set { _useForeColor = value; Changed(); } }
        public bool UseFont { get { return _useFont; } set { _useFont = value; Changed(); } }
        public bool UseTextOptions { get { return _useTextOptions; } set { _useTextOptions = value; Changed(); } }
        public bool UseBorderColor { get { return _useBorderColor; } set { _useBorderColor = value; Changed(); } }

        private void Changed() { if (_owner != null) _owner.RaiseChanged(); }

        internal void Reset() { _useBackColor = _useForeColor = _useFont = _useTextOptions = _useBorderColor = false; }
    }

    /// <summary>Text layout of an appearance (alignment, wrapping, trimming).</summary>
    public partial class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;
        private WordWrap _wordWrap;
        private Trimming _trimming;
        private HKeyPrefix _hotkeyPrefix;

        public TextOptions() { }

        internal TextOptions(AppearanceObject owner) { _owner = owner; }

        public HorzAlignment HAlignment { get { return _hAlignment; } set { _hAlignment = value; Changed(); } }
        public VertAlignment VAlignment { get { return _vAlignment; } set { _vAlignment = value; Changed(); } }
        public WordWrap WordWrap { get { return _wordWrap; } set { _wordWrap = value; Changed(); } }
        public Trimming Trimming { get { return _trimming; } set { _trimming = value; Changed(); } }
        public HKeyPrefix HotkeyPrefix { get { return _hotkeyPrefix; } set { _hotkeyPrefix = value; Changed(); } }

        private void Changed() { if (_owner != null) _owner.RaiseChanged(); }

        internal void Reset()
        {
            _hAlignment = HorzAlignment.Default; _vAlignment = VertAlignment.Default;
            _wordWrap = WordWrap.Default; _trimming = Trimming.Default; _hotkeyPrefix = HKeyPrefix.Default;
        }

        /// <summary>The ContentAlignment these options give, starting from a control's default.</summary>
        internal ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            int col = ((int)fallback & 0x111) != 0 ? 0 : ((int)fallback & 0x222) != 0 ? 1 : 2;
            int row = (int)fallback <= 4 ? 0 : (int)fallback <= 64 ? 1 : 2;
            if (_hAlignment == HorzAlignment.Near) col = 0;
            else if (_hAlignment == HorzAlignment.Center) col = 1;
            else if (_hAlignment == HorzAlignment.Far) col = 2;
            if (_vAlignment == VertAlignment.Top) row = 0;
            else if (_vAlignment == VertAlignment.Center) row = 1;
            else if (_vAlignment == VertAlignment.Bottom) row = 2;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal HorizontalAlignment ToHorizontalAlignment(HorizontalAlignment fallback)
        {
            switch (_hAlignment)
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return fallback;
            }
        }

        /// <summary>A StringFormat for drawing text with these options.</summary>
        internal StringFormat ToStringFormat()
        {
            var sf = new StringFormat();
            sf.Alignment = _hAlignment == HorzAlignment.Center ? StringAlignment.Center
                : _hAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = _vAlignment == VertAlignment.Top ? StringAlignment.Near
                : _vAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (_wordWrap == WordWrap.NoWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            switch (_trimming)
            {
                case Trimming.None: sf.Trimming = StringTrimming.None; break;
                case Trimming.Character: sf.Trimming = StringTrimming.Character; break;
                case Trimming.Word: sf.Trimming = StringTrimming.Word; break;
                case Trimming.EllipsisWord: sf.Trimming = StringTrimming.EllipsisWord; break;
                case Trimming.EllipsisPath: sf.Trimming = StringTrimming.EllipsisPath; break;
                default: sf.Trimming = StringTrimming.EllipsisCharacter; break;
            }
            sf.HotkeyPrefix = _hotkeyPrefix == HKeyPrefix.Show ? System.Drawing.Text.HotkeyPrefix.Show
                : _hotkeyPrefix == HKeyPrefix.Hide ? System.Drawing.Text.HotkeyPrefix.Hide : System.Drawing.Text.HotkeyPrefix.None;
            return sf;
        }
    }

    /// <summary>
    /// Colours, font and text options of a visual element. Setting a colour or a font turns its Use* switch on;
    /// Changed tells the control that owns the appearance to apply it.
    /// </summary>
    public partial class AppearanceObject
    {
        private static Font _defaultFont;
        private Color _backColor, _backColor2, _foreColor, _borderColor;
        private Font _font;
        private int _updating;

        /// <summary>The font every control starts with (Customizer sets it once at start).</summary>
        public static Font DefaultFont
        {
            get { return _defaultFont ?? Control.DefaultFont; }
            set { _defaultFont = value; }
        }

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public AppearanceOptions Options { get; private set; }

        public TextOptions TextOptions { get; private set; }

        public Color BackColor
        {
            get { return _backColor; }
            set { _backColor = value; SetUse(value.IsEmpty, o => o.UseBackColor = !value.IsEmpty); }
        }

        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; RaiseChanged(); } }

        public Color ForeColor
        {
            get { return _foreColor; }
            set { _foreColor = value; SetUse(value.IsEmpty, o => o.UseForeColor = !value.IsEmpty); }
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; SetUse(value.IsEmpty, o => o.UseBorderColor = !value.IsEmpty); }
        }

        public Font Font
        {
            get { return _font ?? DefaultFont; }
            set { _font = value; SetUse(value == null, o => o.UseFont = value != null); }
        }

        /// <summary>Raised whenever a value or a switch changes.</summary>
        public event EventHandler Changed;

        /// <summary>Back to the defaults: no colours, default font, no switches.</summary>
        public void Reset()
        {
            _backColor = _backColor2 = _foreColor = _borderColor = Color.Empty;
            _font = null;
            Options.Reset();
            TextOptions.Reset();
            RaiseChanged();
        }

        private void SetUse(bool empty, Action<AppearanceOptions> setSwitch)
        {
            _updating++;
            try { setSwitch(Options); }
            finally { _updating--; }
            RaiseChanged();
        }

        internal void RaiseChanged()
        {
            if (_updating == 0) Changed?.Invoke(this, EventArgs.Empty);
        }

        internal bool HasBackColor { get { return Options.UseBackColor && !_backColor.IsEmpty; } }
        internal bool HasForeColor { get { return Options.UseForeColor && !_foreColor.IsEmpty; } }
        internal bool HasBorderColor { get { return Options.UseBorderColor && !_borderColor.IsEmpty; } }
        internal bool HasFont { get { return Options.UseFont && _font != null; } }

        /// <summary>Copies the switched-on values of another appearance over this one.</summary>
        internal void Combine(AppearanceObject other)
        {
            if (other == null) return;
            _updating++;
            try
            {
                if (other.HasBackColor) BackColor = other.BackColor;
                if (!other.BackColor2.IsEmpty) BackColor2 = other.BackColor2;
                if (other.HasForeColor) ForeColor = other.ForeColor;
                if (other.HasBorderColor) BorderColor = other.BorderColor;
                if (other.HasFont) Font = other.Font;
                if (other.Options.UseTextOptions)
                {
                    Options.UseTextOptions = true;
                    TextOptions.HAlignment = other.TextOptions.HAlignment;
                    TextOptions.VAlignment = other.TextOptions.VAlignment;
                    TextOptions.WordWrap = other.TextOptions.WordWrap;
                    TextOptions.Trimming = other.TextOptions.Trimming;
                    TextOptions.HotkeyPrefix = other.TextOptions.HotkeyPrefix;
                }
            }
            finally { _updating--; }
            RaiseChanged();
        }

        /// <summary>Applies the switched-on colours and font to a control.</summary>
        internal void ApplyTo(Control control)
        {
            if (control == null) return;
            if (HasBackColor) control.BackColor = _backColor;
            if (HasForeColor) control.ForeColor = _foreColor;
            if (HasFont) control.Font = _font;
        }
    }

    /// <summary>An appearance the designers create for editor buttons and bar items.</summary>
    [Serializable]
    public partial class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }

    /// <summary>A keyboard shortcut (keys plus modifiers).</summary>
    public partial class KeyShortcut
    {
        public KeyShortcut() : this(Keys.None) { }

        public KeyShortcut(Keys key) { Key = key; }

        public Keys Key { get; private set; }

        public bool IsExist { get { return (Key & Keys.KeyCode) != Keys.None; } }

        public override string ToString()
        {
            return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty;
        }
    }

    // ---------------------------------------------------------------- tooltips

    /// <summary>One line of a super tooltip (title or contents).</summary>
    public partial class ToolTipItem
    {
        public string Text { get; set; }
    }

    /// <summary>A title/contents pair that SuperToolTip.Setup turns into items.</summary>
    public partial class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs()
        {
            Title = new ToolTipItem();
            Contents = new ToolTipItem();
        }

        public ToolTipItem Title { get; private set; }

        public ToolTipItem Contents { get; private set; }
    }

    /// <summary>A tooltip made of several items (title, contents...).</summary>
    public partial class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }

        public ToolTipItemCollection Items { get; private set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (args == null) return;
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipItem { Text = args.Title.Text });
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text });
        }

        /// <summary>The tooltip's text, one item a line.</summary>
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (ToolTipItem item in Items)
                if (!string.IsNullOrEmpty(item.Text)) lines.Add(item.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public partial class ToolTipItemCollection : CollectionBase
    {
        public ToolTipItem this[int index] { get { return (ToolTipItem)List[index]; } }

        public int Add(ToolTipItem item) { return List.Add(item); }

        public void Add(string text) { List.Add(new ToolTipItem { Text = text }); }

        /// <summary>Raised when items are added or removed (a control showing the tooltip updates its text).</summary>
        internal event EventHandler Changed;

        protected override void OnInsertComplete(int index, object value) { base.OnInsertComplete(index, value); OnChanged(); }

        protected override void OnRemoveComplete(int index, object value) { base.OnRemoveComplete(index, value); OnChanged(); }

        protected override void OnClearComplete() { base.OnClearComplete(); OnChanged(); }

        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>What a control shows as a tooltip at a point: an object key, a text or a super tooltip.</summary>
    public partial class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }

        public ToolTipControlInfo(object @object, string text)
        {
            Object = @object;
            Text = text;
        }

        public object Object { get; set; }

        public string Text { get; set; }

        public SuperToolTip SuperTip { get; set; }

        public ToolTipType ToolTipType { get; set; }

        public bool ImmediateToolTip { get; set; }

        internal string DisplayText
        {
            get
            {
                string super = SuperTip != null ? SuperTip.ToString() : null;
                // A super tooltip is shown as plain text, one item per line, in a standard
                // ToolTip, so the title gets no special formatting; DevExpress draws super
                // tooltips with their own layout. Flyout is treated like any type other than
                // SuperTip.
                return ToolTipType == ToolTipType.SuperTip && !string.IsNullOrEmpty(super) ? super
                    : !string.IsNullOrEmpty(Text) ? Text : super;
            }
        }
    }

    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, ToolTipControlInfo info, Point controlMousePosition)
        {
            SelectedControl = control;
            Info = info;
            ControlMousePosition = controlMousePosition;
        }

        public Control SelectedControl { get; private set; }

        public ToolTipControlInfo Info { get; set; }

        public Point ControlMousePosition { get; private set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Tooltips on top of the WinForms ToolTip: static texts by SetToolTip, hints shown at a point by ShowHint,
    /// and, for the controls attached to it, texts asked for on each mouse move through GetActiveObjectInfo.
    /// </summary>
    public partial class ToolTipController : ToolTip
    {
        private static ToolTipController _defaultController;
        private readonly Dictionary<Control, ToolTipIconType> _iconTypes = new Dictionary<Control, ToolTipIconType>();
        private readonly HashSet<Control> _attached = new HashSet<Control>();
        private Control _hintControl;
        private object _hintObject;

        public ToolTipController()
        {
            Init();
        }

        public ToolTipController(IContainer container) : base(container)
        {
            Init();
        }

        private void Init()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (Appearance.HasBackColor) BackColor = Appearance.BackColor; if (Appearance.HasForeColor) ForeColor = Appearance.ForeColor; };
            // CloseOnClick Default is treated like True by Control_MouseDown, so a click hides the
            // hint unless the value is False.
            CloseOnClick = DefaultBoolean.Default;
            ToolTipType = ToolTipType.Default;
        }

        /// <summary>The controller that controls without one of their own use.</summary>
        public static ToolTipController DefaultController
        {
            get { return _defaultController ?? (_defaultController = new ToolTipController()); }
        }

        public AppearanceObject Appearance { get; private set; }

        public DefaultBoolean CloseOnClick { get; set; }

        /// <summary>
        /// Rounded and RoundRadius are only stored; the WinForms ToolTip window is never drawn
        /// rounded, whereas DevExpress draws rounded tooltips when these are set.
        /// </summary>
        public bool Rounded { get; set; }

        public int RoundRadius { get; set; }

        public bool ShowBeak { get { return IsBalloon; } set { IsBalloon = value; } }

        public ToolTipType ToolTipType { get; set; }

        public ToolTipLocation ToolTipLocation { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        public void SetToolTipIconType(Control control, ToolTipIconType type)
        {
            _iconTypes[control] = type;
            // The WinForms ToolTip has one icon for all its controls, so each call sets the icon
            // for every control of this controller, and the last call wins; DevExpress keeps the
            // icon type per control. Example: setting Error on one control and then Warning on
            // another makes both show Warning.
            ToolTipIcon = type == ToolTipIconType.Error || type == ToolTipIconType.Hand ? ToolTipIcon.Error
                : type == ToolTipIconType.Warning || type == ToolTipIconType.Exclamation ? ToolTipIcon.Warning
                : type == ToolTipIconType.None ? ToolTipIcon.None : ToolTipIcon.Info;
        }

        /// <summary>Shows a hint at a point of the screen.</summary>
        public void ShowHint(string toolTip, Point screenPosition)
        {
            // The hint is shown through an open form of this program, so nothing appears when no
            // form is open or the text is empty; DevExpress shows the hint in its own window at
            // the screen point.
            Control window = Form.ActiveForm;
            if (window == null && Application.OpenForms.Count > 0) window = Application.OpenForms[0];
            if (window == null || string.IsNullOrEmpty(toolTip)) return;
            ShowAt(toolTip, window, window.PointToClient(screenPosition), null);
        }

        public void HideHint()
        {
            if (_hintControl != null && !_hintControl.IsDisposed) Hide(_hintControl);
            _hintControl = null;
            _hintObject = null;
        }

        private void ShowAt(string text, Control window, Point clientPoint, object key)
        {
            if (_hintControl == window && key != null && Equals(_hintObject, key)) return;
            HideHint();
            _hintControl = window;
            _hintObject = key;
            // Of all the ToolTipLocation values, only BottomCenter changes the placement, and only
            // through a smaller offset: BottomCenter shows the tip at (x, y + 20), every other
            // value at (x + 12, y + 20). DevExpress places the tooltip on the side the value
            // names.
            var offset = ToolTipLocation == ToolTipLocation.BottomCenter ? new Point(0, 20) : new Point(12, 20);
            int duration = AutoPopDelay > 0 ? AutoPopDelay : 5000;
            Show(text, window, clientPoint.X + offset.X, clientPoint.Y + offset.Y, duration);
        }

        /// <summary>
        /// Makes a control ask this controller for its tooltip on each mouse move (GetActiveObjectInfo).
        /// Called by the controls whose ToolTipController property is set to this controller.
        /// </summary>
        internal void Attach(Control control)
        {
            if (control == null || !_attached.Add(control)) return;
            control.MouseMove += Control_MouseMove;
            control.MouseLeave += Control_MouseLeave;
            control.MouseDown += Control_MouseDown;
        }

        internal void Detach(Control control)
        {
            if (control == null || !_attached.Remove(control)) return;
            control.MouseMove -= Control_MouseMove;
            control.MouseLeave -= Control_MouseLeave;
            control.MouseDown -= Control_MouseDown;
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            var control = (Control)sender;
            if (GetActiveObjectInfo == null) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, e.Location);
            GetActiveObjectInfo(this, args);
            string text = args.Info != null ? args.Info.DisplayText : null;
            if (string.IsNullOrEmpty(text))
            {
                if (_hintControl == control) HideHint();
                return;
            }
            ShowAt(text, control, e.Location, args.Info.Object ?? text);
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            if (_hintControl == sender) HideHint();
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (CloseOnClick != DefaultBoolean.False && _hintControl == sender) HideHint();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var control in new List<Control>(_attached)) Detach(control);
            base.Dispose(disposing);
        }
    }

    // ---------------------------------------------------------------- images

    /// <summary>The serialized content of an ImageCollection (its images, in order).</summary>
    [Serializable]
    public partial class ImageCollectionStreamer
    {
        public ImageCollectionStreamer() { Images = new List<Image>(); }

        public ImageCollectionStreamer(IEnumerable<Image> images) { Images = new List<Image>(images ?? new Image[0]); }

        internal List<Image> Images { get; private set; }
    }

    /// <summary>
    /// A list of images on top of a WinForms ImageList. Images come from the designer's stream, from
    /// InsertImage (an image, or a resource name looked up in the registered assemblies) or from Images.Add.
    /// </summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList _imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        private readonly List<string> _assemblies = new List<string>();

        public ImageCollection() { }

        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public ImageList.ImageCollection Images { get { return _imageList.Images; } }

        public Size ImageSize { get { return _imageList.ImageSize; } set { _imageList.ImageSize = value; } }

        public ImageCollectionStreamer ImageStream
        {
            get
            {
                var images = new List<Image>();
                foreach (Image image in _imageList.Images) images.Add(image);
                return new ImageCollectionStreamer(images);
            }
            set
            {
                _imageList.Images.Clear();
                if (value == null) return;
                foreach (var image in value.Images) _imageList.Images.Add(image);
            }
        }

        /// <summary>The assemblies (by name) where InsertImage looks for resource images.</summary>
        public void RegisterAssemblies(string[] assemblyNames)
        {
            if (assemblyNames != null) _assemblies.AddRange(assemblyNames);
        }

        /// <summary>
        /// Inserts an image under a key at an index. When no image is given, the image is read from the manifest
        /// resource of that name in the registered assemblies (or this program); a missing image is blank.
        /// </summary>
        public void InsertImage(object image, string name, string resourceName, int index)
        {
            Image img = image as Image ?? LoadResourceImage(resourceName) ?? new Bitmap(ImageSize.Width, ImageSize.Height);
            var images = new List<Image>();
            var keys = new List<string>();
            for (int i = 0; i < _imageList.Images.Count; i++)
            {
                images.Add(_imageList.Images[i]);
                keys.Add(_imageList.Images.Keys[i]);
            }
            index = Math.Max(0, Math.Min(index, images.Count));
            images.Insert(index, img);
            keys.Insert(index, name);
            _imageList.Images.Clear();
            for (int i = 0; i < images.Count; i++) _imageList.Images.Add(keys[i] ?? string.Empty, images[i]);
        }

        private Image LoadResourceImage(string resourceName)
        {
            if (string.IsNullOrEmpty(resourceName)) return null;
            var candidates = new List<Assembly>();
            foreach (var name in _assemblies)
            {
                try { candidates.Add(Assembly.Load(name)); }
                catch (Exception) { }
            }
            if (Assembly.GetEntryAssembly() != null) candidates.Add(Assembly.GetEntryAssembly());
            foreach (var assembly in candidates)
            {
                try
                {
                    using (Stream stream = assembly.GetManifestResourceStream(resourceName))
                        if (stream != null) return new Bitmap(Image.FromStream(stream));
                }
                catch (Exception) { }
            }
            return null;
        }

        /// <summary>The image at an index, or null.</summary>
        internal Image GetImage(int index)
        {
            return index >= 0 && index < _imageList.Images.Count ? _imageList.Images[index] : null;
        }

        /// <summary>The WinForms list behind this collection, for the controls that draw from it.</summary>
        internal ImageList ImageList { get { return _imageList; } }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _imageList.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A list of SVG images by name. Nothing renders SVG here: each image shows as a blank of ImageSize.</summary>
    public partial class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<KeyValuePair<string, Svg.SvgImage>> _images = new List<KeyValuePair<string, Svg.SvgImage>>();
        private readonly Dictionary<int, Image> _bitmaps = new Dictionary<int, Image>();
        private Size _imageSize = new Size(16, 16);

        public SvgImageCollection() { }

        public SvgImageCollection(IContainer container) : this() { container?.Add(this); }

        public Size ImageSize
        {
            get { return _imageSize; }
            set { _imageSize = value; ClearBitmaps(); }
        }

        public void Add(string name, Svg.SvgImage image)
        {
            _images.Add(new KeyValuePair<string, Svg.SvgImage>(name, image ?? new Svg.SvgImage()));
        }

        /// <summary>The image at an index as a bitmap of ImageSize (blank: no SVG renderer), or null.</summary>
        internal Image GetImage(int index)
        {
            if (index < 0 || index >= _images.Count) return null;
            Image bitmap;
            if (_bitmaps.TryGetValue(index, out bitmap)) return bitmap;
            // Only the raster pictures embedded in the SVG are drawn onto this bitmap, so an SVG
            // without them gives a blank; DevExpress renders the whole vector image. Each bitmap
            // is cached per index until ImageSize changes.
            bitmap = new Bitmap(Math.Max(1, _imageSize.Width), Math.Max(1, _imageSize.Height));
            using (var g = Graphics.FromImage(bitmap))
                new Svg.SvgBitmap(_images[index].Value).RenderToGraphics(g);
            _bitmaps[index] = bitmap;
            return bitmap;
        }

        private void ClearBitmaps()
        {
            foreach (var bitmap in _bitmaps.Values) bitmap.Dispose();
            _bitmaps.Clear();
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ClearBitmaps();
            base.Dispose(disposing);
        }
    }

    // ---------------------------------------------------------------- context buttons (CheckedListBoxControl)

    public enum ContextItemVisibility { Auto, Visible, Hidden }

    public enum ContextItemPanel { Center, Top, Bottom, Left, Right }

    public enum ContextItemPosition { Default, Near, Center, Far }

    public partial class ContextItemAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }

        public ContextItemPosition Position { get; set; }
    }

    public partial class ContextItemImageOptions
    {
        public Image Image { get; set; }
    }

    public partial class ContextItemImageOptionsCollection
    {
        public ContextItemImageOptionsCollection() { ItemNormal = new ContextItemImageOptions(); }

        public ContextItemImageOptions ItemNormal { get; private set; }
    }

    /// <summary>A small button drawn on each item of a list box; clicking it raises ContextButtonClick.</summary>
    public partial class SimpleContextButton
    {
        public SimpleContextButton()
        {
            Id = Guid.NewGuid();
            AlignmentOptions = new ContextItemAlignmentOptions();
            ImageOptionsCollection = new ContextItemImageOptionsCollection();
            Visibility = ContextItemVisibility.Visible;
        }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public ContextItemAlignmentOptions AlignmentOptions { get; private set; }

        public ContextItemImageOptionsCollection ImageOptionsCollection { get; private set; }

        public bool ShowToolTips { get; set; }

        public ContextItemVisibility Visibility { get; set; }
    }

    public partial class ContextItemCollection : CollectionBase
    {
        public SimpleContextButton this[int index] { get { return (SimpleContextButton)List[index]; } }

        public int Add(SimpleContextButton item) { return List.Add(item); }
    }

    public partial class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(SimpleContextButton item, object dataItem, Control owner)
        {
            Item = item;
            DataItem = dataItem;
            Owner = owner;
        }

        public SimpleContextButton Item { get; private set; }

        public object DataItem { get; private set; }

        public Control Owner { get; private set; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}

namespace DevExpress.Utils.Svg
{
    /// <summary>
    /// An SVG image. Its size is read (from the root element), and the raster pictures it embeds (image elements
    /// holding base64 data, as a chart's SVG export does); no other element is read or rendered here.
    /// </summary>
    [Serializable]
    public partial class SvgImage
    {
        public SvgImage() { }

        internal SvgImage(Stream stream)
        {
            try
            {
                var doc = new System.Xml.XmlDocument();
                doc.Load(stream);
                var root = doc.DocumentElement;
                Width = ParseLength(root?.GetAttribute("width"));
                Height = ParseLength(root?.GetAttribute("height"));
                string viewBox = root?.GetAttribute("viewBox");
                if ((Width <= 0 || Height <= 0) && !string.IsNullOrEmpty(viewBox))
                {
                    var parts = viewBox.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 4)
                    {
                        Width = ParseLength(parts[2]);
                        Height = ParseLength(parts[3]);
                    }
                }
                foreach (System.Xml.XmlElement image in doc.GetElementsByTagName("image", "http://www.w3.org/2000/svg"))
                {
                    string href = image.GetAttribute("href", "http://www.w3.org/1999/xlink");
                    if (href.Length == 0) href = image.GetAttribute("href");
                    int data = href.IndexOf(";base64,", StringComparison.Ordinal);
                    if (!href.StartsWith("data:image/", StringComparison.Ordinal) || data < 0) continue;
                    var bounds = new RectangleF((float)ParseLength(image.GetAttribute("x")), (float)ParseLength(image.GetAttribute("y")),
                        (float)ParseLength(image.GetAttribute("width")), (float)ParseLength(image.GetAttribute("height")));
                    Pictures.Add(Tuple.Create(bounds, Convert.FromBase64String(href.Substring(data + 8))));
                }
            }
            catch (System.Xml.XmlException) { }
        }

        /// <summary>The embedded raster pictures: where each lies, and its encoded data (PNG, JPEG, ...).</summary>
        internal List<Tuple<RectangleF, byte[]>> Pictures { get; } = new List<Tuple<RectangleF, byte[]>>();

        public double Width { get; private set; }

        public double Height { get; private set; }

        private static double ParseLength(string text)
        {
            if (string.IsNullOrEmpty(text)) return 0;
            text = text.Trim().TrimEnd('x', 'p', '%', 't', 'm', 'c');
            double value;
            return double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
        }
    }

    /// <summary>An SVG image ready to draw. With no SVG renderer here, only its embedded raster pictures are drawn.</summary>
    public partial class SvgBitmap
    {
        public SvgBitmap(SvgImage image) { SvgImage = image ?? new SvgImage(); }

        public SvgImage SvgImage { get; private set; }

        public static SvgBitmap FromStream(Stream stream)
        {
            return new SvgBitmap(new SvgImage(stream));
        }

        public void RenderToGraphics(Graphics graphics)
        {
            foreach (var picture in SvgImage.Pictures)
                using (var stream = new MemoryStream(picture.Item2))
                using (Image image = Image.FromStream(stream))
                    graphics.DrawImage(image, picture.Item1);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Drawing helpers over a GDI+ Graphics, as handed to custom-draw events.</summary>
    public partial class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }

        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }

        public Graphics Graphics { get; private set; }

        public void DrawLine(Pen pen, PointF p1, PointF p2) { Graphics.DrawLine(pen, p1, p2); }

        public void DrawLine(Pen pen, Point p1, Point p2) { Graphics.DrawLine(pen, p1, p2); }

        /// <summary>
        /// Each call creates a brush and disposes it straight away, so nothing is cached and
        /// Dispose has nothing to release; the DevExpress GraphicsCache keeps pens and brushes for
        /// reuse.
        /// </summary>
        public void FillPolygon(PointF[] points, Color color)
        {
            using (var brush = new SolidBrush(color)) Graphics.FillPolygon(brush, points);
        }

        public void FillPolygon(Point[] points, Color color)
        {
            using (var brush = new SolidBrush(color)) Graphics.FillPolygon(brush, points);
        }

        public void Dispose() { }
    }
}
