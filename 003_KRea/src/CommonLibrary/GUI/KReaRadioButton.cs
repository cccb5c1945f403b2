/*
 * Radio group that raises ValueUpdated when the selection changes, except during its own loading
 * phases. A SelectedIndexChanged event goes through KReaRadioButton_SelectedIndexChanged to
 * OnValueUpdated. That method fires the event and logs the selected value only when the control is
 * enabled, notification is on and IsControlLoading is false. SelectedItem converts between item
 * values and indexes, and error messages are passed to a private TSErrorProvider.
 */
namespace KRea.Gui.Common.Controls
{
    using KRea.CommonLibrary;
    using KReaBusinessLibrary;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Linq;

    public class KReaRadioButton : RadioGroup, INotifyValueChanged
    {
        private TSErrorProvider _ErrorProvider = new TSErrorProvider();

        public KReaRadioButton()
        {
            // The loading flag covers the constructor setup, so OnValueUpdated ignores any
            // selection change raised meanwhile.
            this.IsControlLoading = true;
            base.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyles.NoBorder;
            this.IsNotifyValueChangedControl = true;
            base.SelectedIndexChanged += new EventHandler(this.KReaRadioButton_SelectedIndexChanged);
            this.IsControlLoading = false;
            base.Properties.AllowMouseWheel = false;
        }

        public event EventHandler ValueUpdated;

        public bool IsNotifyValueChangedControl { get; set; }

        protected void OnValueUpdated(object sender, EventArgs e)
        {
            if (base.Enabled && (this.IsNotifyValueChangedControl && !this.IsControlLoading))
            {
                if (this.ValueUpdated != null)
                {
                    this.ValueUpdated(sender, e);
                }
                // The action is logged even when no handler is attached.
                Logger.Instance?.LogAction(FindForm()?.Name, string.Format("Radio bouton {0} : {1}", base.Name, this.SelectedItem.ToString()));
            }
        }

        private void KReaRadioButton_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.OnValueUpdated(this, e);
        }

        #region Supression d'un item dans la liste
        /// <summary>
        /// Removes only the first item whose value equals itemValue. A value that matches no item
        /// leaves the list unchanged.
        /// </summary>
        public void RemoveItem(object itemValue)
        {
            for (int i = 0; i < base.Properties.Items.Count; i++)
            {
                if (base.Properties.Items[i].Value.Equals(itemValue))
                {
                    base.Properties.Items.Remove(base.Properties.Items[i]);
                    return;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns the value of the selected item, or null when the index is -1 or outside the item
        /// list.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                if ((base.SelectedIndex >= 0) && (base.SelectedIndex < base.Properties.Items.Count))
                {
                    return base.Properties.Items[base.SelectedIndex].Value;
                }
                return null;
            }
            set
            {
                // The flag stops the SelectedIndexChanged events caused by this programmatic
                // selection from reaching ValueUpdated.
                this.IsControlLoading = true;
                if (value == null)
                {
                    base.SelectedIndex = -1;
                }
                else
                {
                    // The loop does not stop at a match, so with duplicate values the last
                    // matching item is selected. A value that matches no item leaves the selection
                    // as it was.
                    for (int i = 0; i < base.Properties.Items.Count; i++)
                    {
                        if (Equals(base.Properties.Items[i].Value, value))
                        {
                            base.SelectedIndex = i;
                        }
                    }
                }
                this.IsControlLoading = false;
            }
        }

        public bool IsControlLoading { get; set; }

        public void SetError(string message)
        {
            List<string> messages = new List<string>();
            // A null or empty message gives an empty list, which is passed on to SetErrors.
            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }
            this.SetErrors(messages);
        }

        public void SetErrors(List<string> messages)
        {
            this._ErrorProvider.SetErrors(messages, this);
        }

        public override string ToString()
        {
            return string.Format("{0}", base.Name);
        }
    }
}
