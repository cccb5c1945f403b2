/*
 * A user control that pairs a title, an action combo box and an add button. Callers fill the combo
 * with a list of actions, read back the chosen action, and subscribe to AddActionButtonClick to
 * learn when the button is pressed. The selection is held only by the combo box, and every
 * property and method reads or changes it there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.Forms.MainFormControls
{
    public partial class ActionCreationMenuItem : UserControl
    {
        #region Events

        [Browsable(true)]
        [Category("Action")]
        [Description("Invoked when user clicks button")]
        public event EventHandler AddActionButtonClick;

        #endregion

        #region Constructeurs

        public ActionCreationMenuItem()
        {
            this.InitializeComponent();

            // Only the AM_RETAIN program swaps in its own button image list; other programs keep
            // the list set up by InitializeComponent.
            if (Configuration.ProgramName == Configuration.EnumProgram.AM_RETAIN)
            {
                this.addActionButton.ImageOptions.ImageList = this.buttonImageCollectionPelviRen;
            }
        }

        #endregion

        #region Properties

        public string TitleLabel
        {
            get { return this.titleLabel.Text; }
            set { this.titleLabel.Text = value; }
        }

        public int SelectedIndex
        {
            get { return this.actionsCombobox.SelectedIndex; }
            set { this.actionsCombobox.SelectedIndex = value; }
        }

        public EnumActions? SelectedItemValue
        {
            // Returns null when the combo box has no selected value; otherwise the stored value is
            // cast back to the action enum.
            get { return this.actionsCombobox.SelectedItemValue == null ? null : (EnumActions)this.actionsCombobox.SelectedItemValue; }
        }

        #endregion

        #region Methods

        public void InitializeContent(List<EnumActions> values)
        {
            // The index is read before the items are rebuilt so that the same position can be
            // restored afterwards. With nothing selected (-1), index 0 is used, so the first item
            // ends up chosen.
            int selectedIndex = this.actionsCombobox.SelectedIndex;
            if (selectedIndex == -1)
            {
                selectedIndex = 0;
            }

            GuiTools.CreateComboBoxFromEnumValues<EnumActions>(this.actionsCombobox, values);

            this.actionsCombobox.SelectedIndex = selectedIndex;
        }

        public void RemoveItem(EnumActions action)
        {
            this.actionsCombobox.RemoveItem(action);
        }

        private void AddActionButton_Click(object sender, EventArgs e)
        {
            this.AddActionButtonClick?.Invoke(sender, e);
        }

        public void SelectFirstValueIfNoSelection()
        {
            this.actionsCombobox.ResetIfVoid();
        }

        #endregion
    }
}
