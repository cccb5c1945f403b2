/*
 * Edits a project's combination table through two grids and a checkbox. One grid has a row per
 * family, with a numeric coefficient per combination; the other has a row per phase, with a
 * boolean flag per combination. The constructor wraps the table in a view model, adds the fixed
 * bound columns, appends one unbound column per combination, and binds each grid to a table list.
 * Cell values pass through the CustomUnboundColumnData handlers straight into the table rows. Add
 * and delete buttons run view-model commands and then OnDataUpdated, and the edit is ended on
 * validation or cancelled in FormClosing.
 */
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary.ErrosHandlingClasses;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.ProjectComponents;
using System;

namespace KRea.Gui.Forms
{
    public partial class CombinaisonsForm : DialogForm, IEventSink<ViewModels.ViewModel>
    {
        /// <summary>
        /// Edit session over the project's combination table; the grids' unbound handlers and every
        /// button read and write its TableauCombinaisons.
        /// </summary>
        private CombinaisonsFormVm viewModel;

        /// <summary>
        /// Count of leading non-combination columns in the phase grid, subtracted from a column
        /// handle to get a cell index; set to 1 by InitGridCombinaisonPhases.
        /// </summary>
        private int NbBoundedColumnsPhasage = 0;

        /// <summary>
        /// Count of leading family columns (number and name) in the coefficient grid; set to 2 in
        /// InitGridCoefficients before any combination column is added.
        /// </summary>
        private int NbBoundedColumnsFamilles = 0;

        /// <summary>
        /// Kept so validation can run the project-wide integrity check and raise its update event
        /// after the view model commits.
        /// </summary>
        private Project project;

        private GridColumn colNumero;

        private GridColumn colNom;

        private GridColumn colNumero1;

        private GridColumn colNom1;

        private GridColumn colFamille;

        private GridColumn colCombinaison;

        private GridColumn colCoefficient;

        private GridControl gridCombinaisonsFamilles;

        private GridView gridViewCombinaisonsFamilles;

        private GridControl gridPhasageCombinaisons;

        private GridView gridViewPhasageCombinaisons;

        private KReaButton btnAddComb;

        private KReaButton btnDelComb;

        private KReaButton btnAddFamilly;

        private KReaButton btnDelFamilly;

        private KReaLabelValue lblPhasage;

        private KReaLabelValue lblCombinaisons;

        private KReaCheckBox chkEnable;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private KReaButton btnAnnuler;

        private KReaButton btnValiderQuitter;

        /// <summary>
        /// The table is created when absent so the view model never wraps null. Both grids need the
        /// view model, so it is built first; the checkbox is then synced, which raises
        /// CheckedChanged and writes back the same value.
        /// </summary>
        public CombinaisonsForm(Project currentProject)
        {
            InitializeComponent();
            project = currentProject;
            if (currentProject.ProjectOptions.CombinaisonsDeCharges == null)
                currentProject.ProjectOptions.CombinaisonsDeCharges = new TableauCombinaisons();
            viewModel = new CombinaisonsFormVm(currentProject.ProjectOptions.CombinaisonsDeCharges, currentProject);
            InitGridCoefficients();
            InitGridCombinaisonPhases();
            chkEnable.Checked = viewModel.TableauCombinaisons.IsEnabled;
            pictureBox1.Image = (Configuration.ProgramName == Configuration.EnumProgram.KRea) ? Properties.Resources.Schema_CombinaisonsCharges :
                Properties.Resources.PelviRen_Schema_CombinaisonsCharges;
        }

        /// <summary>
        /// The phase-number column must be added and NbBoundedColumnsPhasage set before combination
        /// columns are appended, since their visible index and the unbound handler's offset both
        /// depend on that count.
        /// </summary>
        private void InitGridCombinaisonPhases()
        {
            GridColumn gcPhase = new GridColumn()
            {
                Caption = Project.Localizer["CombinaisonsForm.Control.ctlColPhase", LocalizedGroup.Forms],
                FieldName = "NumPhase",
                Width = 25
            };
            gcPhase.VisibleIndex = 0;
            gcPhase.OptionsColumn.AllowEdit = false;
            gridViewPhasageCombinaisons.Columns.Add(gcPhase);
            NbBoundedColumnsPhasage = 1;
            RefreshPhasageCombinaisonsColumns();
            // The handler is attached before DataSource is set, so rows are read through it from
            // the start.
            gridViewPhasageCombinaisons.CustomUnboundColumnData += gridViewPhasageCombinaisons_CustomUnboundColumnData;
            gridPhasageCombinaisons.DataSource = viewModel.TableauCombinaisons.PhasageCombinaisons;
        }

