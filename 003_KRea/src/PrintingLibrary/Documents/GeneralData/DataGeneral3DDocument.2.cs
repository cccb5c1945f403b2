/*
 * Lays out a general-data print document for a 3D project over one or more pages: a general
 * structure block, a table of soil layers and a table of structure sections, printed in that
 * order. The print framework calls PrintContent once per page. The three _needDisplay flags and
 * the two row indices carry progress between those calls, and DoEndPrint restores them so the
 * document can be printed again. Each block draws into DrawArea and then narrows it to the space
 * below what it drew, so the next block starts underneath. The nested SoilsPrinting builds the
 * soil grid by reading each listed property from every soil by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.GeneralData;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KRea.PrintingLibrary.Utils;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    /// <summary>
    /// PrintContent recreates the printing helpers on every call with the current DrawArea, so the
    /// helpers hold no progress themselves; only the index and flag fields below survive from one
    /// page to the next.
    /// </summary>
    internal class DataGeneral3DDocument : KReaPrintTemplate
    {
        private Generalite3DPrinting? _structure3DGeneralPrinting;
        private SoilsPrinting? _soilsPrinting;
        private Structure3DPrinting? _structure3DSectionsPrinting;
        private readonly EnumTypeAffichage _enumTypeVerification;

        /// <summary>
        /// Index of the first soil row still to print; it is taken from
        /// SoilsPrinting.CurrentIndexTodraw when the soil table overflows a page.
        /// </summary>
        private int _soilIndex;
        /// <summary>
        /// Same role as _soilIndex, for the structure sections table.
        /// </summary>
        private int _sectionIndex;
        private bool _needDisplayStructure3DGeneral;
        private bool _needDisplayStructure3DSections;
        private bool _needDisplaySoils;

        /// <summary>
        /// Sets the same starting state that DoEndPrint leaves behind, so the first print and any
        /// later one begin alike.
        /// </summary>
        internal DataGeneral3DDocument(EnumTypeAffichage enumTypeVerification)
        {
            // Current index
            _soilIndex = 0;
            _sectionIndex = 0;
            _needDisplayStructure3DGeneral = true;
            _needDisplayStructure3DSections = true;
            _needDisplaySoils = true;

            _enumTypeVerification = enumTypeVerification;
        }

        protected override void DoBeginPrint()
        {
        }

        protected override void DoEndPrint()
        {
            _soilIndex = 0;
            _sectionIndex = 0;
            _needDisplayStructure3DGeneral = true;
            _needDisplayStructure3DSections = true;
            _needDisplaySoils = true;
        }

        /// <summary>
        /// The general block is drawn only on the first page. The soil table then continues from
        /// _soilIndex. While the soil table overflows, the sections table is skipped because
        /// _needDisplaySoils is still true, so the sections start only after the last soil, on the
        /// same page if space remains.
        /// </summary>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // In considering the cartouche is displayed in first
            printCartouche(e, Project.Localizer["DataGeneral3DDocument.LblTitle", LocalizedGroup.ExportData]);
            DrawArea = CartoucheDrawAera;

            if (_needDisplayStructure3DGeneral)
            {
                // The general block's flag is cleared right after it is drawn, whatever space it
                // used, so this block is drawn only once and never continued on a later page.
                _structure3DGeneralPrinting = new Generalite3DPrinting(DrawArea, _enumTypeVerification, Project.ActiveProject!.Structure3D);
                // After drawing, DrawArea moves to LastColY and keeps the cartouche area's bottom:
                // with Y 100, height 600 and LastColY 250, it becomes Y 250, height 450.
                PrintStructure3DGeneral(e);

                // Search in first free space to automatically manage yposition of the following table
                DrawArea = new Rectangle(
                    DrawArea.X,
                    _structure3DGeneralPrinting.LastColY,
                    DrawArea.Width,
                    CartoucheDrawAera.Height - _structure3DGeneralPrinting.LastColY + CartoucheDrawAera.Y);

                _needDisplayStructure3DGeneral = false;
            }

            if (_needDisplaySoils)
            {
                // The helper is built from the current DrawArea, which is the full cartouche area
                // on any page after the first, and drawing resumes at _soilIndex.
                _soilsPrinting = new SoilsPrinting(DrawArea, Project.ActiveProject!.DonneesProjet1);
                _soilsPrinting.DrawSoil(e, _soilIndex);
                // HasMorePages set by DrawSoil means the table did not fit; the next row index is
                // kept and the flag stays set, so the next page resumes at that row.
                if (e.HasMorePages)
                {
                    _soilIndex = _soilsPrinting.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    // When the table is finished, DrawArea shrinks to the space below the last row
                    // and keeps its bottom edge: Y 250, height 450 and LastRowY 400 give Y 400,
                    // height 300.
                    _needDisplaySoils = false;

                    // Search in first free space to automatically manage yposition of the following table
                    DrawArea = new Rectangle(
                        DrawArea.X,
                        _soilsPrinting.LastRowY,
                        DrawArea.Width,
                        DrawArea.Height - (_soilsPrinting.LastRowY - DrawArea.Y));
                }
            }

            // Sections 3D
            if (!_needDisplaySoils && _needDisplayStructure3DSections && Project.ActiveProject!.Structure3D.Sections?.Count > 0)
            {
                // Runs only after all soils are printed and when the structure has at least one
                // section; a null or empty Sections leaves the flag set until DoEndPrint resets
                // it.
                _structure3DSectionsPrinting = new Structure3DPrinting(DrawArea, _enumTypeVerification, Project.ActiveProject!.Structure3D);
                _structure3DSectionsPrinting.DrawStructureSections(e, _sectionIndex);
                // Same paging scheme as the soil table: resume at _sectionIndex on the next page,
                // or clear the flag and move DrawArea below the last row.
                if (e.HasMorePages)
                {
                    _sectionIndex = _structure3DSectionsPrinting.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    _needDisplayStructure3DSections = false;

                    // Search in first free space to automatically manage yposition of the following table
                    DrawArea = new Rectangle(
                        DrawArea.X,
                        _structure3DSectionsPrinting.LastRowY,
                        DrawArea.Width,
                        DrawArea.Height - (_structure3DSectionsPrinting.LastRowY - DrawArea.Y));
                }
            }

            // A full garbage collection is forced after every page.
            GC.Collect();
        }

        /// <summary>
        /// Relies on PrintContent having just created _structure3DGeneralPrinting; when it is null,
        /// nothing is drawn.
        /// </summary>
        private void PrintStructure3DGeneral(IPrintPageEventArgs e)
        {
            _structure3DGeneralPrinting?.DrawGeneralite3D(e, DrawArea);
        }

        /// <summary>
        /// Prints the soil layers as a grid with one row per soil and one column per entry of
        /// PropertiesToDisplay, resuming at a given row on later pages.
        /// </summary>
        private sealed class SoilsPrinting : AElementPrinting
        {
            private readonly IReadOnlyList<Soil?>? _soils;

            /// <summary>
            /// CurrentIndexTodraw starts at 0 here, and DrawSoil then overwrites it with the index
            /// it is given.
            /// </summary>
            internal SoilsPrinting(Rectangle rectangle, DonneesProjet? donneesProjet)
            {
                Rectangle = rectangle;
                DonneesProjet = donneesProjet;
                SetPropertiesToDisplay();
                _soils = DonneesProjet!.CouchesSol;
                CurrentIndexTodraw = 0;
            }

            /// <summary>
            /// Columns appear left to right in this list's order. Each string is a Soil property
            /// name that GetSoilGrid reads by reflection, and the header cells are built from the
            /// same list. Only some entries pass explicit sizes; the rest take whatever the
            /// two-argument constructor gives.
            /// </summary>
            private void SetPropertiesToDisplay()
            {
                PropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                    new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, "Nom", true, false, TypCell.unique),
                    new PropertiesToDisplay("NiveauToitCouche", TypCell.unique),
                    new PropertiesToDisplay("PoidsVolumiqueHumide", TypCell.unique),
                    new PropertiesToDisplay("PoidsVolumiqueDejauge", TypCell.unique),
                    new PropertiesToDisplay("AngleFrottement", TypCell.unique),
                    new PropertiesToDisplay("Cohesion", TypCell.unique),
                    new PropertiesToDisplay("IncrementCohesion", ConfigPrinting.DonGenSoilWidthdc, TypCell.unique),
                    new PropertiesToDisplay("CoefficientPousseeTerreRepos", TypCell.unique),
                    new PropertiesToDisplay("CoefficientPousseeActiveHorizontale", TypCell.unique),
                    new PropertiesToDisplay("CoefficientPousseePassiveHorizontale", TypCell.unique),
                    new PropertiesToDisplay("CoefficientDecompression", TypCell.unique),
                    new PropertiesToDisplay("CoefficientRecompression", TypCell.unique),
                    new PropertiesToDisplay("CoefficientPousseeAppliqueCohesion", TypCell.unique),
                    new PropertiesToDisplay("CoefficientButeeAppliqueCohesion", TypCell.unique),
                    new PropertiesToDisplay("CoefficientReactionHorizontal", ConfigPrinting.DonGenSoilWidthkh, TypCell.unique),
                    new PropertiesToDisplay("IncrementCoefficientReactionHorizontalProf", ConfigPrinting.DonGenSoilWidthdkh, TypCell.unique),
                    new PropertiesToDisplay("ObliquiteContraintePoussee", TypCell.unique),
                    new PropertiesToDisplay("ObliquiteContrainteButee", TypCell.unique),
                    new PropertiesToDisplay("CoefficientPousseeMinimale", TypCell.unique),
                    new PropertiesToDisplay("PressionLimite", ConfigPrinting.DonGenSoilWidthkh, TypCell.unique),
                };
            }

            /// <summary>
            /// Draws nothing when the remaining height is below MinLenToPrint. CurrentIndexTodraw
            /// is then set to the given index and another page is requested.
            /// </summary>
            internal void DrawSoil(IPrintPageEventArgs e, int index)
            {
                // If this check fails, nothing is drawn and another page is requested so the
                // table starts there.
                CurrentIndexTodraw = index;
                if (Rectangle.Height > MinLenToPrint)
                {
                    // The title is drawn first, and Rectangle is replaced with the rectangle
                    // DrawTitle returns; the grid then starts at that rectangle's corner.
                    Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeight,
                        Project.Localizer["KreaPrintDataGen.LblTitleSoil", LocalizedGroup.ExportData],
                        FontsConfigPrinting.HeaderFont, Padding.Empty);

                    Grid = GetSoilGrid(_soils, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                    // With no soils, nothing is drawn after the title, HasMorePages is left
                    // untouched and CurrentIndexTodraw stays at the given index.
                    if (Grid is null)
                        return;
                    ToolsPrinting.DrawEnteteCell(e, Grid!.HeaderCells);
                    // DrawDatas draws rows starting at CurrentIndexTodraw and reports through
                    // index0 the index to resume from, which the caller reads only when
                    // HasMorePages is set.
                    ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int index0);
                    CurrentIndexTodraw = index0;
                }
                else
                {
                    e.HasMorePages = true;
                }
            }

            /// <summary>
            /// Builds the header cells plus one row per soil from soilIndex to the end of the list,
            /// and returns null for a null or empty list. Rows are not cut to the page height here.
            /// </summary>
            private static PrintGrid? GetSoilGrid(IReadOnlyList<Soil?>? soils, List<IPropertiesToDisplay> propertiesToDisplay,
                Point firstPoint, int soilIndex)
            {
                var grid = new PrintGrid("KreaPrintDataGen");
                var currentPoint = firstPoint;

                int rowIndex = 0;

                if (soils is null || soils.Count == 0)
                {
                    return null;
                }

                // Header labels and sizes come from the first soil in the list, even when the rows
                // start at a later index.
                grid.CreateEnteteCell(soils[0]!, propertiesToDisplay, "KreaPrintDataGen", currentPoint);

                // New entete line
                currentPoint = firstPoint;
                // The first row is placed right under the bottom of the first header cell's
                // CellDown.
                currentPoint.Y = grid.HeaderCells[0].CellDown!.BottomY;

                foreach (var soil in soils)
                {
                    // Earlier soils are skipped but still counted, so each row keeps its position
                    // in the list: with soilIndex 3, soils 0 to 2 give no row, and the first row
                    // built is Row 3, placed directly under the header.
                    if (rowIndex >= soilIndex)
                    {

                        var cells = new List<Cell>();
                        foreach (var propr in propertiesToDisplay)
                        {
                            Data? data = null;
                            object? value = null;
                            try
                            {
                                // A name that Soil has no property for gives a null value and so
                                // an empty cell text; a property whose value is a Data is shown
                                // through its DisplayValue.
                                value = soil?.GetType().GetProperty(propr.Property)?.GetValue(soil, null);
                                if (value is Data dataProperty)
                                    data = dataProperty;
                            }
                            catch (Exception ex)
                            {
                                // A failure while reading a property is logged, and the cell is
                                // then left empty.
                                ExceptionManager.ManageException(ex);
                            }

                            Cell cell;
                            // Values that are not Data, and Data values that
                            // DataHelper.IsNullOrVoid rejects, are shown with their ToString text
                            // through the overload that also takes the soil's Couleur.
                            if (DataHelper.IsNullOrVoid(data))
                                cell = new Cell(currentPoint,
                                    value?.ToString()!,
                                    Borders.All,
                                    new Size(propr.Width, propr.Height),
                                    soil.Couleur,
                                    SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                            else
                                cell = new Cell(currentPoint, data.DisplayValue, 
                                    Borders.All, new Size(propr.Width, propr.Height),
                                    SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);

                            cells.Add(cell);
                            // Each next cell starts at the rightmost edge reached so far, so the
                            // columns sit side by side with no gap.
                            var newPointX = cells.Select(d => d.RightX).Max();
                            currentPoint.X = newPointX;
                        }
                        // The next row starts below the tallest cell of this row and goes back to
                        // the left edge.
                        currentPoint.Y = cells.Select(d => d.BottomY).Max();
                        currentPoint.X = firstPoint.X;
                        var row = new Row(rowIndex, cells);
                        grid.Rows.Add(row);
                    }
                    ++rowIndex;
                }

                return grid;
            }
        }
    }
}
