/*
 * A DevExpress check box that passes its CheckedChanged on to ValueUpdated subscribers and logs
 * each change with its checked state.
 */
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using System;

namespace KRea.Gui.Common.Controls
{
    public class KReaCheckBox : CheckEdit, INotifyValueChanged
    {
        public event EventHandler? ValueUpdated;

        protected void OnValueUpdated(object sender, EventArgs e)
        {

            // A change made while Enabled is false, such as one set from code on a disabled box,
            // raises no ValueUpdated, yet the handler below still logs it.
            if (ValueUpdated != null && this.Enabled)
            {
                // Fire the event
                ValueUpdated(sender, e);
            }

        }

        private void KReaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            OnValueUpdated(this, e);

            Logger.Instance?.LogAction(FindForm()?.Name, $"Checkbox {Name} : {(Checked ? "Cochée" : "Décochée")}");

        }

        public KReaCheckBox() : base()
        {
            CheckedChanged += new EventHandler(KReaCheckBox_CheckedChanged);
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, Text);
        }

    }
}
