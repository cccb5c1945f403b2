/*
 * Shows one level of a phase's 3D results as a flat table in a grid. RefreshResults keeps only the
 * records whose Z matches the requested level. For beam-effort sub-results it lists N, Vy, Vz, My
 * and Mz per section. Otherwise it lists plate-node displacements or their increments, with a
 * computed norm column. A table with no rows is bound when there is nothing to show.
 */
using DevExpress.Drawing;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.Snapshots;
using KReaBusinessLibrary.ConvertibleData;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

public class PlanViewTableResults : UserControl
{
    #region Fields

    /// <summary>
    /// Created against the components container, so Dispose releases it with the container.
    /// </summary>
    private BarAndDockingController barAndDockingController1;
    private KReaGridControl PlanViewGridControl;
    /// <summary>
    /// The grid's only view; RefreshResults clears its columns and applies tooltips to it after
    /// each rebind.
    /// </summary>
    private GridView gridView1;

    #endregion Fields

    #region Constructors

    public PlanViewTableResults()
    {
        InitializeComponent();
        // Runs after InitializeComponent because the grid control only exists once that has built
        // it.
        PlanViewGridControl.InitGrid(DrawFocusRectStyle.RowFocus, false, true, -1, HorzAlignment.Default);
    }

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds a new DataTable on every call rather than editing the bound one, then swaps it into
    /// the grid.
    /// </summary>
    internal void RefreshResults(Phase phase, double niveau, EnumSubResults3D enumSubResults3D)
    {
        DataTable dataTable = new();
        // With no phase or no 3D results, an empty table is bound so the grid shows nothing from
        // the previous call.
        if (phase?.Resultats3D == null)
        {
            PlanViewGridControl.DataSource = dataTable;
            return;
        }

        // The helper builds columns and writes cell values from the result descriptors into
        // dataTable, and it supplies header tooltips.
        DataTableHelpers tableHelper = new(dataTable, "Resultats3DForm.Control.PlanViewTable");
        if (IsBeamEffortResult(enumSubResults3D))
        {
            // Z is compared with IsAlmostEqualTo rather than ==, so levels that differ only by
            // floating rounding still match; a missing list becomes an empty one.
            List<EffortsSectionPoutre>? efforts = phase.Resultats3D.EffortsPoutres?.Where((EffortsSectionPoutre e) => e.Z.Value.IsAlmostEqualTo(niveau)).ToList() ?? new List<EffortsSectionPoutre>();
            if (efforts.Count == 0)
            {
                PlanViewGridControl.DataSource = dataTable;
                return;
            }

            // Headers and units come from the first item, so every row must share its descriptors.
            // The count check above guarantees efforts[0] exists.
            tableHelper.AddColumn("X", EnumDataType.NotSigncificant);
            tableHelper.AddColumn("Y", EnumDataType.NotSigncificant);
            tableHelper.AddColumn(efforts[0].N);
            tableHelper.AddColumn(efforts[0].Vy);
            tableHelper.AddColumn(efforts[0].Vz);
            tableHelper.AddColumn(efforts[0].My);
            tableHelper.AddColumn(efforts[0].Mz);
            foreach (EffortsSectionPoutre item in efforts)
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow["X"] = item.X.DisplayValue;
                dataRow["Y"] = item.Y.DisplayValue;
                tableHelper.AddDataToRow(dataRow, item.N);
                tableHelper.AddDataToRow(dataRow, item.Vy);
                tableHelper.AddDataToRow(dataRow, item.Vz);
                tableHelper.AddDataToRow(dataRow, item.My);
                tableHelper.AddDataToRow(dataRow, item.Mz);
                dataTable.Rows.Add(dataRow);
            }
        }
        else
        {
            // Same level filter as the beam branch, applied to plate node displacements.
            List<DeplacementsNoeudPlaque>? deplacements = phase.Resultats3D.DeplacementsPlaques?.Where((DeplacementsNoeudPlaque d) => d.Z.Value.IsAlmostEqualTo(niveau)).ToList() ?? new List<DeplacementsNoeudPlaque>();
            if (deplacements.Count == 0)
            {
                PlanViewGridControl.DataSource = dataTable;
                return;
            }
            else
            {
                tableHelper.AddColumn("X", EnumDataType.NotSigncificant);
                tableHelper.AddColumn("Y", EnumDataType.NotSigncificant);
                // Only DisplacementX and DeltaDisplacementX add value columns; any other non-beam
                // sub-result yields a table with just X and Y.
                if (enumSubResults3D == EnumSubResults3D.DisplacementX)
                {
                    // The norm column is a plain text column filled here, not taken from a result
                    // descriptor.
                    tableHelper.AddColumn("U", EnumDataType.NotSigncificant);
                    tableHelper.AddColumn(deplacements[0].Ux);
                    tableHelper.AddColumn(deplacements[0].Uy);
                    tableHelper.AddColumn(deplacements[0].Uz);
                    tableHelper.AddColumn(deplacements[0].Un);
                }
                else if (enumSubResults3D == EnumSubResults3D.DeltaDisplacementX)
                {
                    tableHelper.AddColumn("dU", EnumDataType.NotSigncificant);
                    tableHelper.AddColumn(deplacements[0].DeltaUx);
                    tableHelper.AddColumn(deplacements[0].DeltaUy);
                    tableHelper.AddColumn(deplacements[0].DeltaUz);
                    tableHelper.AddColumn(deplacements[0].DeltaUn);
                }

                foreach (DeplacementsNoeudPlaque deplacementsNoeudPlaque in deplacements)
                {
                    DataRow dataRow = dataTable.NewRow();
                    dataRow["X"] = deplacementsNoeudPlaque.X.DisplayValue;
                    dataRow["Y"] = deplacementsNoeudPlaque.Y.DisplayValue;
                    if (enumSubResults3D == EnumSubResults3D.DisplacementX)
                    {
                        // Euclidean norm of the three raw components, e.g. Ux=3, Uy=4, Uz=0 gives
                        // 5, written as "5.00" with two decimals in the current culture.
                        double norm = Math.Sqrt(Math.Pow(deplacementsNoeudPlaque.Ux.Value, 2.0) + Math.Pow(deplacementsNoeudPlaque.Uy.Value, 2.0) + Math.Pow(deplacementsNoeudPlaque.Uz.Value, 2.0));
                        dataRow["U"] = norm.ToString("F2");
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.Ux);
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.Uy);
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.Uz);
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.Un);
                    }
                    else if (enumSubResults3D == EnumSubResults3D.DeltaDisplacementX)
                    {
                        // Same norm, computed from the increments instead of the totals.
                        double norm = Math.Sqrt(Math.Pow(deplacementsNoeudPlaque.DeltaUx.Value, 2.0) + Math.Pow(deplacementsNoeudPlaque.DeltaUy.Value, 2.0) + Math.Pow(deplacementsNoeudPlaque.DeltaUz.Value, 2.0));
                        dataRow["dU"] = norm.ToString("F2");
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.DeltaUx);
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.DeltaUy);
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.DeltaUz);
                        tableHelper.AddDataToRow(dataRow, deplacementsNoeudPlaque.DeltaUn);
                    }

                    dataTable.Rows.Add(dataRow);
                }
            }
        }

        // Unbinding and clearing the view's columns before rebinding makes the grid build its
        // columns from the new table's schema, so no columns from an earlier result type remain.
        PlanViewGridControl.DataSource = null;
        gridView1.Columns.Clear();
        PlanViewGridControl.DataSource = dataTable;
        // Tooltips are applied last because they attach to the columns created by the rebind.
        tableHelper.ApplyTooltip(gridView1);
    }

    /// <summary>
    /// True only for the five beam-effort sub-results; RefreshResults sends every other value to
    /// the displacement branch.
    /// </summary>
    private static bool IsBeamEffortResult(EnumSubResults3D enumSubResults3D)
    {
        return enumSubResults3D switch
        {
            EnumSubResults3D.EffortsPoutreN => true,
            EnumSubResults3D.EffortsPoutreVy => true,
            EnumSubResults3D.EffortsPoutreVz => true,
            EnumSubResults3D.EffortsPoutreMy => true,
            EnumSubResults3D.EffortsPoutreMz => true,
            _ => false,
        };
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // The container owns the designer components, here the bar and docking controller.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.PlanViewGridControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanViewGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // PlanViewGridControl
            // 
            this.PlanViewGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlanViewGridControl.IsLocalized = true;
            this.PlanViewGridControl.IsPopupMenuActivated = true;
            this.PlanViewGridControl.Location = new System.Drawing.Point(0, 0);
            this.PlanViewGridControl.MainView = this.gridView1;
            this.PlanViewGridControl.Name = "PlanViewGridControl";
            this.PlanViewGridControl.Size = new System.Drawing.Size(559, 394);
            this.PlanViewGridControl.TabIndex = 0;
            this.PlanViewGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.GridControl = this.PlanViewGridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // PlanViewTableResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.PlanViewGridControl);
            this.Name = "PlanViewTableResults";
            this.Size = new System.Drawing.Size(559, 394);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PlanViewGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion Component Designer generated code

    #endregion Constructors
}
