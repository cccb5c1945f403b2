/*
 * Builds and prints the 3D results synthesis table. It has one row for each phase with 3D results,
 * showing the largest-magnitude displacement, moment, normal force and shear force and the
 * smallest passive ratio, and ends with an extrema row across those phases. DrawTab rebuilds the
 * rows on every call, turns them into a PrintGrid starting at the requested row index, draws the
 * header and rows, and stores the last drawn row in CurrentIndexTodraw so a later page can resume.
 * Values are converted and formatted as text while the grid is built, and LastRowY gives the
 * bottom of the last built row.
 */
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.ConvertibleData;
using System;
using System.Collections.Generic;
using System.Linq;
using KReaBusinessLibrary.Localization;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KReaBusinessLibrary.Resultats.Resultats3D;
using TypCell = KReaBusinessLibrary.Printing.TypCell;
using KRea.PrintingLibrary.Utils;

namespace KRea.PrintingLibrary.Components.Synthesis
{
    internal class SynthesePrinting3D : AElementPrinting
    {
        private readonly List<KReaBusinessLibrary.Phase> _phases;
        /// <summary>
        /// Set from DrawTab's colIndex argument. The grid building shown here always lays out every
        /// column.
        /// </summary>
        internal int CurrentColumnIndexTodraw { get; set; }

        internal SynthesePrinting3D(System.Drawing.Rectangle rectangle, List<KReaBusinessLibrary.Phase> phases)
        {
            // The area is moved down by MarginTop and shrunk by the same amount, so its bottom
            // edge stays where it was.
            Rectangle = new System.Drawing.Rectangle(rectangle.X, rectangle.Y + ConfigPrinting.MarginTop, rectangle.Width, rectangle.Height - ConfigPrinting.MarginTop);
            Grid = new KRea.PrintingLibrary.Rendering.Grid.PrintGrid("SyntheseResultats3D");
            _phases = phases;
            CurrentIndexTodraw = 0;
            CurrentColumnIndexTodraw = 0;
            SetPropertiesToDisplay();
        }