        /// <summary>
        /// The family number is read-only while the family name can be edited in the grid; both
        /// count as bound columns for the offset used by the coefficient handler.
        /// </summary>
        private void InitGridCoefficients()
        {
            GridColumn gcFamilleNumero = new GridColumn()
            {
                Caption = Project.Localizer["CombinaisonsForm.Control.ctlColFamilleNumero", LocalizedGroup.Forms],
                FieldName = "Famille.Numero",
                Width = 25
            };
            GridColumn gcFamilleNom = new GridColumn()
            {
                Caption = Project.Localizer["CombinaisonsForm.Control.ctlColFamilleNom", LocalizedGroup.Forms],
                FieldName = "Famille.Nom",
                Width = 25
            };
            NbBoundedColumnsFamilles = 2;
            gcFamilleNumero.VisibleIndex = 0;
            gcFamilleNumero.OptionsColumn.AllowEdit = false;
            gridViewCombinaisonsFamilles.Columns.Add(gcFamilleNumero);
            gcFamilleNom.VisibleIndex = 1;
            gcFamilleNom.OptionsColumn.AllowEdit = true;
            gridViewCombinaisonsFamilles.Columns.Add(gcFamilleNom);
            RefreshCombinaisonsFamillesColumns();
            gridViewCombinaisonsFamilles.CustomUnboundColumnData += gridViewCombinaisonsFamilles_CustomUnboundColumnData;
            gridCombinaisonsFamilles.DataSource = viewModel.TableauCombinaisons.CoefficientsCombinaisons;
        }

