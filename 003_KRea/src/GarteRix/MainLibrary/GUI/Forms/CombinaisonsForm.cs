/*
 * Edits a project's load-case combination table in a modal dialog with two DevExpress grids: one
 * holds a coefficient for each family and combination pair, and the other enables each combination
 * per phase. The constructor creates an empty TableauCombinaisons when the project has none, wraps
 * it in CombinaisonsFormVM, and binds both grids to the table's lists. Each combination appears as
 * an unbound column whose values are read and written through the CustomUnboundColumnData
 * handlers. Each add or delete button calls a view-model command and then OnDataUpdated, which
 * appends any missing combination columns. Validating commits through EndEdit and notifies the
 * project; any other close calls CancelEdit.
 */
using DevExpress.XtraGrid;
using GarteRix.CommonLibrary.GUI;
using GarteRix.CommonLibrary.Interfaces;
using GarteRix.CommonLibrary.SingletonClasses;
using GarteRix.MainLibrary.Classes;
using GarteRix.MainLibrary.Classes.CasDeCharges;
using GarteRix.MainLibrary.ViewModels;
using System;
using System.Windows.Forms;

namespace GarteRix.MainLibrary.GUI.Forms
{
	public partial class CombinaisonsForm : DialogForm, IEventSink<ViewModel>
	{
		private CombinaisonsFormVM viewModel;
		/// <summary>
		/// Number of fixed columns ahead of the combination columns in the phase grid; the unbound
		/// handler subtracts it from a column handle to get a cell index.
		/// </summary>
		private int NbBoundedColumnsPhasage;
		/// <summary>
		/// Same offset for the family grid, where the number and name columns make it 2.
		/// </summary>
		private int NbBoundedColumnsFamilles;
		private Project project;
		private DevExpress.XtraGrid.Columns.GridColumn colNumero;
		private DevExpress.XtraGrid.Columns.GridColumn colNom;
		private DevExpress.XtraGrid.Columns.GridColumn colNumero1;
		private DevExpress.XtraGrid.Columns.GridColumn colNom1;
		private DevExpress.XtraGrid.Columns.GridColumn colFamille;
		private DevExpress.XtraGrid.Columns.GridColumn colCombinaison;
		private DevExpress.XtraGrid.Columns.GridColumn colCoefficient;
		private GridControl gridCombinaisonsFamilles;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewCombinaisonsFamilles;
		private GridControl gridPhasageCombinaisons;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewPhasageCombinaisons;
		private GarteRixButton btnAnnuler;
		private GarteRixButton btnValiderQuitter;
		private GarteRixButton btnAddComb;
		private GarteRixButton btnDelComb;
		private GarteRixButton btnAddFamilly;
		private GarteRixButton btnDelFamilly;
		private GarteRixLabelValue lblPhasage;
		private GarteRixLabelValue lblCombinaisons;
		private GarteRixCheckBox chkEnable;
		private GarteRixGroupBox gbxCasDeCharge;

		public CombinaisonsForm(Project currentProject)
		{
			InitializeComponent();
			project = currentProject;
			// Ensures the view model and both grid data sources always have a table to bind to.
			if (currentProject.ProjectOptions.CombinaisonsDeCharges == null)
				currentProject.ProjectOptions.CombinaisonsDeCharges = new TableauCombinaisons();

			viewModel = new CombinaisonsFormVM(currentProject.ProjectOptions.CombinaisonsDeCharges, currentProject);
			InitGridCoefficients();
			InitGridCombinaisonPhases();

			// Setting Checked raises chkEnable_CheckedChanged when the state changes, which writes
			// the same value back into the table.
			chkEnable.Checked = viewModel.TableauCombinaisons.IsEnabled;
		}

		private void InitGridCombinaisonPhases()
		{
			DevExpress.XtraGrid.Columns.GridColumn column;
			column = new DevExpress.XtraGrid.Columns.GridColumn()
			{
				Caption = TSLocalizer.Instance["CombinaisonsForm.Control.ctlColPhase", LocalizedGroup.Controls],
				FieldName = "NumPhase",
				Width = 25
			};
			column.VisibleIndex = 0;
			column.OptionsColumn.AllowEdit = false;
			gridViewPhasageCombinaisons.Columns.Add(column);

			// Only the phase number column is bound, so combination columns start at column handle
			// 1.
			NbBoundedColumnsPhasage = 1;

			RefreshPhasageCombinaisonsColumns();
			gridViewPhasageCombinaisons.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridViewPhasageCombinaisons_CustomUnboundColumnData);

			gridPhasageCombinaisons.DataSource = viewModel.TableauCombinaisons.PhasageCombinaisons;
		}