        private void SetPropertiesToDisplay()
        {
            // The order of additions sets the column order: a 120-wide phase column, then five
            // 140-wide value columns, for 820 in all.
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            const int firstColumnWidth = 120;
            const int width = 140;

            int height = ConfigPrinting.SyntheseResRowHeight;

            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(LigneResultat3D.Phase), firstColumnWidth, height, TypCell.unique));
            SetPropertiesElsToDisplay(width, height);
        }

        private void SetPropertiesElsToDisplay(int colWidth, int rowHeight)
        {
            // Each name must match a case in GetPropertyValue. An unmatched name prints "-" in
            // every row.
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(LigneResultat3D.DeplacementMax), colWidth, rowHeight, TypCell.unique));
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(LigneResultat3D.MomentMax), colWidth, rowHeight, TypCell.unique));
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(LigneResultat3D.EffortNormalMax), colWidth, rowHeight, TypCell.unique));
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(LigneResultat3D.EffortTranchantMax), colWidth, rowHeight, TypCell.unique));
            PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(LigneResultat3D.RapportButee), colWidth, rowHeight, TypCell.unique));
        }

        internal void DrawTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            // When the area is too short, or when there are no rows, the method returns without
            // drawing and without changing the page flags.
            if (Rectangle.Height <= MinLenToPrint) return;

            List<LigneResultat3D> lignesResultats = CreateLignesResultats3D();
            if (lignesResultats.Count == 0) return;

            CurrentIndexTodraw = rowIndex;
            CurrentColumnIndexTodraw = colIndex;

            // Get the grid for synthesis 3D
            this.Grid = GetSynthese3DGrid(lignesResultats, PropertiesToDisplay, new System.Drawing.Point(Rectangle.X, Rectangle.Y), rowIndex);

            if (Grid != null) { 
                // Draw the headers
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);

                // Draw the data
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int lastDrawnLine);
                // Keeping the last drawn line lets the next call pass it as rowIndex to continue
                // on a new page.
                CurrentIndexTodraw = lastDrawnLine;
            }
        }

        /// <summary>
        /// Uses the bottom of the first cell of the last built row. It falls back to the area's top
        /// when the grid is null or has no rows.
        /// </summary>
        internal int LastRowY
            => Grid?.Rows?.Count > 0
                ? Grid.Rows.LastOrDefault()?.Cells?.FirstOrDefault()?.BottomY ?? Rectangle.Y
                : Rectangle.Y;

        private List<LigneResultat3D> CreateLignesResultats3D()
        {
            List<LigneResultat3D> lignesResultats = new();

            // The four maxima start at 0 and keep the signed value of largest magnitude. The
            // passive ratio starts at double.MaxValue and keeps the smallest. If no phase has
            // data, the maxima stay 0, and with no ratio found the ratio becomes NaN, as for a
            // phase without passive screens.
            double deplacementMaxExtrema = 0;
            double momentMaxExtrema = 0;
            double effortNormalMaxExtrema = 0;
            double effortTranchantMaxExtrema = 0;
            double rapportButeeExtrema = double.MaxValue;

            foreach (KReaBusinessLibrary.Phase phase in _phases)
            {
                // Phases whose 3D results are null or have no data get no row and add nothing to
                // the extrema.
                if (phase.Resultats3D is { HasData: true })
                {
                    LigneResultat3D line = new()
                    {
                        Phase = phase.NomPhasePourOnglet,
                        DeplacementMax = CreateDataFromDouble(GetMaxDeplacement(phase.Resultats3D), EnumDataType.Deplacement, false),
                        MomentMax = CreateDataFromDouble(GetMaxMoment(phase.Resultats3D), EnumDataType.Moment, true),
                        EffortNormalMax = CreateDataFromDouble(GetMaxEffortNormal(phase.Resultats3D), EnumDataType.Effort, false),
                        EffortTranchantMax = CreateDataFromDouble(GetMaxEffortTranchant(phase.Resultats3D), EnumDataType.Effort, false),
                        RapportButee = CreateDataFromDouble(GetRapportButee(phase.Resultats3D), EnumDataType.Unitless, false)
                    };

                    // Calculate max values between linear and volume units
                    deplacementMaxExtrema = CompareAndAssign(deplacementMaxExtrema, line.DeplacementMax.ValueForChartControl);
                    momentMaxExtrema = CompareAndAssign(momentMaxExtrema, line.MomentMax.ValueForChartControl);
                    effortNormalMaxExtrema = CompareAndAssign(effortNormalMaxExtrema, line.EffortNormalMax.ValueForChartControl);
                    effortTranchantMaxExtrema = CompareAndAssign(effortTranchantMaxExtrema, line.EffortTranchantMax.ValueForChartControl);

                    if (rapportButeeExtrema > line.RapportButee.ValueForChartControl)
                        rapportButeeExtrema = line.RapportButee.ValueForChartControl;

                    lignesResultats.Add(line);
                }
            }

            if (rapportButeeExtrema == double.MaxValue)
                rapportButeeExtrema = double.NaN;

            string phaseName = KReaBusinessLibrary.Project.Localizer[$"KReaPrintSynthese.Control.{nameof(MLisbl_KReaPrintSynthese_Str.lblExtrema)}", LocalizedGroup.Printings];
            LigneResultat3D extremePhase = new(phaseName, deplacementMaxExtrema, momentMaxExtrema, effortNormalMaxExtrema, effortTranchantMaxExtrema,
                rapportButeeExtrema);
            // The extrema row is always appended last, even when no phase has data, so the
            // returned list is never empty.
            lignesResultats.Add(extremePhase);

            return lignesResultats;
        }

        private double CompareAndAssign(double maxValue, double currentValue)
        {
            // On equal magnitudes the current extremum is kept. For example, -5 against 3 stays
            // -5, and -5 against -7 becomes -7.
            return Math.Abs(currentValue) > Math.Abs(maxValue) ? currentValue : maxValue;
        }

        internal static Data CreateDataFromDouble(double value, EnumDataType dataType, bool isPerLinearUnit)
        {
            // Values built here carry an empty name. Only the value, the data type and the
            // per-linear-unit flag are set.
            return new Data("", value, dataType, isPerLinearUnit);
        }

        /// <summary>Get the value to be displayed if the value is not already in string format</summary>
        private static string GetFormattedValueForPrinting(Data data)
        {
            // A null or void value, or one with errors, prints as "-".
            if (data is not { IsVoid: false } || data.HasErrors)
                return "-";

            // The stored value is converted through UnitConverter according to its data type
            // before it is formatted.
            double valueInDefineUnit = UnitConverter.Instance.Convert(data.Value, data.DataTypeName);

            // The && binds before ||. Any value of magnitude 9999999 or more goes to scientific
            // notation, but tiny non-zero values do so only for unitless or percentage data. For
            // example, 12345678 prints as 1.2345678E+007.
            if (System.Math.Abs(valueInDefineUnit) >= 9999999 ||
                System.Math.Abs(valueInDefineUnit) < 1e-6 && valueInDefineUnit != 0 && (data.DataTypeName == EnumDataType.Unitless ||
                    data.DataTypeName == EnumDataType.Percentage))
                return valueInDefineUnit.ToString("0.########E+000");

            // Other values are rounded by DataHelper.ScientificRound with 3 and shown with three
            // decimals.
            return DataHelper.ScientificRound(valueInDefineUnit, 3).ToString("0.000");
        }

        private static ResultDataStruct GetMinOrMax(ResultDataStruct data1, ResultDataStruct data2)
        {
            // We take the maximum in regard to the absolute value
            return Math.Abs(data2.Value) > Math.Abs(data1.Value) ? data2 : data1;
        }

        private static double GetMaxDeplacement(Resultats3D resultats)
            => GetMinOrMax(resultats.UMin, resultats.UMax).ValueForChartControl;

        private static double GetMaxMoment(Resultats3D resultats)
            => GetMinOrMax(resultats.MyyMin, resultats.MyyMax).ValueForChartControl;

        private static double GetMaxEffortNormal(Resultats3D resultats)
            => GetMinOrMax(resultats.NyyMin, resultats.NyyMax).ValueForChartControl;

        private static double GetMaxEffortTranchant(Resultats3D resultats)
            => GetMinOrMax(resultats.SyMin, resultats.SyMax).ValueForChartControl;

        private static double GetRapportButee(Resultats3D resultats)
        {
            // A null collection makes the comparison false, so null and empty both give NaN.
            if (resultats.EcransButee?.Count > 0)
            {
                // The ratio for a phase is the smallest value over all its passive screens.
                return resultats.EcransButee.Values.Min();
            }

            return double.NaN;
        }

        /// <summary>This method will take a list of LigneResultat3D and create the grid used for printing,
        /// starting from the given row index</summary>
        private static PrintGrid GetSynthese3DGrid(List<LigneResultat3D> lignesResultats,
            List<IPropertiesToDisplay> propertiesToDisplay, System.Drawing.Point firstPoint, int rowIndex)
        {
            // The header is built from the first row, which sets the column titles and widths from
            // propertiesToDisplay.
            PrintGrid grid = new("SyntheseResultats3D");

            if (lignesResultats.Count == 0) return null;

            grid.CreateEnteteCell(lignesResultats[0], propertiesToDisplay, "SyntheseResultats3D", firstPoint);
            System.Drawing.Point currentPoint = firstPoint;
            if (grid.HeaderCells != null && grid.HeaderCells.Count > 0)
                currentPoint.Y = grid.HeaderCells[0].CellDown.BottomY;

            int rowCount = 0;
            foreach (LigneResultat3D ligneResultat3D in lignesResultats)
            {
                // We skip the previously drawn row
                if (rowCount >= rowIndex)
                {
                    List<Cell> cellules = new();

                    foreach (IPropertiesToDisplay propDisplay in propertiesToDisplay)
                    {
                        string value = GetPropertyValue(ligneResultat3D, propDisplay.Property);

                        Cell cell = new(currentPoint, value, Borders.All, new System.Drawing.Size(propDisplay.Width, propDisplay.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        cellules.Add(cell);

                        // Each new cell starts at the rightmost edge reached so far in the row.
                        currentPoint.X = cellules.Select(c => c.RightX).Max();
                    }

                    // The next row starts below the tallest cell of this one, and X returns to the
                    // left edge.
                    currentPoint.Y = cellules.Select(cell => cell.BottomY).Max();
                    currentPoint.X = firstPoint.X;

                    Row row = new(rowCount, cellules);
                    grid.Rows.Add(row);
                }

                rowCount++;
            }

            return grid;
        }

        private static string GetPropertyValue(LigneResultat3D ligne, string propertyName) => propertyName switch
        {
            nameof(LigneResultat3D.Phase) => ligne.Phase,
            nameof(LigneResultat3D.DeplacementMax) => GetFormattedValueForPrinting(ligne.DeplacementMax),
            nameof(LigneResultat3D.MomentMax) => GetFormattedValueForPrinting(ligne.MomentMax),
            nameof(LigneResultat3D.EffortNormalMax) => GetFormattedValueForPrinting(ligne.EffortNormalMax),
            nameof(LigneResultat3D.EffortTranchantMax) => GetFormattedValueForPrinting(ligne.EffortTranchantMax),
            nameof(LigneResultat3D.RapportButee) => GetFormattedValueForPrinting(ligne.RapportButee),
            _ => "-"
        };
    }
}
