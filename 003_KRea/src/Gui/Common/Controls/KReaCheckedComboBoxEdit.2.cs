/*
 * A DevExpress checked combo box tied to the project localizer and the customizer. The constructor
 * sets a simple message type, which runs the customizer, then localizes the Select All caption and
 * centers the drop-down text. The caption is applied again when the control gets a parent. Each
 * edit copies the text into the tooltip, using a shared localized label when the text is empty.
 * Painting tells the customizer whenever Enabled has changed since the last paint.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using System;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public class KReaCheckedComboBoxEdit : CheckedComboBoxEdit, ILocalizable, ICustomizableMessage, ISharedLocalizable
    {

        public KReaCheckedComboBoxEdit() : base()
        {
            IsLocalized = true;
            // Set before any paint so that OnPaint reacts only to later changes of Enabled.
            _lastEnabledStatus = this.Enabled;

            this.MessageType = EnumMessageType.SimpleMessage;

            // Set initial caption
            UpdateSelectAllCaption();
            this.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.EditValueChanged += KReaCheckedComboBoxEdit_EditValueChanged;
        }

        protected override void Dispose(bool disposing)
        {
            this.EditValueChanged -= KReaCheckedComboBoxEdit_EditValueChanged;
            base.Dispose(disposing);
        }

        private void KReaCheckedComboBoxEdit_EditValueChanged(object? sender, EventArgs e)
        {
            // The label key is "Common.Control." followed by SharedLocalizedString, and it is
            // looked up only when the text is empty and a localizer exists.
            if (string.IsNullOrEmpty(this.Text) && !string.IsNullOrEmpty(this.SharedLocalizedString) && Project.Localizer != null)
            {
                this.Text = Project.Localizer["Common.Control." + this.SharedLocalizedString, LocalizedGroup.Control];
            }
            this.ToolTip = this.Text;
        }

        // Update the Select All caption
        private void UpdateSelectAllCaption()
        {
            // The caption is replaced only when the localizer returns a non-empty value other than
            // the key itself, so a missing translation keeps the DevExpress default caption.
            if (IsLocalized)
            {
                // Get localized "Select All" string
                string selectAllText = KReaBusinessLibrary.Project.Localizer["CommonMessages.SelectAll", LocalizedGroup.CommonMessages];

                // Check if localized string is available
                if (!string.IsNullOrEmpty(selectAllText) &&
                    selectAllText != "CommonMessages.SelectAll") // Check for missing translation
                {
                    this.Properties.SelectAllItemCaption = selectAllText;
                }
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Comparing with the state stored at the previous paint means the customizer runs once
            // per change of Enabled, not on every repaint.
            if (this.Enabled != _lastEnabledStatus)
            {
                // L'état a changé, mettez à jour le MessageType
                Customizer.UpDateCustomizableMessageEnabledStatus(this);
                _lastEnabledStatus = this.Enabled;
            }

            base.OnPaint(e);

        }
        private bool _lastEnabledStatus;

        /// <summary>
        /// Defines if all labels inside  are updated from the localizer
        /// </summary>
        public bool IsLocalized { get; set; }

        private EnumMessageType _MessageType;

        public EnumMessageType MessageType
        {
            get { return _MessageType; }
            set
            {
                _MessageType = value;
                Customizer.CustomizeMessage(this);
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (this.Parent != null)
            {
                // Reapply "Select All" caption
                UpdateSelectAllCaption();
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
