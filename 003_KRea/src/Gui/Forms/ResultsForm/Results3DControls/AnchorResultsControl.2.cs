/*
 * Shows anchor results as one grid per action type, stacked in a left-hand flow panel, next to a
 * 3D model view on the right. RefreshResults builds a new Model3DRenderer for the project, clears
 * the old grids and calls AddGridResult for three action types. AddGridResult builds its grid
 * through CreateGridControl and ConfigureGridColumns. Clicking a grid cell sends the phase and
 * action to the shared renderer, and UpdateModel3DView then redraws the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using KRea.DrawingLibrary.Drawing3DChart.Model;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Resultats.Resultats3D;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

// ------------------------------------------------------------------
// Affiche les tirant d'ancrages
// ------------------------------------------------------------------
public class AnchorResultsControl : UserControl
{
    /// <summary>
    /// Maps each action type to its grid, so AddGridResult adds at most one grid per type until
    /// RefreshResults clears the map.
    /// </summary>
    private readonly Dictionary<EnumActions, KReaGridControl> _actionGrids = new Dictionary<EnumActions, KReaGridControl>();
    private Model3DRenderer _modelRenderer;
    private const int PhaseColumnWidth = 150;
    private const int AnchorColumnWidth = 120;
    private const int ColumnHeaderHeight = 120;
    private const int RowHeight = 25;
    private const string Model3DChartName = "anchorModel3D";
    private readonly Dictionary<KReaAction, KReaGridControl> _groupGrids = new Dictionary<KReaAction, KReaGridControl>();

    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private KRea.Gui.Common.Controls.GenericChartControl genericChartControl1;
    private IContainer components = null;

    /// <summary>
    /// constructeur
    /// </summary>
    public AnchorResultsControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Affichage des résultats du tableau des tirants
    /// </summary>
    /// <param name="typeAction">type de l'action dont les tirants sont affichés</param>
    /// <param name="activeProject">project courant</param>
    public void AddGridResult(EnumActions typeAction, Project activeProject)
    {
        // An action type that already has a grid is ignored.
        if (_actionGrids.ContainsKey(typeAction))
            return;

        // S il n existe aucune action du type typeAction on ne passe pas dans le if
        if (ActionHelper.GetAllActionsOfType(activeProject.DonneesProjet1.Phasage, typeAction, false).Count != 0)
        {
            var dataTable = Resultat3DHelpers.GetAnchorResultsDataTable(activeProject, typeAction);

            // No grid is added when the helper returns no table.
            if (dataTable == null)
                return;

            var gcTirants = CreateGridControl(dataTable, typeAction);

            _actionGrids[typeAction] = gcTirants;
            flowLayoutPanel.Controls.Add(gcTirants);

            // on sélectionne seulement une case
            var gridView = gcTirants.ViewCollection.OfType<GridView>().First();
            // This overrides the cell multi-selection set in CreateGridControl, so only one cell
            // can be selected.
            gridView.OptionsSelection.MultiSelect = false;

            // The handler reads _modelRenderer when the click happens, so after RefreshResults
            // replaces the renderer it updates the new one.
            gridView.Click += (s, e) =>
            {
                // Column 0 is the phase column, and every later column corresponds to one action.
                var column = gridView.Columns.IndexOf(gridView.FocusedColumn);
                var row    = gridView.FocusedRowHandle;

                // A focused row handle of -1 is ignored.
                if (row == -1)
                    return;

                // Grid rows map to phase indices one higher: row 0 selects phase index 1.
                _modelRenderer.SetSelectedPhaseIndex(row + 1);

                if (column == 0)
                {
                    // Clicking the phase column selects the phase without highlighting any action.
                    _modelRenderer.SetSelectedAction(null);
                }
                else
                {
                    // The column index minus one picks the action. ElementAtOrDefault yields null
                    // when the index is beyond the list, which clears the action selection.
                    var nb   = column - 1;
                    var list = ActionHelper.GetAllActionsOfType(activeProject.DonneesProjet1.Phasage, typeAction, true);
                    _modelRenderer.SetSelectedAction(list.ElementAtOrDefault(nb));
                }

                // The call is not awaited, and UpdateModel3DView catches its own exceptions.
                UpdateModel3DView();
            };
        }
    }

    /// <summary>
    /// Création et configuration du contrôle de grille
    /// </summary>
    /// <param name="dataTable">tableau des données à afficher</param>
    /// <param name="typeAction">type de l'action</param>
    /// <returns>contrôle de grille configuré</returns>
    private KReaGridControl CreateGridControl(DataTable dataTable, EnumActions typeAction)
    {
        var gridControl           = new KReaGridControl();
        var gridView              = new GridView();

        gridControl.MainView      = gridView;
        gridControl.ViewCollection.Add(gridView);

        // The grid is initialised with row-focus drawing before the view's appearance is
        // overridden below.
        gridControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true, -1, HorzAlignment.Default);

        // Style identique à KReaProjetSettings
        gridView.Appearance.ViewCaption.Font       = new Font("Arial", 10f, FontStyle.Bold);
        gridView.Appearance.ViewCaption.Options.UseFont = true;
        gridView.OptionsView.ShowViewCaption       = true;
        gridView.OptionsSelection.MultiSelect      = true;
        gridView.OptionsSelection.MultiSelectMode  = GridMultiSelectMode.CellSelect;
        gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
        gridView.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Center;
        gridView.Appearance.Row.Options.UseTextOptions = true;
        gridView.Appearance.Row.TextOptions.HAlignment = HorzAlignment.Center;

        // The view caption shows the localised name of the action type.
        gridView.ViewCaption = typeAction.LocalizedString();
        gridControl.DataSource = dataTable;

        // The column count includes the phase column. For example, 4 columns and 10 rows give a
        // size of 150 + 480 = 630 by 120 + 250 = 370.
        var numberAnchors = dataTable.Columns.Count;
        var numberPhases  = dataTable.Rows.Count;

        // This runs after DataSource is assigned, because the columns are configured by name and
        // by index.
        ConfigureGridColumns(gridView);

        // Calcul de la taille optimale
        var gridSize = new Size(
            PhaseColumnWidth + (numberAnchors * AnchorColumnWidth),
            ColumnHeaderHeight + (numberPhases * RowHeight));

        // On définit Size afin de supprimer les barre défilements
        gridControl.Size        = gridSize;
        // Setting MinimumSize to the computed size keeps the flow panel from shrinking the grid,
        // so it shows all rows and columns without scroll bars.
        gridControl.MinimumSize = gridSize;

        return gridControl;
    }

    /// <summary>
    /// Configuration des colonnes de la grille
    /// </summary>
    /// <param name="gridView">vue de la grille</param>
    private void ConfigureGridColumns(GridView gridView)
    {
        if (gridView == null)
            return;

        // If present, the phase column is pinned to the left at its own width.
        if (gridView.Columns["Phase"] != null)
        {
            gridView.Columns["Phase"].Fixed = FixedStyle.Left;
            gridView.Columns["Phase"].Width = PhaseColumnWidth;
        }

        // Styling starts at index 1, which treats column 0 as the phase column.
        for (var i = 1; i < gridView.Columns.Count; i++)
        {
            var column = gridView.Columns[i];
            column.Width = AnchorColumnWidth;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceHeader.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceCell.Options.UseTextOptions = true;
        }
    }

    /// <summary>
    /// Mise à jour de la vue 3D du modèle
    /// </summary>
    private async Task UpdateModel3DView()
    {
        // Any exception thrown while building or drawing the chart is caught and ignored here.
        try
        {
            if (_modelRenderer != null)
            {
                // A null model from the renderer leaves the chart as it is.
                var modelChart = _modelRenderer.DrawModel();
                if (modelChart != null)
                {
                    await genericChartControl1.DrawChart(modelChart, Model3DChartName);
                }
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Rafraîchit les résultats à partir du projet actif
    /// </summary>
    internal void RefreshResults(Project activeProject)
    {
        // A new renderer is created on each refresh, set to the last phase (PhasesCount - 1) with
        // no selected action.
        _modelRenderer = new Model3DRenderer(activeProject);
        _modelRenderer.SetSelectedPhaseIndex(activeProject.PhasesCount - 1);
        _modelRenderer.SetSelectedAction(null);
        
        // The maps and the panel are cleared first. Otherwise the duplicate guard in AddGridResult
        // would skip every type on refresh.
        _actionGrids.Clear();
        _groupGrids.Clear();
        flowLayoutPanel.Controls.Clear();

        // The grids are added top-down in this fixed order. A type with no actions or no table
        // gets no grid.
        AddGridResult(EnumActions.ActionEspace1TypeTirantAncrage, activeProject);
        AddGridResult(EnumActions.ActionEspaceTypeBoulon2DEx, activeProject);
        AddGridResult(EnumActions.ActionEspaceTypeBandeDrainante, activeProject);

        UpdateModel3DView();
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
    /// Lays the control out as a two-column table, with the scrolling top-down grid panel on the
    /// left and the chart control on the right, each taking half the width.
    /// </summary>
    private void InitializeComponent()
    {
        flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        genericChartControl1 = new KRea.Gui.Common.Controls.GenericChartControl();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // flowLayoutPanel
        // 
        flowLayoutPanel.AutoScroll = true;
        flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        flowLayoutPanel.Location = new System.Drawing.Point(3, 3);
        flowLayoutPanel.Name = "flowLayoutPanel";
        flowLayoutPanel.Padding = new System.Windows.Forms.Padding(8);
        flowLayoutPanel.Size = new System.Drawing.Size(540, 587);
        flowLayoutPanel.TabIndex = 0;
        flowLayoutPanel.WrapContents = false;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        tableLayoutPanel1.Controls.Add(flowLayoutPanel, 0, 0);
        tableLayoutPanel1.Controls.Add(genericChartControl1, 1, 0);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 1;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Size = new System.Drawing.Size(1093, 593);
        tableLayoutPanel1.TabIndex = 1;
        // 
        // genericChartControl1
        // 
        genericChartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        genericChartControl1.Location = new System.Drawing.Point(549, 3);
        genericChartControl1.Name = "genericChartControl1";
        genericChartControl1.Size = new System.Drawing.Size(541, 587);
        genericChartControl1.TabIndex = 1;
        // 
        // AnchorResultsControl
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        Controls.Add(tableLayoutPanel1);
        Name = "AnchorResultsControl";
        Size = new System.Drawing.Size(1093, 593);
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }
}
