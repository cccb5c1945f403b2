/*
 * Fills a grid with results at each section: by depth along one selected wall, or by section along
 * a strut. Each refresh method builds a new DataTable through DataTableHelpers, taking columns
 * from the first result item and units from EnumDataType. It then unbinds the grid, clears the
 * view's columns and binds the new table, so the columns are generated again from that table.
 * Tooltips are applied last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using KRea.ChartTools;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats.Resultats3D;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public partial class SectionalTableResults : UserControl
    {
        public SectionalTableResults()
        {
            InitializeComponent();
            kReaGridControl1.InitGrid(DrawFocusRectStyle.RowFocus, false, true, -1, HorzAlignment.Default);
        }

        /// <summary>
        /// The displacement list drives the rows. Effort and pressure points join a row only when
        /// their Z matches that row's Z. If the phase has 3D results, lineDisp and lineEff must not
        /// be empty after filtering, because their first items define the columns.
        /// </summary>
        internal void RefreshResultsWall(Phase phase, int selectedWall, List<DeplacementsNoeudPlaque> lineDisp, List<EffortsPointPlaque> lineEff, List<RessortsPression> linePress)
        {
            var dataTable = new DataTable();

            // Each list is first reduced to the selectedWall points and sorted by Z. The walk
            // below depends on all three lists sharing the same Z order.
            linePress = ChartHelper.GetPointsFilteredSorted(linePress, p => p.Z.ValueForChartControl, p => p.Ecran, selectedWall);
            lineEff = ChartHelper.GetPointsFilteredSorted(lineEff, e => e.Z.ValueForChartControl, e => e.Ecran, selectedWall);
            lineDisp = ChartHelper.GetPointsFilteredSorted(lineDisp, d => d.Z.ValueForChartControl, d => d.Ecran, selectedWall);

            // With no phase or no 3D results, the grid gets an empty table with no columns. The
            // lists are filtered even in this case.
            if (phase?.Resultats3D == null)
            {
                kReaGridControl1.DataSource = dataTable;
                return;
            }

            var dth = new DataTableHelpers(dataTable, "Resultats3DForm.Control.SectionalTable");

            // Only the first items are read here, as column templates. An empty list throws at
            // this point.
            dth.AddColumn(lineDisp[0].Z);
            dth.AddColumn(lineDisp[0].Ux);
            dth.AddColumn(lineDisp[0].Uy);
            dth.AddColumn(lineDisp[0].Un);

            dth.AddColumn(lineEff[0].Myy);
            dth.AddColumn(lineEff[0].Mxx);
            dth.AddColumn(lineEff[0].Sy);
            dth.AddColumn(lineEff[0].Sx);
            dth.AddColumn(lineEff[0].Nyy);
            dth.AddColumn(lineEff[0].Nxx);

            // Pressure columns are added by name. Their cells below receive strings already
            // formatted with two decimals, not raw values.
            dth.AddColumn("pdiff", EnumDataType.Contrainte);
            dth.AddColumn("PhInt", EnumDataType.Contrainte);
            dth.AddColumn("PhExt", EnumDataType.Contrainte);
            dth.AddColumn("UInt", EnumDataType.Contrainte);
            dth.AddColumn("UExt", EnumDataType.Contrainte);
            dth.AddColumn("PaInt", EnumDataType.Contrainte);
            dth.AddColumn("PaExt", EnumDataType.Contrainte);
            dth.AddColumn("PbInt", EnumDataType.Contrainte);
            dth.AddColumn("PbExt", EnumDataType.Contrainte);


            // These two cursors make a merge join on Z. For example, with displacement Z 0,1,2 and
            // effort Z 0,2: row 0 takes eff[0]; row 1 sees eff[1] at Z=2, finds no match and is
            // filled empty; row 2 matches eff[1].
            int effIndex = 0;
            int pressIndex = 0;
            for (int i = 0; i < lineDisp.Count; i++)
            {
                var displ = lineDisp[i];
                double z = displ.Z.ValueForChartControl;

                var dr = dataTable.NewRow();

                dth.AddDataToRow(dr, displ.Z);
                dth.AddDataToRow(dr, displ.Ux);
                dth.AddDataToRow(dr, displ.Uy);
                dth.AddDataToRow(dr, displ.Un);

                // Math.Min keeps the index in range after the effort list is used up, so eff can
                // still serve as a template for FillEmptyData. The check effIndex < Count stops
                // that last point from being written twice.
                var eff = lineEff[Math.Min(effIndex, lineEff.Count - 1)];
                if (effIndex < lineEff.Count && Tools.IsAlmostEqualTo(eff.Z.ValueForChartControl, z))
                {
                    dth.AddDataToRow(dr, eff.Myy);
                    dth.AddDataToRow(dr, eff.Mxx);
                    dth.AddDataToRow(dr, eff.Sy);
                    dth.AddDataToRow(dr, eff.Sx);
                    dth.AddDataToRow(dr, eff.Nyy);
                    dth.AddDataToRow(dr, eff.Nxx);
                    effIndex += 1;
                }
                else
                {
                    dth.FillEmptyData(dr, eff.Myy);
                    dth.FillEmptyData(dr, eff.Mxx);
                    dth.FillEmptyData(dr, eff.Sy);
                    dth.FillEmptyData(dr, eff.Sx);
                    dth.FillEmptyData(dr, eff.Nyy);
                    dth.FillEmptyData(dr, eff.Nxx);
                }

                // Past the end of the pressure list, press is null and the row gets placeholders.
                RessortsPression? press = (pressIndex >= linePress.Count) ? null : linePress[pressIndex];
                if (press.HasValue && Tools.IsAlmostEqualTo(press.Value.Z.ValueForChartControl, z))
                {
                    var p = press.Value;
                    // The differential pressure is (PhExt + UExt) − (PhInt + UInt). For example,
                    // PhExt 10, UExt 2, PhInt 4 and UInt 1 give "7.00".
                    dr["pdiff"] = (p.PhExt.ValueForChartControl + p.UExt.ValueForChartControl - p.PhInt.ValueForChartControl - p.UInt.ValueForChartControl).ToString("F2");
                    dr["PhInt"] = p.PhInt.ValueForChartControl.ToString("F2");
                    dr["PhExt"] = p.PhExt.ValueForChartControl.ToString("F2");
                    dr["UInt"] = p.UInt.ValueForChartControl.ToString("F2");
                    dr["UExt"] = p.UExt.ValueForChartControl.ToString("F2");
                    dr["PaInt"] = p.PaInt.ValueForChartControl.ToString("F2");
                    dr["PaExt"] = p.PaExt.ValueForChartControl.ToString("F2");
                    dr["PbInt"] = p.PbInt.ValueForChartControl.ToString("F2");
                    dr["PbExt"] = p.PbExt.ValueForChartControl.ToString("F2");
                    pressIndex += 1;
                }
                else
                {
                    // A dash marks a depth that has no pressure point.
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


                dataTable.Rows.Add(dr);
            }

            // Remarque importante : il faut recréer les colonnes lors du changement de phase car il y a des colonnes communes avec des formats différents entre les phases
            kReaGridControl1.DataSource = null;
            gridView1.Columns.Clear();
            kReaGridControl1.DataSource = dataTable;
            // Tooltips are set after rebinding, so they reach the columns just generated from this
            // table.
            dth.ApplyTooltip(gridView1);
        }


        /// <summary>
        /// Writes one row per section. results[0] defines the columns and is also the origin for
        /// x0, so an empty list throws. There is no null guard here, unlike the wall method.
        /// </summary>
        internal void RefreshResultsStrut(List<EffortsSectionPoutre> results)
        {
            var dataTable = new DataTable();
            var dth = new DataTableHelpers(dataTable, "Resultats3DForm.Control.SectionalTable");

            dth.AddColumn("x0", EnumDataType.Longueur);
            dth.AddColumn(results[0].My);
            dth.AddColumn(results[0].Mz);
            dth.AddColumn(results[0].Vz);
            dth.AddColumn(results[0].Vy);
            dth.AddColumn(results[0].N);

            foreach (var eff in results)
            {
                var dr = dataTable.NewRow();
                // x0 is the curvilinear coordinate measured from the first section, which is
                // passed as the reference.
                dr["x0"] = ChartHelper.GetCurvCoord(eff, results[0]);
                dr[eff.My.Name] = eff.My.DisplayValue;
                dr[eff.Mz.Name] = eff.Mz.DisplayValue;
                dr[eff.Vz.Name] = eff.Vz.DisplayValue;
                dr[eff.Vy.Name] = eff.Vy.DisplayValue;
                dr[eff.N.Name] = eff.N.DisplayValue;
                dataTable.Rows.Add(dr);
            }


            // Remarque importante : il faut recréer les colonnes lors du changement de phase car il y a des colonnes communes avec des formats différents entre les phases
            kReaGridControl1.DataSource = null;
            gridView1.Columns.Clear();
            kReaGridControl1.DataSource = dataTable;
            dth.ApplyTooltip(gridView1);
        }
    }
}
