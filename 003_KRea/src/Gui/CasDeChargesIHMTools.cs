using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Controls;

namespace KRea.Gui;

/// <summary>
/// Utility tools for managing UI elements related to loads cases.
/// </summary>
public static class CasDeChargesIhmTools
{
  /// <summary>
  /// Responds to updates in the base of calculation data in order to update the UI.
  /// </summary>
  /// <param name="projet"></param>
  /// <param name="cmbFamilly"></param>
  /// <param name="objCombinable"></param>
  public static void OnICombinableDataUpdated(Project projet, KReaComboBox cmbFamilly, ICombinable objCombinable)
  {
    // When load combinations are disabled, the combo is left as it is.
    if (projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
    {
      // Filling the combo clears its selection, so the family must be selected afterwards.
      FillComboWithFamillies(cmbFamilly, projet);
      UpdateComboWithFamillyField(cmbFamilly, objCombinable.Familly);
    }
  }

  /// <summary>
  /// Responds to updates in the combo box in order to save the selected family in the data object.
  /// </summary>
  /// <param name="projet"></param>
  /// <param name="cmbFamilly"></param>
  /// <param name="objCombinable"></param>
  public static void OnICombinableSaveToData(Project projet, KReaComboBox cmbFamilly, ICombinable objCombinable)
  {
    if (projet.ProjectOptions.CombinaisonsDeCharges.IsEnabled)
    {
      // The cast depends on every item value being a Famille, which FillComboWithFamillies
      // ensures.
      objCombinable.Familly = (Famille)cmbFamilly.SelectedItemValue;
    }
  }

  private static void FillComboWithFamillies(KReaComboBox comboBox, Project projet)
  {
    var l_fams = projet.GetActiveFamillies();
    // IsControlLoading stays true for the whole rebuild and is reset only after the selection has
    // been cleared.
    comboBox.IsControlLoading = true;
    comboBox.Properties.Items.Clear();
    comboBox.Properties.Items.BeginUpdate();

    foreach (var l_item in l_fams)
    {
      var l_fam = new ImageComboBoxItem();
      l_fam.Value = l_item;
      l_fam.Description = l_item.Nom;
      comboBox.Properties.Items.Add(l_fam);
    }
    comboBox.Properties.Items.EndUpdate();

    // Leaves nothing selected, so a family from an earlier load is never shown.
    comboBox.SelectedIndex = -1;
    comboBox.IsControlLoading = false;
  }

  private static void UpdateComboWithFamillyField(KReaComboBox cmbFamilly, Famille familly)
  {
    // A null family clears the selection and shows the missing-family error. Any other family
    // clears the error.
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
