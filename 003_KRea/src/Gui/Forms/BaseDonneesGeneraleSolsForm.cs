/*
 * Lists the soils held by ExternalDataSoils.Instance in a read-only grid so that the user can pick
 * one. InitGrid runs in the constructor: it loads each soil into a new BindingList bound to the
 * grid, and it disables the transfer button when there are no soils. The transfer button and a
 * double-click on the grid close the form with OK, while Annuler closes it with Cancel. After the
 * form closes, the caller passes a Soil to GetResults, which fills it from the selected row.
 */
#region Namespace directives

using System;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;

using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using KRea.Customization;
using KReaBusinessLibrary;
using System.ComponentModel;
using KReaBusinessLibrary.Services;
using DevExpress.XtraGrid.Columns;

#endregion

namespace KRea.Gui.Forms;

/// <summary>
/// Détails d'une base de donnée générale des sols_
/// </summary>
public partial class BaseDonneesGeneraleSolsForm : AssistantForm
{
    #region Construction

    /// <summary>
    /// Constructeur par défaut
    /// </summary>
	public BaseDonneesGeneraleSolsForm()
	{
		InitializeComponent();
		// Must follow InitializeComponent, because it uses the grid and button that the designer
		// code creates.
		InitGrid();
    }
    #endregion

    #region Événements

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        ctlCoucheSolList.AddDataColumnsHeaderUnit(new Soil());
	}
    #endregion

    #region Methodes publiques

#pragma warning disable CA1822
    public void InitGrid()
	{
		ctlCoucheSolListControl.InitGrid(DrawFocusRectStyle.None);
		BindingList<Soil> NewListSoils = [];

		// With no soils, no DataSource is set and only Annuler is useful.
		if (ExternalDataSoils.Instance.Sols.Count > 0)
		{
			foreach (Soil item in ExternalDataSoils.Instance.Sols)
			{
					Soil s = new();
					s = item;
					NewListSoils.Add(s);

			}

			ctlCoucheSolListControl.DataSource = NewListSoils;

			btnTransferer.Enabled = true;
		}
		else
		{
			btnTransferer.Enabled = false;
		}
	}

	public void GetResults(Soil soilToUpdate)
	{
		// Only the first selected row is used; with no selection, soilToUpdate is left unchanged.
		int[] selectedRowHandle = ctlCoucheSolList.GetSelectedRows();

		if (selectedRowHandle != null && selectedRowHandle.Length > 0)
		{
			var selectedItem = (Soil)ctlCoucheSolList.GetRow(selectedRowHandle[0]);
			if (selectedItem != null)
				soilToUpdate.CopyFrom(selectedItem, true, true);
		}
	}
	#endregion

	#region Événement des controles

	private void btnTransferer_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void btnAnnuler_Click(object sender, EventArgs e)
	{
		Close();
	}
	#endregion

	/// <summary>
	/// Sets OK itself, because closing from the grid has no button DialogResult to rely on.
	/// </summary>
	private void ctlCoucheSolListControl_DoubleClick(object sender, EventArgs e)
	{
		DialogResult = DialogResult.OK;
		Close();
	}
}
