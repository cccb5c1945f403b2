/*
 * Binds a combinable object's family to a combo box in two steps: OnICombinableDataUpdated refills
 * the combo with the project's active families and selects the object's family, and
 * OnICombinableSaveToData writes the selected family back onto the object. Both return at once,
 * touching neither combo nor object, when CombinaisonsDeCharges is not enabled in the project
 * options.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Controls;
using KRea.Protection.ProtectionHelper;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Ancrages;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui
{
    /// <summary>
    /// Handle the common UI controls and behaviours for CasDeCharges management
    /// </summary>
    public static class CasDeChargesIhmTools
    {
        /// <summary>
        /// Fills before selecting, so the object's family is already among the items when
        /// UpdateComboWithFamillyField looks for it.
        /// </summary>
        public static void OnICombinableDataUpdated(Project projet, KReaComboBox cmbFamilly, ICombinable objCombinable)
        {
            if (!projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
                return;
            FillComboWithFamillies(cmbFamilly, projet);
            UpdateComboWithFamillyField(cmbFamilly, objCombinable.Familly);
        }

        /// <summary>
        /// Reads back the value of the selected item, which FillComboWithFamillies set to the
        /// Famille itself.
        /// </summary>
        public static void OnICombinableSaveToData(Project projet, KReaComboBox cmbFamilly, ICombinable objCombinable)
        {
            if (!projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
                return;
            objCombinable.Familly = (Famille)cmbFamilly.SelectedItemValue;
        }

        private static void FillComboWithFamillies(KReaComboBox comboBox, Project projet)
        {
            List<Famille> lstFamille = projet.GetActiveFamillies();
            comboBox.IsControlLoading = true;
            comboBox.Properties.Items.Clear();
            comboBox.Properties.Items.BeginUpdate();
            foreach (var famille in lstFamille)
            {
                // Each item holds the Famille as its value and its Nom as its shown text.
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Value = famille;
                item.Description = famille.Nom;
                comboBox.Properties.Items.Add(item);
            }
            comboBox.Properties.Items.EndUpdate();
            // Leaves no item selected after the refill; the caller picks the object's family right
            // after.
            comboBox.SelectedIndex = -1;
            comboBox.IsControlLoading = false;
        }

        private static void UpdateComboWithFamillyField(KReaComboBox cmbFamilly, Famille familly)
        {
            // With no family the combo is left with no selection and given the
            // CommonErrors.AucuneSelectionFamille error.
            if (familly != null)
            {
                cmbFamilly.SelectedItemValue = familly;
                cmbFamilly.SetError(string.Empty);
            }
            else
            {
                cmbFamilly.SelectedIndex = -1;
                cmbFamilly.SetError("CommonErrors.AucuneSelectionFamille");
            }
        }
    }
}