		private void InitGridCoefficients()
		{
			DevExpress.XtraGrid.Columns.GridColumn colFamilleNumero;
			DevExpress.XtraGrid.Columns.GridColumn colFamilleNom;

			colFamilleNumero = new DevExpress.XtraGrid.Columns.GridColumn()
			{
				Caption = TSLocalizer.Instance["CombinaisonsForm.Control.ctlColFamilleNumero", LocalizedGroup.Controls],
				FieldName = "Famille.Numero",
				Width = 25
			};
			colFamilleNom = new DevExpress.XtraGrid.Columns.GridColumn()
			{
				Caption = TSLocalizer.Instance["CombinaisonsForm.Control.ctlColFamilleNom", LocalizedGroup.Controls],
				FieldName = "Famille.Nom",
				Width = 25
			};

			NbBoundedColumnsFamilles = 2;
			colFamilleNumero.VisibleIndex = 0;
			colFamilleNumero.OptionsColumn.AllowEdit = false;
			gridViewCombinaisonsFamilles.Columns.Add(colFamilleNumero);
			colFamilleNom.VisibleIndex = 1;
			colFamilleNom.OptionsColumn.AllowEdit = true;
			gridViewCombinaisonsFamilles.Columns.Add(colFamilleNom);

			RefreshCombinaisonsFamillesColumns();
			gridViewCombinaisonsFamilles.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridViewCombinaisonsFamilles_CustomUnboundColumnData);

