/*
 * A DevExpress checked combo editor that notifies listeners, logs changes, keeps its tooltip equal
 * to its shown text and applies message customization. On each edit-value change it raises
 * ValueUpdated only if the text differs from the tooltip left by the previous change, may replace
 * an empty text with a localized placeholder, and then stores that text as the tooltip. The
 * select-all caption is localized at construction and again whenever the control gets a parent.
 * Painting compares Enabled with the last value seen and updates the customization only when it
 * has changed.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public class KReaCheckedComboBoxEdit : CheckedComboBoxEdit, INotifyValueChanged, ILocalizable, ICustomizableMessage, ISharedLocalizable
    {
        [Browsable(false)]
        public bool IsLocalized { get; set; }


     
        public KReaCheckedComboBoxEdit() : base()
        {
            IsLocalized = false;
            // Seeding with the starting Enabled value means OnPaint calls the customizer only
            // after a real change.
            _lastEnabledStatus = this.Enabled;
            // The setter applies the customization during construction.
            this.MessageType = EnumMessageType.SimpleMessage;
            UpdateSelectAllCaption(); 
            Properties.AppearanceDropDown.Options.UseTextOptions = true;
            Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            EditValueChanged += KReaCheckedComboBoxEdit_EditValueChanged;
        }

        

        protected override void Dispose(bool disposing)
        {
            EditValueChanged -= KReaCheckedComboBoxEdit_EditValueChanged;
            base.Dispose(disposing);
        }

        #region INotifyValueChanged Members

        public event EventHandler ValueUpdated;

        #endregion


        #region Events

        private void KReaCheckedComboBoxEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            // ToolTip holds the text from the last change, so a change that leaves the shown text
            // the same raises no ValueUpdated.
            if (this.ToolTip != this.Text)
            {
                ValueUpdated?.Invoke(sender, e);
            }
            // When nothing is checked and a shared string id is set, a localized placeholder text is
            // shown.
            if (string.IsNullOrEmpty(this.Text) && !string.IsNullOrEmpty(this.SharedLocalizedString) && Project.Localizer != null)
            {
                this.Text = Project.Localizer["Common.Control." + this.SharedLocalizedString, LocalizedGroup.Control];
            }
            // Stored after any placeholder swap, so the tooltip shows the placeholder when nothing
            // is checked.
            this.ToolTip = this.Text;
            Logger.Instance?.LogAction(this.FindForm()?.Name, string.Format("Changement de la valeur ({0}) : {1}", this.Name, this.Text));
        }
        #endregion Events

        private void UpdateSelectAllCaption()
        {
            Properties.SelectAllItemCaption = Project.Localizer["CommonMessages.SelectAll", LocalizedGroup.Common]; 
        }
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // The caption is refreshed only when a parent is set, not when the control is removed
            // from one.
            if (Parent != null)
            {
                UpdateSelectAllCaption();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.Enabled != _lastEnabledStatus)
            {
                Customizer.UpDateCustomizableMessageEnabledStatus(this);
                _lastEnabledStatus = this.Enabled;
            }
            base.OnPaint(e);
        }
        private bool _lastEnabledStatus;

        private EnumMessageType _MessageType;

        public EnumMessageType MessageType
        {
            get { return _MessageType; }
            set
            {
                // Every assignment, even of the same value, applies the customization again.
                _MessageType = value;
                Customizer.CustomizeMessage(this);
            }
        }

        /// <summary>
        /// a shared string id used to display a localized label
        /// </summary>
        public string SharedLocalizedString { get; set; }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }
    }
}
