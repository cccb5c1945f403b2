/*
 * Builds and prints a summary table of 3D results, with one row for each phase that has results
 * and a final extrema row. For each phase it keeps the signed value of largest magnitude for
 * displacement, moment, normal force and shear force, plus the smallest passive-earth ratio. The
 * extrema row makes the same choice across phases. DrawTab recomputes these lines and lays them
 * out as a PrintGrid under a header, starting at a given row index. It then draws the header and
 * rows and stores the row reached in CurrentIndexTodraw, so the table can continue on a later
 * page. Values are converted and formatted as text only when the cells are built.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Resultats.Resultats3D;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Utils;
using KRea.PrintingLibrary.Rendering;
using KRea.PrintingLibrary.Rendering.Grid;
using Data = KReaBusinessLibrary.ConvertibleData.Data;
using EnumDataType = KReaBusinessLibrary.ConvertibleData.EnumDataType;
using UnitConverter = KReaBusinessLibrary.ConvertibleData.UnitConverter;
using DataHelper = KReaBusinessLibrary.ConvertibleData.DataHelper;
using ResultDataStruct = KReaBusinessLibrary.ConvertibleData.ResultDataStruct;

namespace KRea.PrintingLibrary.Components.Synthesis
{
    internal class SynthesePrinting3D : AElementPrinting
    {
        private readonly List<Phase> _phases;
        internal int CurrentColumnIndexTodraw { get; set; }

        internal SynthesePrinting3D(Rectangle rectangle, List<Phase> phases)
        {
            // Content starts MarginTop below the given rectangle. The height loses the same
            // amount, so the bottom edge stays where it was.
            Rectangle = new Rectangle(rectangle.X, rectangle.Y + ConfigPrinting.MarginTop, rectangle.Width, rectangle.Height - ConfigPrinting.MarginTop);
            Grid = new PrintGrid("SyntheseResultats3D");
            _phases = phases;
            CurrentIndexTodraw = 0;
            CurrentColumnIndexTodraw = 0;
            SetPropertiesToDisplay();
        }

        private void SetPropertiesToDisplay()
        {
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            // Column layout: a Phase column 120 wide, then five result columns 140 wide each, so a
            // full row is 820 wide. All cells share the same fixed row height.
            int firstColWidth = 120;

            int colWidth = 140;
            int rowHeight = ConfigPrinting.SyntheseResRowHeight; // hauteur fixe

            // Property names added here must match the cases in GetPropertyValue, which turns each
            // one into cell text.
            PropertiesToDisplay.Add(new PropertiesToDisplay("Phase", firstColWidth, rowHeight, TypCell.Head));

            SetPropertiesElsToDisplay(colWidth, rowHeight);
        }
        
        private void SetPropertiesElsToDisplay(int colWidth, int rowHeight)
        {
            PropertiesToDisplay.Add(new PropertiesToDisplay("DeplacementMax", colWidth, rowHeight, TypCell.Head));
            PropertiesToDisplay.Add(new PropertiesToDisplay("MomentMax", colWidth, rowHeight, TypCell.Head));
            PropertiesToDisplay.Add(new PropertiesToDisplay("EffortNormalMax", colWidth, rowHeight, TypCell.Head));
            PropertiesToDisplay.Add(new PropertiesToDisplay("EffortTranchantMax", colWidth, rowHeight, TypCell.Head));
            PropertiesToDisplay.Add(new PropertiesToDisplay("RapportButee", colWidth, rowHeight, TypCell.Head));
        }
        
        internal void DrawTab(IPrintPageEventArgs e, int rowIndex, int colIndex)
        {
            // With too little room (MinLenToPrint comes from the base class), nothing is drawn and
            // the stored indices keep their previous values.
            if (Rectangle.Height <= MinLenToPrint)
                return;

            // The lines are rebuilt from the phases on every call, so each page reflects the
            // current results.
            var lignesResultats = CreateLignesResultats3D();
            if (lignesResultats.Count == 0)
                return;

            CurrentIndexTodraw = rowIndex;
            CurrentColumnIndexTodraw = colIndex;
            // The grid only holds rows from rowIndex on, placed under a fresh header at the top of
            // Rectangle, so a continuation page repeats the header.
            Grid = GetSynthese3DGrid(
                lignesResultats,
                PropertiesToDisplay,
                new Point(Rectangle.X, Rectangle.Y),
                rowIndex);

            if (Grid != null)
            {
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int rowIndex2, null);
                // This is the row that DrawDatas reached. A caller can pass it back as rowIndex on
                // the next page.
                CurrentIndexTodraw = rowIndex2;
            }
        }

        /// <summary>
        /// Bottom of the last built row, read from its first cell. It falls back to Rectangle.Y
        /// when the grid has no rows.
        /// </summary>
        internal int LastRowY => (Grid?.Rows?.Count > 0)
           ? Grid.Rows.LastOrDefault()?.Cells?.FirstOrDefault()?.BottomY ?? Rectangle.Y
           : Rectangle.Y;

        /// <summary>
        /// Creates the result lines for all phases of the 3D structure.
        /// </summary>
        /// <returns>List of result lines.</returns>
        private List<LigneResultat3D> CreateLignesResultats3D()
        {
            List<LigneResultat3D> listeLignes = new List<LigneResultat3D>();

            var maxDisplacement = 0.0;
            var maxMoment = 0.0;
            var maxNormalForce = 0.0;
            var maxShearForce = 0.0;
            // The ratio keeps the smallest value instead. With no ratio found it becomes NaN, as
            // for a phase without passive-earth screens.
            var minRatioButee = double.MaxValue;

            foreach (Phase phase in _phases)
            {
                // A null Resultats3D and results without data are both skipped. Such phases get no
                // line and do not count toward the extrema.
                if (phase.Resultats3D?.HasData != true)
                    continue;

                // Each result column holds whichever of the phase's min and max envelope values
                // has the larger magnitude, with its sign kept. Only the moment is flagged per
                // linear unit.
                var ligne = new LigneResultat3D
                {
                    Phase = phase.NomPhasePourOnglet,
                    DeplacementMax = CreateDataFromDouble(GetMaxDeplacement(phase.Resultats3D), "", EnumDataType.LinearDisplacement),
                    MomentMax = CreateDataFromDouble(GetMaxMoment(phase.Resultats3D), "", EnumDataType.Moment, true),
                    EffortNormalMax = CreateDataFromDouble(GetMaxEffortNormal(phase.Resultats3D), "", EnumDataType.SurfaceForce),
                    EffortTranchantMax = CreateDataFromDouble(GetMaxEffortTranchant(phase.Resultats3D), "", EnumDataType.SurfaceForce),
                    RapportButee = CreateDataFromDouble(GetRapportButee(phase.Resultats3D), "", EnumDataType.Sans),
                };

                // The extrema keep the signed value of largest magnitude across phases, starting
                // from 0. Moments of -250 and 180 give -250. A NaN never replaces the kept value,
                // because comparisons with NaN are false.
                maxDisplacement = CompareAndAssign(maxDisplacement, ligne.DeplacementMax.ValueForChartControl);
                maxMoment = CompareAndAssign(maxMoment, ligne.MomentMax.ValueForChartControl);
                maxNormalForce = CompareAndAssign(maxNormalForce, ligne.EffortNormalMax.ValueForChartControl);
                maxShearForce = CompareAndAssign(maxShearForce, ligne.EffortTranchantMax.ValueForChartControl);

                // NaN ratios never pass this test, so phases without a ratio are ignored. For
                // example, 1.8, NaN and 1.4 give 1.4.
                if (minRatioButee > ligne.RapportButee.ValueForChartControl)
                {
                    minRatioButee = ligne.RapportButee.ValueForChartControl;
                }

                listeLignes.Add(ligne);
            }

            if (minRatioButee == double.MaxValue)
            {
                minRatioButee = double.NaN;
            }

            var titreExtrema = Project.Localizer["KReaPrintSynthese.Control.lblExtrema", LocalizedGroup.Printing];
            // The extrema line is added last even when no phase had data. The list therefore
            // always holds at least one line, with zeros and NaN in that case.
            var ligneExtrema = new LigneResultat3D(titreExtrema, maxDisplacement, maxMoment, maxNormalForce, maxShearForce, minRatioButee);
            listeLignes.Add(ligneExtrema);

            return listeLignes;
        }

        /// <summary>
        /// Compares two values and assigns the maximum value to the maxValue.
        /// </summary>
        /// <param name="maxValue">The maximum value found so far.</param>
        /// <param name="currentValue">The current value to compare.</param>
        /// <returns>The maximum value after comparison.</returns>
        private double CompareAndAssign(double maxValue, double currentValue)
        {
            // The strict comparison keeps the earlier value when magnitudes are equal. For
            // example, 5 followed by -5 keeps 5.
            if (Math.Abs(currentValue) > Math.Abs(maxValue))
            {
                maxValue = currentValue;
            }

            return maxValue;
        }
        /// <summary>
        /// Create a data from a double value.
        /// </summary>
        internal static Data CreateDataFromDouble(double value, string unit, EnumDataType dataType, bool isPerLinearUnit = false)
        {
            // The Data gets an empty name and the given type. That type later drives the
            // conversion and the format choice in GetFormattedValueForPrinting.
            return new Data("", value, dataType, isPerLinearUnit);
        }

        /// <summary>
        /// Get the formatted value for printing.
        /// </summary>
        private static string GetFormattedValueForPrinting(Data data)
        {
            // Missing, void or erroneous data prints as a dash.
            if (data is null || data.IsVoid || data.HasErrors)
            {
                return "-";
            }

            // The value is converted according to its data type before any size test, so the
            // thresholds below apply to the displayed number.
            double convertedTempValue = UnitConverter.Instance.Convert(data.Value, data.DataTypeName);

            // Very large values of any type use scientific notation, as do tiny non-zero
            // dimensionless or strain values. For example, 12345678 prints as 1.2345678E+007, with
            // the decimal separator of the current culture.
            if (Math.Abs(convertedTempValue) >= 9.999999e+06 || (Math.Abs(convertedTempValue) < 1e-6 && convertedTempValue != 0 && (data.DataTypeName == EnumDataType.Sans || data.DataTypeName == EnumDataType.LinearStrain)))
            {
                return convertedTempValue.ToString("0.########E+000");
            }
            else
            {
                // All other values go through ScientificRound with 3 and are shown with exactly
                // three decimals. For example, 2.5 prints as 2.500.
                return DataHelper.ScientificRound(convertedTempValue, 3).ToString("0.000");
            }
        }

        /// <summary>
        /// Get the maximum or minimum value between two ResultDataStruct.
        /// </summary>
        private static ResultDataStruct GetMinOrMax(ResultDataStruct data1, ResultDataStruct data2)
        {
            // Ties go to data1, so callers that pass (Min, Max) get the Min. UMin -12 with UMax 8
            // gives -12, and -8 with 8 gives -8.
            return (Math.Abs(data2.Value) > Math.Abs(data1.Value)) ? data2 : data1;
        }

        /// <summary>
        /// Gets the value of the maximized displacement.
        /// </summary>
        /// <param name="resultats">Results data.</param>
        /// <returns>The value of the maximized displacement.</returns>
        private static double GetMaxDeplacement(Resultats3D resultats)
        {
            return GetMinOrMax(resultats.UMin, resultats.UMax).ValueForChartControl;
        }

        /// <summary>
        /// Gets the value of the maximized moment.
        /// </summary>
        /// <param name="resultats">Results data.</param>
        /// <returns>The value of the maximized moment.</returns>
        private static double GetMaxMoment(Resultats3D resultats)
        {
            return GetMinOrMax(resultats.MyyMin, resultats.MyyMax).ValueForChartControl;
        }

        /// <summary>
        /// Gets the value of the maximized normal force.
        /// </summary>
        /// <param name="resultats">Results data.</param>
        /// <returns>The value of the maximized normal force.</returns>
        private static double GetMaxEffortNormal(Resultats3D resultats)
        {
            return GetMinOrMax(resultats.NyyMin, resultats.NyyMax).ValueForChartControl;
        }

        /// <summary>
        /// Gets the value of the maximized shear force.
        /// </summary>
        /// <param name="resultats">Results data.</param>
        /// <returns>The value of the maximized shear force.</returns>
        private static double GetMaxEffortTranchant(Resultats3D resultats)
        {
            return GetMinOrMax(resultats.SyMin, resultats.SyMax).ValueForChartControl;
        }

        /// <summary>
        /// Gets the minimum butee ("Rapport à la butée")
        /// </summary>
        /// <param name="resultats">Results data.</param>
        /// <returns>The minimum ratio, or NaN when there is none.</returns>
        private static double GetRapportButee(Resultats3D resultats)
        {
            if (resultats.EcransButee?.Count > 0)
            {
                // This is the smallest ratio over all passive-earth screens of the phase.
                return resultats.EcransButee.Values.Min();
            }
            else
            {
                return double.NaN;
            }
        }

        private static PrintGrid GetSynthese3DGrid(List<LigneResultat3D> lignesResultats, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int rowIndex)
        {
            PrintGrid printingGrid = new("SyntheseResultats3D");
            // Only an empty list yields null. DrawTab already returns before calling in that case.
            if (lignesResultats.Count == 0) return null;

            // Header cells are built at firstPoint from the first line and the column properties.
            printingGrid.CreateEnteteCell(lignesResultats[0], propertiesToDisplay, "SyntheseResultats3D", firstPoint);

            Point point = firstPoint;
            if (printingGrid.HeaderCells != null && printingGrid.HeaderCells.Count > 0)
            {
                // Rows start under the header's lower cell (CellDown). Without header cells they
                // start at firstPoint.
                point.Y = printingGrid.HeaderCells[0].CellDown.BottomY;
            }

            int num = 0;
            foreach (var lignesResultat in lignesResultats)
            {
                // Lines before rowIndex are skipped but still counted, so each Row keeps its
                // absolute index. With 4 lines and rowIndex 2, rows 2 and 3 are built, and row 2
                // sits right under the header.
                if (num >= rowIndex)
                {
                    var cells = new List<Cell>();
                    foreach (IPropertiesToDisplay item in propertiesToDisplay)
                    {
                        string propertyValue = GetPropertyValue(lignesResultat, item.Property);

                        var cell = new Cell(point, propertyValue, Borders.All, new Size(item.Width, item.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                        cells.Add(cell);
                        // The next cell starts at the furthest right edge reached so far in this
                        // row.
                        point.X = cells.Select(c => c.RightX).Max();
                    }
                    // The next row starts below the tallest cell of this row, back at the left
                    // edge.
                    point.Y = cells.Select(c => c.BottomY).Max();
                    point.X = firstPoint.X;

                    var row = new Row(num, cells);
                    printingGrid.Rows.Add(row);
                }
                num++;
            }
            return printingGrid;
        }

        private static string GetPropertyValue(LigneResultat3D ligne, string propertyName)
        {
            // Unknown property names give a dash instead of failing.
            return propertyName switch
            {
                "Phase" => ligne.Phase,
                "DeplacementMax" => GetFormattedValueForPrinting(ligne.DeplacementMax),
                "MomentMax" => GetFormattedValueForPrinting(ligne.MomentMax),
                "EffortNormalMax" => GetFormattedValueForPrinting(ligne.EffortNormalMax),
                "EffortTranchantMax" => GetFormattedValueForPrinting(ligne.EffortTranchantMax),
                "RapportButee" => GetFormattedValueForPrinting(ligne.RapportButee),
                _ => "-"
            };
        }
    }
}