			gridCombinaisonsFamilles.DataSource = viewModel.TableauCombinaisons.CoefficientsCombinaisons;
		}

		/// <summary>
		/// Appends a check-box column to the phase grid for each combination whose number exceeds
		/// the count of combination columns already there. The combinations are read from the first
		/// family row's coefficients, so nothing happens while there are no family rows, and no
		/// column is ever removed here. Example: with the phase column plus two combination columns
		/// (3 columns), a cell with Numero 3 gives 3 &gt; 2, so a column with field name
		/// Coefficients[3] is added at visible index 4.
		/// </summary>
		private void RefreshPhasageCombinaisonsColumns()
		{
			// Resynchronisation des colonnes du grid avec les cellules de la collection
			if (viewModel.TableauCombinaisons.CoefficientsCombinaisons.Count > 0)
			{
				DevExpress.XtraGrid.Columns.GridColumn col;
				foreach (TableauCombinaisonCell cell in viewModel.TableauCombinaisons.CoefficientsCombinaisons[0].Coefficients)
				{
					if (cell.Combinaison.Numero > (gridViewPhasageCombinaisons.Columns.Count - NbBoundedColumnsPhasage))
					{
						col = new DevExpress.XtraGrid.Columns.GridColumn()
						{
							Caption = cell.Combinaison.Nom,
							FieldName = string.Format("Coefficients[{0}]", cell.Combinaison.Numero),
							ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit(),
							Width = 25
						};
						// A non-bound UnboundType makes the grid fetch and store the value through
						// gridViewPhasageCombinaisons_CustomUnboundColumnData.
						col.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
						col.OptionsColumn.AllowEdit = true;
						col.VisibleIndex = cell.Combinaison.Numero + NbBoundedColumnsPhasage;
						gridViewPhasageCombinaisons.Columns.Add(col);
					}
				}
			}
		}

		/// <summary>
		/// Performs the same resynchronisation for the family grid, but takes the combinations from
		/// the first phase row's cells and offsets by the two family columns. The new columns hold
		/// coefficients as objects, with no check-box editor.
		/// </summary>
		private void RefreshCombinaisonsFamillesColumns()
		{
			// Resynchronisation des colonnes du grid avec les cellules de la collection
			if (viewModel.TableauCombinaisons.PhasageCombinaisons.Count > 0)
			{
				DevExpress.XtraGrid.Columns.GridColumn col;
				foreach (TableauPhasageCell cell in viewModel.TableauCombinaisons.PhasageCombinaisons[0].Cellules)
				{
					if (cell.Combinaison.Numero > (gridViewCombinaisonsFamilles.Columns.Count - NbBoundedColumnsFamilles))
					{
						col = new DevExpress.XtraGrid.Columns.GridColumn()
						{
							Caption = cell.Combinaison.Nom,
							FieldName = string.Format("Cellules[{0}]", cell.Combinaison.Numero),
							Width = 25
						};
						col.UnboundType = DevExpress.Data.UnboundColumnType.Object;
						col.OptionsColumn.AllowEdit = true;
						col.VisibleIndex = cell.Combinaison.Numero + NbBoundedColumnsFamilles;
						gridViewCombinaisonsFamilles.Columns.Add(col);
					}
				}
			}
		}

		private void RefreshGridsColumns()
		{
			RefreshCombinaisonsFamillesColumns();
			RefreshPhasageCombinaisonsColumns();
		}

		#region IEventSink<> interface implementation

		/// <summary>
		/// Called after each button command: it resyncs the check box with the table and appends
		/// columns for any combinations the command added.
		/// </summary>
		public void OnDataUpdated(ViewModel source)
		{
			chkEnable.Checked = viewModel.TableauCombinaisons.IsEnabled;
			RefreshGridsColumns();
		}

		public void OnSaveToData(ViewModel source)
		{
		}

		public void OnShallUnsubscribe(ViewModel source)
		{
		}

		#endregion IEventSink<> interface implementation

		#region CommandBar Events

		/// <summary>
		/// Copies the check box into the table before the integrity check. On success it commits
		/// the edit, has the project recheck itself and raise its update event, then closes with
		/// OK; when the check fails, none of these steps run.
		/// </summary>
		private void btnValiderQuitter_Click(object sender, EventArgs e)
		{
			viewModel.TableauCombinaisons.IsEnabled = chkEnable.Checked;
			if (viewModel.CheckIntegrity())
			{
				viewModel.EndEdit();
				project.CheckIntegrity();
				project.FireProjectUpdatedEvent();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnAnnuler_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnAddFamilly_Click(object sender, EventArgs e)
		{
			viewModel.CmdAddFamily();
			OnDataUpdated(viewModel);
		}

		private void btnAddComb_Click(object sender, EventArgs e)
		{
			viewModel.CmdAddCombinaison();
			OnDataUpdated(viewModel);
		}

		private void btnDelComb_Click(object sender, EventArgs e)
		{
			// Requires more than NbBoundedColumnsFamilles + 1 columns, so at least four.
			if (gridViewCombinaisonsFamilles.Columns.Count > NbBoundedColumnsFamilles+1) // Un numéro de combinaison est représenté comme une colonne
			{
				// The number passed is the column count minus the two family columns: with 5
				// columns, combination 3 is deleted.
				viewModel.CmdDeleteCombinaison(gridViewCombinaisonsFamilles.Columns.Count - NbBoundedColumnsFamilles);
				OnDataUpdated(viewModel);
				gridViewCombinaisonsFamilles.Columns.RemoveAt(gridViewCombinaisonsFamilles.Columns.Count - 1);
				// Uses the family grid's count after its removal: 4 columns left, so the phase
				// grid drops the column at index 3.
				gridViewPhasageCombinaisons.Columns.RemoveAt(gridViewCombinaisonsFamilles.Columns.Count - 1);
			}
		}

		private void btnDelFamilly_Click(object sender, EventArgs e)
		{
			int[] rowsSelected = gridViewCombinaisonsFamilles.GetSelectedRows();
			// Keeps at least one family; with more than one row, the current row count is passed
			// to CmdDeleteFamily.
			if (gridViewCombinaisonsFamilles.RowCount > 1)
			{
				viewModel.CmdDeleteFamily(gridViewCombinaisonsFamilles.RowCount);
				OnDataUpdated(viewModel);
			}
		}
		#endregion CommandBar Events

		private void gridViewPhasageCombinaisons_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// ColumnHandle is the column's position in the view's Columns collection, so the phase
			// column is 0 and the first combination column is 1, which maps to cell index 0.
			int column = e.Column.ColumnHandle;
			if (e.IsGetData)
			{
				int index = column - NbBoundedColumnsPhasage;
				// Only an upper bound is checked, so a column beyond this row's cells shows no
				// value.
				if (index < viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules.Count)
					e.Value = viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules[index].IsEnabled;
			}
			else if (e.IsSetData)
			{
				bool value;
				// A value that does not parse as a bool stores false, the value TryParse leaves on
				// failure.
				bool.TryParse(e.Value.ToString(), out value);
				int index = column - NbBoundedColumnsPhasage;
				if (index < viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules.Count)
					viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules[index].IsEnabled = value;
			}
		}

		private void gridViewCombinaisonsFamilles_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// Handles are shifted down by one before the two family columns are subtracted: handle
			// 3 gives column 2, then index 0, i.e. Coefficients[0].
			int column = e.Column.ColumnHandle - 1;
			if (e.IsGetData)
			{
				int index = column - NbBoundedColumnsFamilles;
				if (index < viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients.Count)
					e.Value = viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients[index].Coefficient;
			}
			else if (e.IsSetData)
			{
				double value;
				// Unparseable input stores 0, the value TryParse leaves on failure.
				double.TryParse(e.Value.ToString(), out value);
				int index = column - NbBoundedColumnsFamilles;
				if (index < viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients.Count)
					viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients[index].Coefficient = value;
			}
		}

		private void chkEnable_CheckedChanged(object sender, EventArgs e)
		{
			// Updates the table as soon as the box changes, not only on validation.
			viewModel.TableauCombinaisons.IsEnabled = chkEnable.Checked;
		}

        /// <summary>
        /// btnAnnuler_Click sets Cancel before closing, so cancelling also reaches CancelEdit.
        /// </summary>
        private void CombinaisonsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Annule les modifications de viewModel dans le cas ou on ferme le dialogue autrement que via le bouton valider
            if (this.DialogResult != DialogResult.OK)
                viewModel.CancelEdit();
        }

    }
}
