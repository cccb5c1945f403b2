/*
 * Shows anchor results as one grid per action type, stacked in a scrolling panel on the left, next
 * to a 3D model chart on the right. RefreshResults creates a new Model3DRenderer for the project
 * and removes the old grids. It then asks AddGridResult for three action types and redraws the
 * chart. Clicking a grid cell sends the row as a phase index and the column as an action to the
 * renderer, then redraws the chart without waiting for it. _actionGrids holds one grid per action
 * type, so a type is never added twice between refreshes.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using KRea.DrawingLibrary.Drawing3DChart.Model;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public class AnchorResultsControl : UserControl
    {
        #region Constants
        private const int PhaseColumnWidth = 150;
        private const int AnchorColumnWidth = 120;
        private const int ColumnHeaderHeight = 120;
        private const int RowHeight = 25;
        private const string Model3DChartName = "anchorModel3D";
        #endregion

        #region Fields
        private Model3DRenderer _modelRenderer;
        private FlowLayoutPanel flowLayoutPanel;
        private TableLayoutPanel tableLayoutPanel1;
        private GenericChartControl genericChartControl1;
        private readonly Dictionary<EnumActions, KReaGridControl> _actionGrids = new Dictionary<EnumActions, KReaGridControl>();
        private readonly Dictionary<KReaAction, KReaGridControl> _groupGrids = new Dictionary<KReaAction, KReaGridControl>();
        private System.ComponentModel.IContainer components = null;
        #endregion

        public AnchorResultsControl()
        {
            InitializeComponent();
        }

        #region Public Methods
        /// <summary>
        /// Creates the grid for one action type and subscribes its click handler. It does nothing
        /// if that type already has a grid, if the project's phasing has no action of that type, or
        /// if no result table comes back.
        /// </summary>
        public void AddGridResult(EnumActions typeAction, Project activeProject)
        {
            //Si le tableau a déjà été créé on ne fait rien
            if (_actionGrids.ContainsKey(typeAction))
            {
                return;
            }

            if (ActionHelper.GetAllActionsOfType(activeProject.DonneesProjet1.Phasage, typeAction, false).Count == 0)
            {
                return;
            }

            //Récupère les données en fonction du type d'action
            DataTable data = Resultat3DHelpers.GetAnchorResultsDataTable(activeProject, typeAction);
            if (data == null)
            {
                return;
            }

            //Création d'une grille
            KReaGridControl grid = CreateGridControl(data, typeAction);
            _actionGrids[typeAction] = grid;
            flowLayoutPanel.Controls.Add(grid);

            // This is the view that CreateGridControl set as the main view. Turning MultiSelect
            // off here overrides the multi-cell selection set there, so one click focuses a single
            // cell.
            var gridView = grid.ViewCollection.OfType<DevExpress.XtraGrid.Views.Grid.GridView>().First();
            gridView.OptionsSelection.MultiSelect = false;
            gridView.Click += (s, e) =>
            {
                //on récupère la colonne active
                var columnIndex = gridView.Columns.IndexOf(gridView.FocusedColumn);
                var rowIndex = gridView.FocusedRowHandle;
                if (rowIndex == GridControl.InvalidRowHandle)
                    return;

                // Grid row r selects phase r + 1, so the first data row (handle 0) selects phase
                // index 1.
                _modelRenderer.SetSelectedPhaseIndex(rowIndex + 1);

                // Column 0 is taken as the phase column, so clicking it clears the action
                // selection.
                if (columnIndex == 0)
                {
                    _modelRenderer.SetSelectedAction(null);
                }
                else
                {
                    // Data column k maps to the action at position k - 1 in the list of this type,
                    // so column 3 picks actions[2]. ElementAtOrDefault yields null past the end of
                    // the list, which clears the selection just as column 0 does.
                    int selectedIndex = columnIndex - 1;

                    // The action list is fetched again on each click from the project captured
                    // when the grid was built.
                    var actions = ActionHelper.GetAllActionsOfType(activeProject.DonneesProjet1.Phasage, typeAction, true);
                    _modelRenderer.SetSelectedAction(actions.ElementAtOrDefault(selectedIndex));
                }

                // The task is discarded because UpdateModel3DViewAsync catches its own exceptions.
                _ = UpdateModel3DViewAsync(); // 3D async
            };
        }

        /// <summary>
        /// The view is both the main view and a member of ViewCollection before InitGrid runs. The
        /// size is fixed from the table's counts, and the column count includes the Phase column.
        /// For example, 3 columns and 4 rows give a width of 150 + 3 × 120 = 510 and a height of
        /// 120 + 4 × 25 = 220. The minimum size is set to the same value, so the flow panel scrolls
        /// instead of shrinking the grid.
        /// </summary>
        private KReaGridControl CreateGridControl(DataTable dataTable, EnumActions typeAction)
        {
            KReaGridControl kReaGrid = new KReaGridControl();
            DevExpress.XtraGrid.Views.Grid.GridView gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            kReaGrid.MainView = gridView;
            kReaGrid.ViewCollection.Add(gridView);
            kReaGrid.InitGrid();

            gridView.Appearance.ViewCaption.Font = new Font("Arial", 10, FontStyle.Bold);
            gridView.Appearance.ViewCaption.Options.UseFont = true;

            gridView.OptionsView.ShowViewCaption = true;

            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;

            gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridView.Appearance.Row.Options.UseTextOptions = true;
            gridView.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            gridView.ViewCaption = typeAction.LocalizedString();

            kReaGrid.DataSource = dataTable;
            int actionColumnNumber = dataTable.Columns.Count;
            int phaseRowNumber = dataTable.Rows.Count;

            ConfigureGridColumns(gridView);

            Size gridSize = new Size(PhaseColumnWidth + actionColumnNumber * AnchorColumnWidth, ColumnHeaderHeight + phaseRowNumber * RowHeight);

            kReaGrid.Size = gridSize;
            kReaGrid.MinimumSize = gridSize;

            return kReaGrid;
        }

        /// <summary>
        /// Pins a column named "Phase" to the left at 150 wide, if the view has one. It then gives
        /// every column from index 1 onward a width of 120 with centred header and cells, which
        /// assumes Phase is at index 0.
        /// </summary>
        private void ConfigureGridColumns(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            if (gridView is null)
                return;

            if (gridView.Columns["Phase"] is not null)
            {
                gridView.Columns["Phase"].Fixed = FixedStyle.Left;
                gridView.Columns["Phase"].Width = PhaseColumnWidth;
            }


            // Configuration des colonnes d'actions (ancrage, câble, etc.)
            for (int i = 1; i < gridView.Columns.Count; i++) // On commence à 1 pour skipper "Phase"
            {
                var column = gridView.Columns[i];

                column.Width = AnchorColumnWidth;

                column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                column.AppearanceHeader.Options.UseTextOptions = true;

                column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                column.AppearanceCell.Options.UseTextOptions = true;
            }
        }
        #endregion


        /// <summary>
        /// Returns quietly if RefreshResults has not yet created a renderer. Any exception from
        /// drawing is swallowed, so the fire-and-forget callers never see it. The chart is always
        /// drawn under the same Model3DChartName.
        /// </summary>
        private async Task UpdateModel3DViewAsync()
        {
            try
            {
                if (_modelRenderer == null)
                    return;

                var modelChart = _modelRenderer.DrawModel();
                if (modelChart != null)
                {
                    await genericChartControl1.DrawChartAsync(modelChart, AnchorResultsControl.Model3DChartName);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The renderer starts on phase PhasesCount - 1 with no action selected. Both dictionaries
        /// must be cleared before AddGridResult runs, otherwise its ContainsKey check would skip
        /// building the new grids. Click handlers read _modelRenderer when they fire, so they use
        /// the renderer created here.
        /// </summary>
        internal void RefreshResults(Project activeProject)
        {
            _modelRenderer = new Model3DRenderer(activeProject);
            _modelRenderer.SetSelectedPhaseIndex(activeProject.PhasesCount - 1);
            _modelRenderer.SetSelectedAction(null);

            _actionGrids.Clear();
            _groupGrids.Clear();
            flowLayoutPanel.Controls.Clear();

            AddGridResult(EnumActions.Buton3D, activeProject);
            AddGridResult(EnumActions.Buton3DMultiple, activeProject);
            AddGridResult(EnumActions.TirantLiaison3D, activeProject);

            _ = UpdateModel3DViewAsync(); // Async
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a one-row table split into two 50% columns: the top-down, non-wrapping,
        /// auto-scrolling flow panel for grids on the left, and the chart on the right.
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel = new FlowLayoutPanel();
            tableLayoutPanel1 = new TableLayoutPanel();
            genericChartControl1 = new GenericChartControl();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            flowLayoutPanel.AutoScroll = true;
            flowLayoutPanel.Dock = DockStyle.Fill;
            flowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel.Location = new Point(3, 3);
            flowLayoutPanel.Name = "flowLayoutPanel";
            flowLayoutPanel.Padding = new Padding(8);
            flowLayoutPanel.Size = new Size(540, 587);
            flowLayoutPanel.TabIndex = 0;
            flowLayoutPanel.WrapContents = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(flowLayoutPanel, 0, 0);
            tableLayoutPanel1.Controls.Add(genericChartControl1, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(1093, 593);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // genericChartControl1
            // 
            genericChartControl1.Dock = DockStyle.Fill;
            genericChartControl1.Location = new Point(549, 3);
            genericChartControl1.Name = "genericChartControl1";
            genericChartControl1.Size = new Size(541, 587);
            genericChartControl1.TabIndex = 1;
            // 
            // AnchorResultsControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(tableLayoutPanel1);
            Name = "AnchorResultsControl";
            Size = new Size(1093, 593);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