        /// <summary>
        /// Appends a column only when a combination's number exceeds the unbound columns already
        /// present, so repeated calls add just the new ones and never remove any. Example: 1 bound
        /// column plus 2 combination columns gives 3 columns; numbers 1 and 2 are skipped and
        /// number 3 (3 &gt; 2) is added at visible index 4. With no rows in the source list nothing
        /// is added.
        /// </summary>
        private void RefreshPhasageCombinaisonsColumns()
        {
            if (viewModel.TableauCombinaisons.CoefficientsCombinaisons.Count > 0)
            {
                foreach (TableauCombinaisonCell cell in viewModel.TableauCombinaisons.CoefficientsCombinaisons[0].Coefficients)
                {
                    if (cell.Combinaison.Numero > gridViewPhasageCombinaisons.Columns.Count - NbBoundedColumnsPhasage)
                    {
                        GridColumn gridColumnCoef = new GridColumn()
                        {
                            Caption = cell.Combinaison.Nom,
                            FieldName = string.Format("Coefficients[{0}]", cell.Combinaison.Numero),
                            ColumnEdit = new RepositoryItemCheckEdit(),
                            Width = 25
                        };
                        gridColumnCoef.UnboundType = UnboundColumnType.Boolean;
                        gridColumnCoef.OptionsColumn.AllowEdit = true;
                        gridColumnCoef.VisibleIndex = cell.Combinaison.Numero + NbBoundedColumnsPhasage;
                        gridViewPhasageCombinaisons.Columns.Add(gridColumnCoef);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same growth rule as RefreshPhasageCombinaisonsColumns with an offset of 2
        /// and object-typed unbound columns. Example: with 2 family columns and 1 combination
        /// column, number 2 &gt; 1 is added at visible index 4.
        /// </summary>
        private void RefreshCombinaisonsFamillesColumns()
        {
            if (viewModel.TableauCombinaisons.PhasageCombinaisons.Count > 0)
            {
                foreach (TableauPhasageCell cell in viewModel.TableauCombinaisons.PhasageCombinaisons[0].Cellules)
                {
                    if (cell.Combinaison.Numero > gridViewCombinaisonsFamilles.Columns.Count - NbBoundedColumnsFamilles)
                    {
                        GridColumn gridColumnPhasage = new GridColumn()
                        {
                            Caption = cell.Combinaison.Nom,
                            FieldName = string.Format("Cellules[{0}]", cell.Combinaison.Numero),
                            Width = 25
                        };
                        gridColumnPhasage.UnboundType = UnboundColumnType.Object;
                        gridColumnPhasage.OptionsColumn.AllowEdit = true;
                        gridColumnPhasage.VisibleIndex = cell.Combinaison.Numero + NbBoundedColumnsFamilles;
                        gridViewCombinaisonsFamilles.Columns.Add(gridColumnPhasage);
                    }
                }
            }
        }

        private void RefreshGridsColumns()
        {
            RefreshCombinaisonsFamillesColumns();
            RefreshPhasageCombinaisonsColumns();
        }

        /// <summary>
        /// Re-syncs the checkbox and appends columns for new combinations; it never removes
        /// columns, so deletions trim them separately.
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

        /// <summary>
        /// Edits are committed, the project is rechecked and listeners are notified only when the
        /// view model's integrity check passes. DialogResult is set to OK before Close, so
        /// FormClosing does not cancel the edit.
        /// </summary>
        private void btnValiderQuitter_Click(object sender, EventArgs e)
        {
            viewModel.TableauCombinaisons.IsEnabled = chkEnable.Checked;
            if (viewModel.CheckIntegrity())
            {
                viewModel.EndEdit();
                project.CheckIntegrity();
                project.FireProjectUpdatedEvent();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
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

        /// <summary>
        /// Runs only when at least one combination column follows the 2 family columns. The deleted
        /// number is the column count minus 2; with 5 columns it is 3. Afterwards the last column
        /// of the family grid is removed, and the phase grid loses the column at an index taken
        /// from the family grid's reduced count.
        /// </summary>
        private void btnDelComb_Click(object sender, EventArgs e)
        {
            if (gridViewCombinaisonsFamilles.Columns.Count >= 3)
            {
                viewModel.CmdDeleteCombinaison(gridViewCombinaisonsFamilles.Columns.Count - NbBoundedColumnsFamilles);
                OnDataUpdated(viewModel);
                gridViewCombinaisonsFamilles.Columns.RemoveAt(gridViewCombinaisonsFamilles.Columns.Count - 1);
                gridViewPhasageCombinaisons.Columns.RemoveAt(gridViewCombinaisonsFamilles.Columns.Count - 1);
            }
        }

        /// <summary>
        /// Runs only while more than one family row exists, and passes the current row count to the
        /// delete command.
        /// </summary>
        private void btnDelFamilly_Click(object sender, EventArgs e)
        {
            int[] selectedIndexes = gridViewCombinaisonsFamilles.GetSelectedRows();
            if (gridViewCombinaisonsFamilles.RowCount > 1)
            {
                viewModel.CmdDeleteFamily(gridViewCombinaisonsFamilles.RowCount);
                OnDataUpdated(viewModel);
            }
        }

        /// <summary>
        /// Maps a column handle to a cell index by subtracting the bound-column count; handle 2
        /// reads Cellules[1]. A failed parse of the edited value stores false. Indices at or past
        /// the row's cell count are ignored.
        /// </summary>
        private void gridViewPhasageCombinaisons_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int columnHandle = e.Column.ColumnHandle;
            if (e.IsGetData)
            {
                int columnIndex = columnHandle - NbBoundedColumnsPhasage;
                if (columnIndex < viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules.Count)
                    e.Value = viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules[columnIndex].IsEnabled;
            }
            if (e.IsSetData)
            {
                bool value;
                bool.TryParse(e.Value.ToString(), out value);
                int columnIndex = columnHandle - NbBoundedColumnsPhasage;
                if (columnIndex < viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules.Count)
                    viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules[columnIndex].IsEnabled = value;
            }
        }

        /// <summary>
        /// The handle is first reduced by 1 and then by the 2 family columns, so handle 3 reads
        /// Coefficients[0]. An edited value that does not parse as a double is stored as 0.
        /// </summary>
        private void gridViewCombinaisonsFamilles_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int columnHandle = e.Column.ColumnHandle - 1;
            if (e.IsGetData)
            {
                int columnIndex = columnHandle - NbBoundedColumnsFamilles;
                if (columnIndex < viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients.Count)
                    e.Value = viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients[columnIndex].Coefficient;
            }
            if (e.IsSetData)
            {
                double value;
                double.TryParse(e.Value.ToString(), out value);
                int columnIndex = (columnHandle) - NbBoundedColumnsFamilles;
                if (columnIndex < viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients.Count)
                    viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients[columnIndex].Coefficient = value;
            }
        }

        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            viewModel.TableauCombinaisons.IsEnabled = chkEnable.Checked;
        }

        /// <summary>
        /// Any close without an OK result, including the title-bar button, cancels the view model's
        /// edit and discards pending changes.
        /// </summary>
        private void CombinaisonsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
                viewModel.CancelEdit();
        }
    }
}
