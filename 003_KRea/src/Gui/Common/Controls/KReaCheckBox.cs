/*
 * A DevExpress check editor that, on each change of its checked state, raises ValueUpdated and
 * logs the new state, with hotkey prefixes turned off in its text.
 */
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using System;

namespace KRea.Gui.Common.Controls
{
    public class KReaCheckBox : CheckEdit, INotifyValueChanged
    {
        #region INotifyValueChanged Members

        public event EventHandler ValueUpdated;

        #endregion

        protected void OnValueUpdated(object sender, EventArgs e)
        {
            // ValueUpdated is raised only while the box is Enabled, so a state change on a
            // disabled box reaches no listener but is still logged.
            if (ValueUpdated != null && Enabled)
            {
                ValueUpdated(sender, e);
            }
        }

        #region Events
        private void KReaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Listeners get this control as sender, and notification comes before the log entry.
            OnValueUpdated(this, e);
            Logger.Instance?.LogAction(this.FindForm()?.Name, string.Format("Checkbox {0} : {1}", Name, Checked ? "Cochée" : "Décochée"));
        }
        #endregion Events

        public KReaCheckBox()
        {
            CheckedChanged += KReaCheckBox_CheckedChanged;
            Properties.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
        }


        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }

        
    }
}
