/*
 * Builds DataTables from 3D finite-element results and binds them to a DevExpress grid.
 * RefreshResultsWall fills a wall table. The displacement list drives one row per entry. Force and
 * pressure entries are merged in by forward-moving cursors when their Z almost equals the row's Z;
 * unmatched levels get empty cells. RefreshResultsStrut builds one row per beam section, with a
 * coordinate along the beam and its internal forces. Both methods end the same way: unbind, clear
 * the grid columns, rebind the new table, then apply tooltips.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KRea.Gui.Common.Controls;
using KRea.ChartTools;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    /// <summary>
    /// Résultats d'une phase de calcul par une méthode éléments finis sous forme de tableau.
    /// Les résultats sont exprimés dans la structure topologique du modèle (surface, plaque, poteau, etc.)
    /// et non dans les repères propres aux méthodes de calcul par éléments finis.
    /// </summary>
    public class SectionalTableResults : UserControl
    {
        private KReaGridControl kReaGridControl1;
        private GridView gridView1;
        /// <summary>
        /// Disposed in Dispose only when set; InitializeComponent never assigns it, so it stays
        /// null here.
        /// </summary>
        private IContainer components = null;

        public SectionalTableResults()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because kReaGridControl1 is created there.
            kReaGridControl1.InitGrid(DrawFocusRectStyle.RowFocus);
        }

        /// <summary>
        /// Remplit le tableau d'effort
        /// </summary>
        internal void RefreshResultsWall(Phase phase, int selectedWall, List<DeplacementsNoeudPlaque> lineDisp, List<EffortsPointPlaque> lineEff, List<RessortsPression> linePress)
        {
            var dt = new System.Data.DataTable();

            // Each list is replaced by what ChartHelper returns for the selected wall, keyed on Z
            // and Ecran. The merge below only moves forward, so it relies on the three lists
            // sharing the same Z order.
            linePress = ChartHelper.GetPointsFilteredSorted(linePress, press => press.Z.ValueForChartControl, press => press.Ecran, selectedWall);
            lineEff = ChartHelper.GetPointsFilteredSorted(lineEff, eff => eff.Z.ValueForChartControl, eff => eff.Ecran, selectedWall);
            lineDisp = ChartHelper.GetPointsFilteredSorted(lineDisp, disp => disp.Z.ValueForChartControl, disp => disp.Ecran, selectedWall);

            // This check runs after the filtering. With no phase or no 3D results, an empty table
            // is bound, which clears the grid.
            if (phase?.Resultats3D == null)
            {
                kReaGridControl1.DataSource = dt;
                return;
            }

            DataTableHelpers columnBuilder = new DataTableHelpers(dt, "Resultats3DForm.Control.SectionalTable");
            // The first entries of lineDisp and lineEff serve as column templates, so both lists
            // must be non-empty past this point.
            columnBuilder.AddColumn(lineDisp[0].Z);
            columnBuilder.AddColumn(lineDisp[0].Ux);
            columnBuilder.AddColumn(lineDisp[0].Uy);
            columnBuilder.AddColumn(lineDisp[0].Un);
            columnBuilder.AddColumn(lineEff[0].Myy);
            columnBuilder.AddColumn(lineEff[0].Mxx);
            columnBuilder.AddColumn(lineEff[0].Sy);
            columnBuilder.AddColumn(lineEff[0].Sx);
            columnBuilder.AddColumn(lineEff[0].Nyy);
            columnBuilder.AddColumn(lineEff[0].Nxx);
            // Pressure columns are added by name. Their cells are written directly as two-decimal
            // strings or "-", not through AddDataToRow.
            columnBuilder.AddColumn("pdiff", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("PhInt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("PhExt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("UInt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("UExt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("PaInt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("PaExt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("PbInt", EnumDataType.PointPression, false, true);
            columnBuilder.AddColumn("PbExt", EnumDataType.PointPression, false, true);

            // Les listes des résultats ne sont que rarement identiques (ou notamment sur le niveau de vérin !)
            int indexEff = 0;
            // indexEff and indexPressure are cursors. Each advances only when its current entry
            // matches the row's Z, so the cursor never skips an entry. Example: displacement Z =
            // 0, -1, -2 and force Z = 0, -2. Row 0 takes force[0]. Row -1 compares against
            // force[1] (Z -2), finds no match and gets empty cells. Row -2 takes force[1].
            int indexPressure = 0;
            int i;
            for (
                i = 0;
                i < lineDisp.Count;
                i++)
            {
                DeplacementsNoeudPlaque lineDispI = lineDisp[i];
                var lastZ = lineDispI.Z.ValueForChartControl;
                DataRow dr = dt.NewRow();
                columnBuilder.AddDataToRow(dr, lineDispI.Z);
                columnBuilder.AddDataToRow(dr, lineDispI.Ux);
                columnBuilder.AddDataToRow(dr, lineDispI.Uy);
                columnBuilder.AddDataToRow(dr, lineDispI.Un);

                // Math.Min keeps the index in range once every force entry has been used; the
                // clamped entry then only serves as a template for FillEmptyData. The indexEff <
                // Count test below stops the last entry from matching a second time.
                var lineEffI = lineEff[System.Math.Min(indexEff, lineEff.Count - 1)];
                if (indexEff < lineEff.Count && Tools.IsAlmostEqualTo(lineEffI.Z.ValueForChartControl, lastZ))
                {
                    columnBuilder.AddDataToRow(dr, lineEffI.Myy);
                    columnBuilder.AddDataToRow(dr, lineEffI.Mxx);
                    columnBuilder.AddDataToRow(dr, lineEffI.Sy);
                    columnBuilder.AddDataToRow(dr, lineEffI.Sx);
                    columnBuilder.AddDataToRow(dr, lineEffI.Nyy);
                    columnBuilder.AddDataToRow(dr, lineEffI.Nxx);
                    indexEff++;
                }
                else
                {
                    columnBuilder.FillEmptyData(dr, lineEffI.Myy);
                    columnBuilder.FillEmptyData(dr, lineEffI.Mxx);
                    columnBuilder.FillEmptyData(dr, lineEffI.Sy);
                    columnBuilder.FillEmptyData(dr, lineEffI.Sx);
                    columnBuilder.FillEmptyData(dr, lineEffI.Nyy);
                    columnBuilder.FillEmptyData(dr, lineEffI.Nxx);
                }

                // RessortsPression is a value type, so it is wrapped as nullable. Null means every
                // pressure entry has been consumed.
                var currentPressure = indexPressure >= linePress.Count ? null : (RessortsPression?)linePress[indexPressure];

                if (currentPressure != null && Tools.IsAlmostEqualTo(currentPressure.Value.Z.ValueForChartControl, lastZ))
                {
                    RessortsPression lineTodisplay = currentPressure.Value;

                    // pdiff = (PhExt + UExt) − (PhInt + UInt). Example: PhExt 10, UExt 2, PhInt 6,
                    // UInt 1 gives "5.00", formatted with the current culture.
                    dr["pdiff"] = (lineTodisplay.PhExt.ValueForChartControl + lineTodisplay.UExt.ValueForChartControl - lineTodisplay.PhInt.ValueForChartControl - lineTodisplay.UInt.ValueForChartControl)
                        .ToString("F2");
                    dr["PhInt"] = lineTodisplay.PhInt.ValueForChartControl.ToString("F2");
                    dr["PhExt"] = lineTodisplay.PhExt.ValueForChartControl.ToString("F2");
                    dr["UInt"] = lineTodisplay.UInt.ValueForChartControl.ToString("F2");
                    dr["UExt"] = lineTodisplay.UExt.ValueForChartControl.ToString("F2");
                    dr["PaInt"] = lineTodisplay.PaInt.ValueForChartControl.ToString("F2");
                    dr["PaExt"] = lineTodisplay.PaExt.ValueForChartControl.ToString("F2");
                    dr["PbInt"] = lineTodisplay.PbInt.ValueForChartControl.ToString("F2");
                    dr["PbExt"] = lineTodisplay.PbExt.ValueForChartControl.ToString("F2");
                    indexPressure++;
                }
                else
                {
                    // "-" marks levels that have no pressure entry.
                    dr["pdiff"] = "-";
                    dr["PhInt"] = "-";
                    dr["PhExt"] = "-";
                    dr["UInt"] = "-";
                    dr["UExt"] = "-";
                    dr["PaInt"] = "-";
                    dr["PaExt"] = "-";
                    dr["PbInt"] = "-";
                    dr["PbExt"] = "-";
                }

                dt.Rows.Add(dr);
            }

            // The view only creates columns automatically when it has none. Clearing them after
            // unbinding lets the new table's columns replace the previous layout, since wall and
            // strut tables differ. Tooltips are applied last because the columns must already
            // exist.
            kReaGridControl1.DataSource = null;
            gridView1.Columns.Clear();
            kReaGridControl1.DataSource = dt;
            columnBuilder.ApplyTooltip(gridView1);
        }

        /// <summary>
        /// Remplit le tableau d'effort pour les poutres
        /// </summary>
        internal void RefreshResultsStrut(List<EffortsSectionPoutre> results)
        {
            var dt = new System.Data.DataTable();
            DataTableHelpers columnBuilder = new DataTableHelpers(dt, "Resultats3DForm.Control.SectionalTable");
            // x0 holds each section's coordinate from ChartHelper.GetCurvCoord, measured against
            // results[0].
            columnBuilder.AddColumn("x0", EnumDataType.Distance, false, true);
            // results[0] is the column template, so results must be non-empty.
            columnBuilder.AddColumn(results[0].My);
            columnBuilder.AddColumn(results[0].Mz);
            columnBuilder.AddColumn(results[0].Vz);
            columnBuilder.AddColumn(results[0].Vy);
            columnBuilder.AddColumn(results[0].N);

            foreach (var line in results)
            {
                DataRow dr = dt.NewRow();
                dr["x0"] = ChartHelper.GetCurvCoord(line, results[0]);
                // Cells are addressed by each field's Name, which must match the column names that
                // AddColumn created from results[0].
                dr[line.My.Name] = line.My.DisplayValue;
                dr[line.Mz.Name] = line.Mz.DisplayValue;
                dr[line.Vz.Name] = line.Vz.DisplayValue;
                dr[line.Vy.Name] = line.Vy.DisplayValue;
                dr[line.N.Name] = line.N.DisplayValue;

                dt.Rows.Add(dr);
            }

            // Same rebind order as in RefreshResultsWall, for the same reason.
            kReaGridControl1.DataSource = null;
            gridView1.Columns.Clear();
            kReaGridControl1.DataSource = dt;
            columnBuilder.ApplyTooltip(gridView1);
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
        /// The grid fills the control and centers header and cell text. It allows selecting several
        /// cells, turns off automatic column width, and hides the group panel and row indicator.
        /// </summary>
        private void InitializeComponent()
        {
            kReaGridControl1 = new KReaGridControl();
            gridView1 = new GridView();
            ((ISupportInitialize)kReaGridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // kReaGridControl1
            // 
            kReaGridControl1.Dock = DockStyle.Fill;
            kReaGridControl1.IsLocalized = true;
            kReaGridControl1.IsPopupMenuActivated = true;
            kReaGridControl1.Location = new System.Drawing.Point(0, 0);
            kReaGridControl1.MainView = gridView1;
            kReaGridControl1.Name = "kReaGridControl1";
            kReaGridControl1.Size = new System.Drawing.Size(533, 398);
            kReaGridControl1.TabIndex = 0;
            kReaGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            gridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.Appearance.Row.Options.UseTextOptions = true;
            gridView1.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridView1.GridControl = kReaGridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            // 
            // SectionalTableResults
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(kReaGridControl1);
            Name = "SectionalTableResults";
            Size = new System.Drawing.Size(533, 398);
            ((ISupportInitialize)kReaGridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
