/*
 * A DevExpress image combo box whose items each carry a value and a label, for example KReaAction
 * objects. Selection changes go through OnValueUpdated to ValueUpdated subscribers and the action
 * log, unless the control is disabled, not notifying or flagged as loading. The constructor and
 * the SelectedItemValue setter raise that flag, so a selection made by code stays silent. Values
 * in a disabled list, compared as strings, cannot be selected and are drawn gray. Errors go to a
 * TSErrorProvider and turn the background red, and leaving the control keeps that color.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using KRea.CommonLibrary;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// A useful comboBox in GUI code for actions combo, adding SelectedItemValue.
    /// </summary>
    public class KReaComboBox : ImageComboBoxEdit, INotifyValueChanged, ILocalizable
    {

        /// <summary>
        /// determine if IdemValueChanged is called when value is changed
        /// by default a control is INotfyValueChangedControl
        /// </summary>
        public bool IsNotifyValueChangedControl { get; set; }

        // Create an event to notify when the value changes
        public event EventHandler? ValueUpdated;

        /// <summary>
        /// All four must hold: a subscriber exists, the control is enabled, notifying is on and no
        /// load is in progress; the log line is written only when the event fires.
        /// </summary>
        protected void OnValueUpdated(object sender, EventArgs e)
        {

            if (ValueUpdated != null && this.Enabled && this.IsNotifyValueChangedControl && !this.IsControlLoading)
            {
                ValueUpdated(sender, e);

                Logger.Instance?.LogAction(FindForm()?.Name, $"Combo {Name}" + " | Sélection : " + this.SelectedText);

            }
        }

        private void KReaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            OnValueUpdated(this, e);
        }


        /// <summary>
        /// Set around selection made by code, so that SelectedIndexChanged raised in the meantime
        /// does not reach ValueUpdated.
        /// </summary>
        private bool _IsControlLoading;
        public bool IsControlLoading
        {
            get
            {
                return _IsControlLoading;
            }
            set
            {
                _IsControlLoading = value;
            }
        }
        /// <summary>
        /// Defines if all labels inside this comboBox are updated from the localizer
        /// </summary>
        public bool IsLocalized { get; set; }

        public object SelectedItemValue
        {
            get
            {
                // Returns the Value of the chosen ImageComboBoxItem, or null when nothing is
                // selected.
                if (this.SelectedItem != null && this.SelectedItem is ImageComboBoxItem)
                    return ((ImageComboBoxItem)this.SelectedItem).Value;
                else
                    return null;
            }
            set
            {
                // The flag covers the whole assignment. A null value clears the selection with
                // index -1. Otherwise the first item whose Value matches is selected, and a value
                // with no match leaves the selection as it was. With item values 3, 7 and 7,
                // assigning 7 selects index 1.
                IsControlLoading = true;
                if (value == null)
                    this.SelectedIndex = -1;
                else

                    for (int i = 0; i < Properties.Items.Count; i++)
                    {
                        if (Properties.Items[i].Value == null)
                        {
                            if (value == null)
                            {
                                this.SelectedIndex = i;
                                break;
                            }
                        }
                        else
                        {
                            // Equals is called on the item's value, so matching follows that
                            // value's type: a boxed int 7 does not equal a long 7.
                            if (Properties.Items[i].Value.Equals(value))
                            {
                                this.SelectedIndex = i;
                                break;
                            }
                        }
                    }

                IsControlLoading = false;
            }
    
        }

        #region Error management

        /// <summary>
        /// Its HasErrors decides which background OnLeave restores.
        /// </summary>
        private TSErrorProvider _ErrorProvider = new TSErrorProvider();

        /// <summary>
        /// Default constructor
        /// </summary>
        public KReaComboBox()
        {
            // Loading is set while constructing, so no selection event raised during setup is
            // forwarded.
            IsControlLoading = true;
            this.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            IsNotifyValueChangedControl = true;
            SelectedIndexChanged += KReaComboBox_SelectedIndexChanged;

            // draws disableditems gray
            this.Properties.DrawItem += Properties_DrawItem;
            this.Properties.EditValueChanging += Properties_EditValueChanging;

            IsLocalized = true;
            this.Properties.AllowMouseWheel = false;

            disabledItems = new List<string>();
            IsControlLoading = false;
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, this.SelectedText);
        }

        /// <summary>
        /// returns an action item according to its id ; null if not found
        /// </summary>
        /// <param name="itemValue"></param>
        /// <returns></returns>
        public ImageComboBoxItem GetItem(object itemValue)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                // object.Equals accepts null on either side, so passing null finds an item whose
                // Value is null; the first match is returned.
                if (object.Equals(Properties.Items[i].Value, itemValue))
                {
                    return Properties.Items[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Removes an item with a value
        /// </summary>
        /// <param name="itemValue"></param>
        public void RemoveItem(object itemValue)
        {
            var item = GetItem(itemValue);
            if (item != null)
                this.Properties.Items.Remove(item);
        }

        /// <summary>
        /// Adds a new item at end of collection
        /// </summary>
        /// <param name="itemValue"></param>
        public void AddItem(object itemValue, string itemLabel)
        {
            int count = this.Properties.Items.Count;
            this.InsertItem(count, itemValue, itemLabel);
        }

        /// <summary>
        /// Inserts an item with value. If item already exits, does not add
        /// </summary>
        /// <param name="index"></param>
        /// <param name="itemValue"></param>
        /// <param name="itemLabel"></param>
        public void InsertItem(int index, object itemValue, string itemLabel)
        {
            // A value that is already present is ignored, so the existing label is kept.
            if (GetItem(itemValue) == null)
            {
                var item = new ImageComboBoxItem();
                item.Value = itemValue;
                item.Description = itemLabel;

                // An index past the end falls back to appending: with three items, index 3 inserts
                // at the end and index 5 appends.
                if (Properties.Items.Count >= index)
                    this.Properties.Items.Insert(index, item);
                else
                    this.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// Values are stored as their ToString text, so two values with the same text count as one;
        /// DisableItem and EnableItem throw on a null value.
        /// </summary>
        private List<string> disabledItems;

        /// <summary>
        /// disables item
        /// </summary>
        /// <param name="itemValue"></param>
        public void DisableItem(object itemValue)
        {
            if (!disabledItems.Contains(itemValue.ToString()))
                disabledItems.Add(itemValue.ToString());
        }

        /// <summary>
        /// enable item
        /// </summary>
        /// <param name="itemValue"></param>
        public void EnableItem(object itemValue)
        {
            if (disabledItems.Contains(itemValue.ToString()))
                disabledItems.Remove(itemValue.ToString());
        }
        /// <summary>
        /// resets combo if no value selected, select first item
        /// </summary>
        public void ResetIfVoid()
        {
            // Acts only when nothing is selected and the list is not empty.
            if (SelectedItemValue == null && Properties.Items.Count > 0)
                this.SelectedIndex = 0;
        }

        public void SelectionneActionByGuid(Guid identifiant)
        {
            foreach (ImageComboBoxItem item in this.Properties.Items)
            {
                // Only items whose Value is a KReaAction are compared by Identifiant, and the
                // first match is selected. The loading flag is not set here, so the change can
                // reach ValueUpdated. Any error is cleared afterwards, even when no item matches.
                if (item.Value != null && item.Value is KReaAction)
                    if (((KReaAction)item.Value).Identifiant == identifiant)
                    {
                        this.SelectedItem = item;
                        break;
                    }
            }
            this.SetError(null);
        }

        public void SetError(string message)
        {
            // A null or empty message gives an empty list, which clears the errors and restores
            // white.
            List<string> errorsMessages = new List<string>();
            if (!String.IsNullOrEmpty(message))
            {
                errorsMessages.Add(message);
            }
            this.SetErrors(errorsMessages);
        }

        public void SetErrors(List<string> messages)
        {
            _ErrorProvider.SetErrors(messages, this);
            if (messages != null && messages.Count > 0)
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#E74856");
            else
                this.BackColor = Color.White;

        }

        protected override void OnLeave(EventArgs e)
        {
            // Restores the error color or white, replacing the focus color that OnEnter set.
            base.OnLeave(e);
            // Empêcher la décoloration du placeholder lors de la perte du focus
            if (_ErrorProvider.HasErrors)
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#E74856"); // Couleur d'erreur
            else
                this.BackColor = Color.White; // Remettre la couleur de fond à la couleur par défaut
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.BackColor = Customizer.GetFocusedControlBackColor();
        }
        #endregion

        private void Properties_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Cancelling the change blocks a disabled value, matched by its ToString text; a null
            // new value is always let through.
            if (e.NewValue != null && disabledItems.Contains(e.NewValue.ToString()))
                e.Cancel = true;
        }

        private void Properties_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            if (disabledItems.Count > 0)
            {
                // Disabled items are only grayed here; selecting them is refused in
                // Properties_EditValueChanging.
                if (disabledItems.Contains(((ImageComboBoxItem)e.Item).Value?.ToString()))
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }
    }
}
