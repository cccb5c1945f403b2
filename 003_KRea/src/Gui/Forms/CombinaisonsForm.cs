/*
 * Edits a project's load-combination table in two grids: one holds a coefficient for each
 * family/combination pair, the other a check box per phase/combination that enables the
 * combination for that phase. Each grid starts with fixed columns bound to the rows' own fields,
 * then one unbound column per combination. The CustomUnboundColumnData handlers read and write
 * those cells directly in the view model's TableauCombinaisons rows. The add and delete buttons
 * call view model commands and then OnDataUpdated, which only appends missing columns. Validating
 * checks integrity, commits with EndEdit and notifies the project; any other way of closing calls
 * CancelEdit from FormClosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary.CasDeCharges;
using KReaBusinessLibrary;
using KRea.Gui.Common.Controls;


namespace KRea.Gui.Forms
{
    public partial class CombinaisonsForm : KRea.Gui.Common.Forms.DialogForm, KReaBusinessLibrary.IEventSink<KRea.Gui.ViewModels.ViewModel>
    {
        #region Private Member


        //Managed logic behind of UI
        private readonly CombinaisonsFormVm _viewModel;

        /// <summary>
        /// Count of leading bound columns in each grid, set by the Init methods; subtracting it
        /// turns a column count or column handle into a combination position.
        /// </summary>
        private int _nbBoundedColumnsPhasage = 0;
        private int _nbBoundedColumnsFamilles = 0;

        private readonly Project _project;

        #endregion


        #region Constructor


        public CombinaisonsForm(Project currentProject)
        {
            InitializeComponent();
            this._project = currentProject;


            // The view model is built on this table, so it must exist first; a project without one
            // gets an empty table attached to its options.
            if (currentProject.ProjectOptions.CombinaisonsDeCharges == null)
            {
                currentProject.ProjectOptions.CombinaisonsDeCharges = new KReaBusinessLibrary.CasDeCharges.TableauCombinaisons();
            }

            _viewModel = new CombinaisonsFormVm(currentProject.ProjectOptions.CombinaisonsDeCharges, currentProject);
            InitGridCoefficients();
            InitGridCombinaisonPhases();
            // Setting Checked here raises CheckedChanged only if the value differs, and that
            // handler writes the same value back to the table.
            chkEnable.Checked = _viewModel.TableauCombinaisons.IsEnabled;

            // KRaMe gets its own diagram; every other program value falls back to the PelviRen
            // image.
            pictureBox1.Image = Configuration.ProgramName switch
            {
                Configuration.EnumProgram.KRaMe => Properties.Resources.Schema_CombinaisonsCharges,
                _ => Properties.Resources.PelviRen_Schema_CombinaisonsCharges,
            };
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Gestion de la touche Tab
        /// </summary>
        private void Grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Lets Tab leave the grid instead of moving between cells, but only from the last cell
            // forward or the first cell backward.
            if (e.KeyCode != Keys.Tab) return;

            var grid = sender as GridControl;

            // Check if grid or gridview is not null
            if (grid is not { MainView: GridView view } || view.FocusedColumn is null || view.VisibleColumns.Count == 0 || view.RowCount == 0) return;


            bool backTab = e.Shift;
            // Shift+Tab targets the first visible column of row 0; plain Tab targets the last
            // visible column of the last row. With 3 rows and 4 visible columns, Tab on row 2,
            // column 4 leaves the grid.
            GridColumn firstOrLastColumn = backTab ? view.VisibleColumns[0] : view.VisibleColumns[view.VisibleColumns.Count - 1];
            int firstOrLastRow = backTab ? 0 : view.RowCount - 1;

            if (view.FocusedRowHandle != firstOrLastRow || view.FocusedColumn != firstOrLastColumn) return;

            // Closes the active editor so the pending cell value is posted before focus leaves the
            // grid.
            view.CloseEditor();

            e.Handled = true;
            e.SuppressKeyPress = true;

            // Moves to the next or previous tab stop, searching nested controls and wrapping at
            // the end.
            SelectNextControl(grid, !backTab, true, true, true);
        }


        /// <summary>
        /// Builds the phase grid: one read-only bound column for the phase number, then the
        /// combination columns.
        /// </summary>
        private void InitGridCombinaisonPhases()
        {
            // colonnes bornées
            var col1 = new GridColumn() { Caption = Project.Localizer["CombinaisonsForm.Control.ctlColPhase", KReaBusinessLibrary.Localization.LocalizedGroup.CombinaisonsForm], FieldName = "NumPhase", Width = 25 };
            col1.VisibleIndex = 0;
            col1.OptionsColumn.AllowEdit = false;
            gridViewPhasageCombinaisons.Columns.Add(col1);

            _nbBoundedColumnsPhasage = 1;

            // The columns must exist before the data source is set so the grid shows them on its
            // first binding.
            RefreshPhasageCombinaisonsColumns();
            gridViewPhasageCombinaisons.CustomUnboundColumnData += GridViewPhasageCombinaisons_CustomUnboundColumnData;
            gridPhasageCombinaisons.DataSource = _viewModel.TableauCombinaisons.PhasageCombinaisons;
        }

        private void InitGridCoefficients()
        {

            var col1 = new GridColumn() { Caption = Project.Localizer["CombinaisonsForm.Control.ctlColFamilleNumero", KReaBusinessLibrary.Localization.LocalizedGroup.CombinaisonsForm], FieldName = "Famille.Numero", Width = 25 };
            var col2 = new GridColumn() { Caption = Project.Localizer["CombinaisonsForm.Control.ctlColFamilleNom", KReaBusinessLibrary.Localization.LocalizedGroup.CombinaisonsForm], FieldName = "Famille.Nom", Width = 25 };
            _nbBoundedColumnsFamilles = 2;

            col1.VisibleIndex = 0;
            col1.OptionsColumn.AllowEdit = false;
            gridViewCombinaisonsFamilles.Columns.Add(col1);

            col2.VisibleIndex = 1;
            col2.OptionsColumn.AllowEdit = true;
            gridViewCombinaisonsFamilles.Columns.Add(col2);

            RefreshCombinaisonsFamillesColumns();
            gridViewCombinaisonsFamilles.CustomUnboundColumnData += GridViewCombinaisonsFamilles_CustomUnboundColumnData;
            gridCombinaisonsFamilles.DataSource = _viewModel.TableauCombinaisons.CoefficientsCombinaisons;

        }

        /// <summary>
        /// Adds one check-box column per combination found in the first coefficient row, taking
        /// only numbers above the count of unbound columns already present. With one bound column
        /// and three columns in the grid, numbers 1 and 2 are skipped and number 3 is added at
        /// visible index 4. An empty coefficient list adds nothing, and a number of 0 or less is
        /// never added.
        /// </summary>
        private void RefreshPhasageCombinaisonsColumns()
        {
            if (_viewModel.TableauCombinaisons.CoefficientsCombinaisons.Count > 0)
            {

                foreach (TableauCombinaisonCell cel in _viewModel.TableauCombinaisons.CoefficientsCombinaisons[0].Coefficients)
                {
                    // vérif ajout d'une colonne non déjà existante
                    if (cel.Combinaison.Numero > gridViewPhasageCombinaisons.Columns.Count - _nbBoundedColumnsPhasage)
                    {
                        var colCoef = new GridColumn()
                        {
                            Caption = cel.Combinaison.Nom,
                            FieldName = $"Coefficients[{cel.Combinaison.Numero}]",
                            ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit(),
                            Width = 25
                        };

                        // Unbound Boolean columns get their values from
                        // GridViewPhasageCombinaisons_CustomUnboundColumnData, not from the field
                        // name.
                        colCoef.UnboundType = UnboundColumnType.Boolean;
                        colCoef.OptionsColumn.AllowEdit = true;
                        colCoef.VisibleIndex = cel.Combinaison.Numero + _nbBoundedColumnsPhasage;

                        gridViewPhasageCombinaisons.Columns.Add(colCoef);
                    }
                }
            }
        }

        /// <summary>
        /// Same append-only rule as the phase grid, but the combination list is taken from the
        /// first phase row's cells; with no phase rows no column is added.
        /// </summary>
        private void RefreshCombinaisonsFamillesColumns()
        {
            if (_viewModel.TableauCombinaisons.PhasageCombinaisons.Count > 0)
            {
                foreach (TableauPhasageCell cel in _viewModel.TableauCombinaisons.PhasageCombinaisons[0].Cellules)
                {
                    // vérif ajout d'une colonne non déjà existante
                    if (cel.Combinaison.Numero > gridViewCombinaisonsFamilles.Columns.Count - _nbBoundedColumnsFamilles)
                    {
                        var colCoef = new GridColumn()
                        {
                            Caption = cel.Combinaison.Nom,
                            FieldName = $"Cellules[{cel.Combinaison.Numero}]",
                            Width = 25
                        };

                        // Object type lets the coefficient cell hold whatever value the unbound
                        // handler returns.
                        colCoef.UnboundType = UnboundColumnType.Object;
                        colCoef.OptionsColumn.AllowEdit = true;
                        colCoef.VisibleIndex = cel.Combinaison.Numero + _nbBoundedColumnsFamilles;

                        gridViewCombinaisonsFamilles.Columns.Add(colCoef);
                    }
                }
            }
        }

        /// <summary>
        /// On ajoute les colonnes non liées manquantes dans les deux grilles
        /// </summary>
        private void RefreshGridsColumns()
        {
            RefreshCombinaisonsFamillesColumns();
            RefreshPhasageCombinaisonsColumns();
        }

        /// <summary>
        /// On raffraichit les colonnes non liées dans les grilles
        /// </summary>
        public void OnDataUpdated(ViewModel source)
        {
            // Columns are only ever appended here; removal of a combination column is done by
            // BtnDelComb_Click itself.
            chkEnable.Checked = _viewModel.TableauCombinaisons.IsEnabled;
            RefreshGridsColumns();
        }

        public void OnSaveToData(ViewModel source)
        {
        }

        public void OnShallUnsubscribe(ViewModel source)
        {
        }

        private void BtnValiderQuitter_Click(object sender, EventArgs e)
        {
            // The checkbox state is copied back before the integrity check so the check sees the
            // current choice.
            _viewModel.TableauCombinaisons.IsEnabled = chkEnable.Checked;
            // On a failed check nothing is committed and the dialog result is not set to OK in
            // this handler.
            if (_viewModel.CheckIntegrity())
            {
                _viewModel.EndEdit();
                _project.CheckIntegrity();
                _project.FireProjectUpdatedEvent();

                // Setting OK here is what keeps CombinaisonsForm_FormClosing from cancelling the
                // edit.
                DialogResult = DialogResult.OK;

                Close();
            }
        }

        private void BtnAnnuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void BtnAddFamilly_Click(object sender, EventArgs e)
        {
            // The grids reuse the same row lists, so after the command only new columns need
            // adding.
            _viewModel.CmdAddFamily();
            OnDataUpdated(_viewModel);
        }

        private void BtnAddComb_Click(object sender, EventArgs e)
        {
            _viewModel.CmdAddCombinaison();
            OnDataUpdated(_viewModel);
        }

        private void BtnDelComb_Click(object sender, EventArgs e)
        {
            // Supprimer seulement si au moins une combinaison est créée en plus de celles par defaut
            if (gridViewCombinaisonsFamilles.Columns.Count >= 3)
            {
                // The argument is the number of unbound combination columns, so the last
                // combination is the one targeted.
                _viewModel.CmdDeleteCombinaison(gridViewCombinaisonsFamilles.Columns.Count - _nbBoundedColumnsFamilles);
                OnDataUpdated(_viewModel);

                // on enleve du visuel en premier les colones puis les lignes
                gridViewCombinaisonsFamilles.Columns.RemoveAt(gridViewCombinaisonsFamilles.Columns.Count - 1);
                gridViewPhasageCombinaisons.Columns.RemoveAt(gridViewCombinaisonsFamilles.Columns.Count - 1);
            }

        }

        private void BtnDelFamilly_Click(object sender, EventArgs e)
        {
            // Ne pas supprimer si il ne reste qu'une famille
            if(gridViewCombinaisonsFamilles.RowCount > 1)
            {
                _viewModel.CmdDeleteFamily(gridViewCombinaisonsFamilles.RowCount);
                OnDataUpdated(_viewModel);
            }
        }

        /// <summary>
        /// Maps a column handle to a cell position by removing the bound-column count; the bound
        /// check is only an upper limit on the row's cell count.
        /// </summary>
        private void GridViewPhasageCombinaisons_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int numColumnHandle = e.Column.ColumnHandle;

            if (e.IsGetData) // Get Value
            {
                int combinationRef = numColumnHandle - _nbBoundedColumnsPhasage;

                if (combinationRef < _viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules.Count)
                {
                    e.Value = _viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules[combinationRef].IsEnabled;
                }
            }

            if (e.IsSetData)// Set Value
            {
                // Text that does not parse as a boolean leaves newValue false, so such input
                // unchecks the cell.
                bool.TryParse(e.Value.ToString(), out bool newValue);

                int combinationRef = numColumnHandle - _nbBoundedColumnsPhasage;

                if (combinationRef < _viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules.Count)
                {
                    _viewModel.TableauCombinaisons.PhasageCombinaisons[e.ListSourceRowIndex].Cellules[combinationRef].IsEnabled = newValue;
                }
            }
        }

        /// <summary>
        /// Serves the coefficient cells: the column handle, reduced by one and then by the
        /// bound-column count, selects the coefficient in the row given by ListSourceRowIndex.
        /// </summary>
        private void GridViewCombinaisonsFamilles_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int numColumnHandle = e.Column.ColumnHandle - 1;

            if (e.IsGetData) // Get Value
            {
                int combinationRef = numColumnHandle - _nbBoundedColumnsFamilles;

                if (combinationRef < _viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients.Count)
                {
                    e.Value = _viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients[combinationRef].Coefficient;
                }
            }

            if (e.IsSetData)// Set Value
            {
                // Parsing follows the current culture; unparseable text stores a coefficient of 0.
                double.TryParse(e.Value.ToString(), out double newValue);

                int combinationRef = numColumnHandle - _nbBoundedColumnsFamilles;

                if (combinationRef < _viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients.Count)
                {
                    // modification de la valeur du coefficient dans le viewModel
                    _viewModel.TableauCombinaisons.CoefficientsCombinaisons[e.ListSourceRowIndex].Coefficients[combinationRef].Coefficient = newValue;
                }
            }
        }


        private void ChkEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the table flag in step live, so it also reaches the view model before
            // validation.
            _viewModel.TableauCombinaisons.IsEnabled = chkEnable.Checked;
        }

        private void CombinaisonsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close that is not a successful validation, including the window close box, rolls
            // back the view model edits.
            if (DialogResult != DialogResult.OK) _viewModel.CancelEdit();
        }

        #endregion
    }
}
