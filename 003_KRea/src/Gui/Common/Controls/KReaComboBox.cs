/*
 * A DevExpress image combo box whose items pair a value with a label, with value lookup, insertion
 * that skips duplicates, disabled items and an error state. A selected-index change raises
 * ValueUpdated and logs the selection only while the box is enabled, notification is on and
 * IsControlLoading is false. The SelectedItemValue setter holds that flag up around its own
 * selection, so it raises nothing. Disabled items are kept as their values' ToString text: an edit
 * toward one is cancelled and it is drawn gray. Errors go to a TSErrorProvider and turn the
 * background red, the focus color replaces it on entry, and leaving restores red or white.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KRea.CommonLibrary;

namespace KRea.Gui.Common.Controls
{
    public class KReaComboBox : ImageComboBoxEdit, INotifyValueChanged, ILocalizable
    {
        public bool IsNotifyValueChangedControl { get; set; }
        public event EventHandler ValueUpdated;

        protected void OnValueUpdated(object sender, EventArgs e)
        {
            // All four conditions must hold, and the log line is written only when the event is
            // raised.
            if (ValueUpdated != null && Enabled && IsNotifyValueChangedControl && !this.IsControlLoading)
            {
                ValueUpdated(sender, e);
                Logger.Instance?.LogAction(this.FindForm()?.Name, string.Format("Combo {0} | Sélection : {1}", Name, SelectedText));
            }
        }

        #region Events

        private void KReaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            OnValueUpdated(this, e);
        }
        #endregion Events

        /// <summary>
        /// True during construction and inside the SelectedItemValue setter; while true, selection
        /// changes raise no ValueUpdated.
        /// </summary>
        public bool IsControlLoading { get; set; }

        public bool IsLocalized { get; set; }

        public object SelectedItemValue
        {
            get
            {
                // Also null when nothing is selected or when the selected object is not an
                // ImageComboBoxItem.
                if (SelectedItem != null && SelectedItem is ImageComboBoxItem)
                {
                    return ((ImageComboBoxItem)SelectedItem).Value;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Set so that the SelectedIndexChanged fired by this setter raises no
                // ValueUpdated.
                IsControlLoading = true;
                if (value == null)
                {
                    this.SelectedIndex = -1;
                }
                else
                {
                    // Picks the first item whose value Equals the given one; with item values 1,
                    // 2, 3, setting 3 selects index 2, and when nothing matches the current
                    // selection is left as it was.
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
                            if (Properties.Items[i].Value.Equals(value))
                            {
                                this.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                }
                IsControlLoading = false;
            }
        }
         
        // Instance privée TSErrorProvider
        private readonly TSErrorProvider _errorProvider = new TSErrorProvider();


        public KReaComboBox() : base()
        {
            IsControlLoading = true;
            // Text editing is off, so the value can come only from the list.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            IsNotifyValueChangedControl = true;
            this.SelectedIndexChanged += KReaComboBox_SelectedIndexChanged;
            this.Properties.DrawItem += Properties_DrawItem;
            
            this.Properties.EditValueChanging += Properties_EditValueChanging;
            IsLocalized = true;
            // Turning the mouse wheel does not change the selection.
            this.Properties.AllowMouseWheel = false;
            _disabledItems = new List<string>();
            IsControlLoading = false;
        }

        public override string ToString()
        {
            return string.Format("{0} : {1}", Name, SelectedText);
        }

        public ImageComboBoxItem GetItem(object itemValue)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                // object.Equals means a null itemValue matches the first item whose value is null;
                // null is returned when nothing matches.
                if (object.Equals(Properties.Items[i].Value, itemValue))
                {
                    return Properties.Items[i];
                }
            }
            return null;
        }

        public void RemoveItem(object itemValue)
        {
            ImageComboBoxItem item = GetItem(itemValue);
            if (item != null)
            {
                Properties.Items.Remove(item);
            }
        }

        public void AddItem(object itemValue, string itemLabel)
        {
            // Goes through InsertItem, so an already present value is not added again.
            InsertItem(Properties.Items.Count, itemValue, itemLabel);
        }

        public void InsertItem(int index, object itemValue, string itemLabel)
        {
            // An existing value is neither added again nor given the new label.
            if (GetItem(itemValue) == null)
            {
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Value = itemValue;
                item.Description = itemLabel;
                // An index past the end appends: with 3 items, index 5 adds the item at position
                // 3.
                if (Properties.Items.Count >= index)
                {
                    Properties.Items.Insert(index, item);
                }
                else
                {
                    Properties.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Selects the first item whose label is <paramref name="description"/>, as the user would;
        /// nothing changes when no label matches.
        /// </summary>
        public void SelectItemByDescription(string description)
        {
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                if (Properties.Items[i].Description == description)
                {
                    this.SelectedIndex = i;
                    break;
                }
            }
        }

        public void ResetIfVoid()
        {
            // Chooses the first item only when nothing with a value is selected; an empty list
            // stays unselected.
            if (this.SelectedItemValue == null && Properties.Items.Count > 0)
            {
                this.SelectedIndex = 0;
            }
        }

        public void SelectionneActionByGuid(Guid identifiant)
        {
            foreach (ImageComboBoxItem comboItem in this.Properties.Items)
            {
                // Items whose value is not a KReaAction are skipped, and the selection stays
                // unchanged when no identifier matches.
                if (comboItem.Value != null && comboItem.Value is KReaAction)
                {
                    if (((KReaAction)comboItem.Value).Identifiant == identifiant)
                    {
                        this.SelectedItem = comboItem;
                        break;
                    }
                }
            }

            // Clears the error state whether or not an action was found.
            this.SetError(null);
        }
        
        public void SetError(string message)
        {
            // A null or empty message gives an empty list, which clears the error.
            var messages = new List<string>();
            if (!string.IsNullOrEmpty(message))
            {
                messages.Add(message);
            }
            SetErrors(messages);
        }

        public void SetErrors(List<string> messages)
        {
            _errorProvider.SetErrors(messages, this);

            // Gestion visuelle de l'erreur
            if (messages != null && messages.Count > 0)
            {
                // The error red is used for a non-empty list; null or empty lists set white.
                this.BackColor = ColorTranslator.FromHtml("#E74856");
            }
            else
            {
                this.BackColor = Color.White;
            }
        }

        // Gère la fin du focus (OnLeave)
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // The color is taken from the provider's state, so an error set earlier shows again
            // once focus leaves.
            if (_errorProvider.HasErrors == true)
            {
                this.BackColor = ColorTranslator.FromHtml("#E74856");
            }
            else
            {
                this.BackColor = Color.White;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // While focused, this color replaces the error red; OnLeave puts the red back.
            this.BackColor = Customizer.GetFocusedControlBackColor();
        }

        #region Gestion des items désactivés

        private List<string> _disabledItems;

        public void DisableItem(object itemValue)
        {
            // Values are compared by their ToString text, so two values with the same text count
            // as one; itemValue must not be null.
            if (!_disabledItems.Contains(itemValue.ToString()))
            {
                _disabledItems.Add(itemValue.ToString()); 
            }
        }

        public void EnableItem(object itemValue)
        {
            if (_disabledItems.Contains(itemValue.ToString()))
            {
                _disabledItems.Remove(itemValue.ToString());
            }
        }

        private void Properties_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Cancelling keeps the current value, so a disabled item cannot be selected from
                // the list.
                if (_disabledItems.Contains(e.NewValue.ToString()))
                {
                    e.Cancel = true;
                }
            }
        }
        
        private void Properties_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // Skips the per-item check entirely when nothing is disabled.
            if (_disabledItems.Count > 0)
            {
                object itemValue = ((ImageComboBoxItem)e.Item).Value;
                if (itemValue != null && _disabledItems.Contains(itemValue.ToString()))
                {
                    // Only the text color changes; the disabled item is still listed.
                    e.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
            }
        }

        #endregion Gestion des items désactivés

    }
}
