// Part of the stand-in for DevExpress (stubs/DevExpress): DevExpress.XtraWaitForm and DevExpress.XtraSplashScreen,
// built on System.Windows.Forms. The wait form runs on the caller's thread and is repainted after each command, so it
// stays up to date while the caller works.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A busy indicator (a marquee bar) with a caption and a description beside it.</summary>
    public partial class ProgressPanel : Control
    {
        private readonly ProgressBar _bar;
        private string _caption = "Please Wait";
        private string _description = "Loading ...";
        private int _imageHorzOffset;
        private bool _autoHeight;

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            _bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30, Size = new Size(40, 12) };
            Controls.Add(_bar);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => Relayout();
            AppearanceDescription = new AppearanceObject();
            AppearanceDescription.Changed += (s, e) => Relayout();
            LookAndFeel = new UserLookAndFeel();
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; private set; }

        public AppearanceObject AppearanceCaption { get; private set; }

        public AppearanceObject AppearanceDescription { get; private set; }

        public UserLookAndFeel LookAndFeel { get; private set; }

        public string Caption { get { return _caption; } set { _caption = value ?? string.Empty; Relayout(); } }

        public string Description { get { return _description; } set { _description = value ?? string.Empty; Relayout(); } }

        /// <summary>The space left of the indicator.</summary>
        public int ImageHorzOffset { get { return _imageHorzOffset; } set { _imageHorzOffset = value; Relayout(); } }

        /// <summary>Whether the height follows the caption and the description.</summary>
        public bool AutoHeight { get { return _autoHeight; } set { _autoHeight = value; Relayout(); } }

        private Font CaptionFont { get { return AppearanceCaption.HasFont ? AppearanceCaption.Font : new Font(Font.FontFamily, Font.Size + 2, FontStyle.Regular); } }

        private Font DescriptionFont { get { return AppearanceDescription.HasFont ? AppearanceDescription.Font : Font; } }

        private int TextLeft { get { return _imageHorzOffset + _bar.Width + 12; } }

        private Size MeasureText(string text, Font font)
        {
            return TextRenderer.MeasureText(string.IsNullOrEmpty(text) ? " " : text, font, new Size(Math.Max(1, Width - TextLeft), int.MaxValue), TextFormatFlags.WordBreak);
        }

        private void Relayout()
        {
            int captionHeight = MeasureText(_caption, CaptionFont).Height;
            int descriptionHeight = MeasureText(_description, DescriptionFont).Height;
            if (_autoHeight && Dock != DockStyle.Fill) Height = Math.Max(_bar.Height, captionHeight + descriptionHeight) + 16;
            _bar.Location = new Point(_imageHorzOffset + 4, (Height - _bar.Height) / 2);
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (_bar != null) _bar.Location = new Point(_imageHorzOffset + 4, (Height - _bar.Height) / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font captionFont = CaptionFont, descriptionFont = DescriptionFont;
            Size captionSize = MeasureText(_caption, captionFont);
            Size descriptionSize = MeasureText(_description, descriptionFont);
            int y = (Height - captionSize.Height - descriptionSize.Height) / 2;
            int width = Math.Max(1, Width - TextLeft);
            TextRenderer.DrawText(e.Graphics, _caption, captionFont, new Rectangle(TextLeft, y, width, captionSize.Height),
                    AppearanceCaption.HasForeColor ? AppearanceCaption.ForeColor : ForeColor, TextFormatFlags.WordBreak);
            TextRenderer.DrawText(e.Graphics, _description, descriptionFont, new Rectangle(TextLeft, y + captionSize.Height, width, descriptionSize.Height),
                    AppearanceDescription.HasForeColor ? AppearanceDescription.ForeColor : ForeColor, TextFormatFlags.WordBreak);
        }
    }

    /// <summary>
    /// A form shown while the program works. SplashScreenManager shows it, closes it and hands it the commands
    /// of SendCommand (ProcessCommand); subclasses show the caption and description where they like.
    /// </summary>
    public partial class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public string Caption { get; private set; }

        public string Description { get; private set; }

        public virtual void SetCaption(string caption) { Caption = caption; }

        public virtual void SetDescription(string description) { Description = description; }

        /// <summary>Handles a command sent through SplashScreenManager.SendCommand.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>
    /// Shows a wait form over a parent form, forwards commands to it and closes it. The form lives on the thread
    /// that shows it; calls from other threads are passed to that thread.
    /// </summary>
    public partial class SplashScreenManager : System.ComponentModel.Component
    {
        private readonly Form _parentForm;
        private readonly Type _waitFormType;
        private WaitForm _form;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            // Fading in and out is not done here: the form simply appears and disappears.
            _parentForm = parentForm;
            _waitFormType = splashFormType;
        }

        public bool IsSplashFormVisible
        {
            get { return _form != null && !_form.IsDisposed && _form.Visible; }
        }

        public void ShowWaitForm()
        {
            if (Marshal(ShowWaitForm)) return;
            if (IsSplashFormVisible) return;
            _form = (WaitForm)Activator.CreateInstance(_waitFormType ?? typeof(WaitForm));
            bool hasParent = _parentForm != null && !_parentForm.IsDisposed && _parentForm.Visible;
            if (hasParent)
            {
                _form.StartPosition = FormStartPosition.Manual;
                _form.Show(_parentForm);
                Rectangle parent = _parentForm.Bounds;
                _form.Location = new Point(parent.X + (parent.Width - _form.Width) / 2, parent.Y + (parent.Height - _form.Height) / 2);
            }
            else
            {
                _form.StartPosition = FormStartPosition.CenterScreen;
                _form.Show();
            }
            _form.Refresh();
        }

        public void CloseWaitForm()
        {
            if (Marshal(CloseWaitForm)) return;
            if (_form == null) return;
            WaitForm form = _form;
            _form = null;
            if (!form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
            if (_parentForm != null && !_parentForm.IsDisposed && _parentForm.Visible) _parentForm.Activate();
        }

        /// <summary>Hands a command to the wait form (WaitForm.ProcessCommand) and repaints it.</summary>
        public void SendCommand(Enum cmd, object arg)
        {
            WaitForm form = _form;
            if (form == null || form.IsDisposed) return;
            if (form.InvokeRequired)
            {
                form.BeginInvoke(new Action(() => SendCommand(cmd, arg)));
                return;
            }
            form.ProcessCommand(cmd, arg);
            form.Refresh();
        }

        /// <summary>Runs an action on the thread of the parent form when called from another thread.</summary>
        private bool Marshal(Action action)
        {
            Control owner = _form != null && !_form.IsDisposed ? (Control)_form : _parentForm;
            if (owner == null || owner.IsDisposed || !owner.IsHandleCreated || !owner.InvokeRequired) return false;
            owner.Invoke(action);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}
