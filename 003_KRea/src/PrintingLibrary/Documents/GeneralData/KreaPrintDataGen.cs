/*
 * Prints a general-data report for one of two screens, over as many pages as it needs. It draws a
 * title block, a general section, a table of soil layers, a table of design values per layer (left
 * out in ELS mode) and a screen section. PrintContent draws one page per call. Flags and resume
 * indices carry over between calls to show which sections remain and which row each table restarts
 * at. Each section draws into DrawArea and then moves its top down past what it used. When a table
 * sets HasMorePages, the sections after it wait for the next call. DoEndPrint restores the
 * starting state.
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
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using LocalizedGroup = KReaBusinessLibrary.Localization.LocalizedGroup;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    /// <summary>
    /// Multi-page report whose progress is held in fields, so one instance prints from start to end
    /// only if the same object gets every page call in order.
    /// </summary>
    internal class KreaPrintDataGen : KReaPrintTemplate
    {
        /// <summary>
        /// Verification mode given at construction; the ELS value turns off the design-values
        /// table.
        /// </summary>
        private readonly EnumTypeAffichage _enumTypeVerification;

        /// <summary>
        /// Section printers are created anew on each page with the DrawArea that remains at that
        /// point.
        /// </summary>
        private GeneralitePrinting _gensPrinting;

        private SoilsPrinting _soilsPrinting;

        private ScreenPrinting _screenPrinting;

        private SoilsDesignValuesPrinting _soilsDesignValuesPrinting;

        /// <summary>
        /// Index of the first soil layer to draw on the next page, taken from the table's
        /// CurrentIndexTodraw when it overflowed.
        /// </summary>
        private int _soilIndex;
        /// <summary>
        /// Resume index for the screen section, handled the same way as the soil index.
        /// </summary>
        private int _sectionIndex;
        private int _soilDesignValuesIndex;
        /// <summary>
        /// Each flag stays true until its section finishes on a page without setting HasMorePages.
        /// </summary>
        private bool _needDisplayGen;
        private bool _needDisplaySoils;
        private bool _needDisplaySoilsDesignValues;
        private bool _needDisplayScreen;
        /// <summary>
        /// Sets the same starting state that DoEndPrint restores, and picks DonneesProjet1 for
        /// Ecran1 and DonneesProjet2 for any other screen.
        /// </summary>
        internal KreaPrintDataGen(EnumEcran currentEcran, EnumTypeAffichage enumTypeVerification)
        {
            _soilIndex = 0;
            _sectionIndex = 0;
            _soilDesignValuesIndex = 0;
            _needDisplayGen = true;
            _needDisplaySoils = true;
            // The design-values table is printed for every verification mode except ELS.
            _needDisplaySoilsDesignValues = enumTypeVerification != EnumTypeAffichage.ELS;
            _needDisplayScreen = true;
            _CurrentEcran = currentEcran;
            DonneesProjet = _CurrentEcran == EnumEcran.Ecran1 ? ActiveProject.DonneesProjet1 : ActiveProject.DonneesProjet2;
            _enumTypeVerification = enumTypeVerification;
        }

        /// <summary>
        /// Left empty because the paging state is set in the constructor and reset in DoEndPrint.
        /// </summary>
        protected override void DoBeginPrint()
        {
        }

        /// <summary>
        /// Resets every index and flag, so a later print of the same instance starts again from the
        /// general section and the first layer.
        /// </summary>
        protected override void DoEndPrint()
        {
            _soilIndex = 0;
            _sectionIndex = 0;
            _soilDesignValuesIndex = 0;
            _needDisplayGen = true;
            _needDisplaySoils = true;
            _needDisplayScreen = true;
            _needDisplaySoilsDesignValues = _enumTypeVerification != EnumTypeAffichage.ELS;
        }

        /// <summary>
        /// Draws one page: the title block, then each pending section in a fixed order. A section
        /// runs only if it is still pending and no earlier section on this page has asked for
        /// another page.
        /// </summary>
        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // The title block is drawn on every page, and DrawArea restarts as the space inside
            // it, so each page begins at the top.
            PrintCartouche(e, Localizer["KreaPrintDataGen.LblTitle"], true);
            DrawArea = CartoucheDrawAera;
            // The general section is printed on the first call only, and its outcome is not
            // checked against HasMorePages.
            if (_needDisplayGen)
            {
                _gensPrinting = new GeneralitePrinting(DrawArea, _enumTypeVerification);
                PrintGen(e);
                // Moves the top down to LastColY and keeps the bottom fixed. For example, with an
                // area at Y=100 and height 900 and LastColY=300, the new area has Y=300 and height
                // 900-300+100=700, so it still ends at 1000.
                DrawArea = new Rectangle(DrawArea.X, _gensPrinting.LastColY, DrawArea.Width, CartoucheDrawAera.Height - _gensPrinting.LastColY + CartoucheDrawAera.Y);
                _needDisplayGen = false;
            }
            if (_needDisplaySoils)
            {
                // Builds the soil table for the space left on this page and resumes at _soilIndex,
                // which is 0 on the first page.
                _soilsPrinting = new SoilsPrinting(DrawArea, DonneesProjet);
                _soilsPrinting.DrawSoil(e, _soilIndex);
                // HasMorePages is set by the table drawing when rows did not fit, or when too little
                // height was left to start the table. Later sections then wait for the next page.
                if (e.HasMorePages)
                {
                    // Stores the next layer to draw. DrawArea falls back to the full inside area,
                    // and the next call resets it again at its start.
                    _soilIndex = _soilsPrinting.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    _needDisplaySoils = false;
                }
                // Moves the top to the last row drawn and keeps the bottom. For example, Y=300,
                // H=700 and LastRowY=550 give Y=550, H=450.
                DrawArea = new Rectangle(DrawArea.X, _soilsPrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_soilsPrinting.LastRowY - DrawArea.Y));
            }
            
            // Runs only once the soil table has finished on this page, so that it starts below the
            // last soil row.
            if (_needDisplaySoilsDesignValues && !e.HasMorePages)
            {
                // Resumes at _soilDesignValuesIndex, the first layer not yet printed in this
                // table.
                _soilsDesignValuesPrinting = new SoilsDesignValuesPrinting(DrawArea, DonneesProjet);
                _soilsDesignValuesPrinting.DrawSoil(e, _soilDesignValuesIndex);
                if (e.HasMorePages)
                {
                    _soilDesignValuesIndex = _soilsDesignValuesPrinting.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    _needDisplaySoilsDesignValues = false;
                }
                DrawArea = new Rectangle(DrawArea.X, _soilsDesignValuesPrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_soilsDesignValuesPrinting.LastRowY - DrawArea.Y));
            }
            // The screen section comes last and waits until both soil tables have finished.
            if (_needDisplayScreen && !e.HasMorePages)
            {
                _screenPrinting = new ScreenPrinting(DrawArea, DonneesProjet);
                // Drawing starts at _sectionIndex, which is 0 until an earlier page overflowed.
                PrintScreen(e, _sectionIndex);
                if (e.HasMorePages)
                {
                    _sectionIndex = _screenPrinting.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    _needDisplayScreen = false;
                }
                // Like the soil tables, but a MarginTop gap is also left below the screen
                // section's last row.
                DrawArea = new Rectangle(DrawArea.X, _screenPrinting.LastRowY + ConfigPrinting.MarginTop, DrawArea.Width, DrawArea.Height - (_screenPrinting.LastRowY + ConfigPrinting.MarginTop - DrawArea.Y));
            }

            // Forces a full garbage collection at the end of every page, including pages that end
            // with HasMorePages set.
            GC.Collect();
        }

        private void PrintScreen(IPrintPageEventArgs e, int sectionIndex)
        {
            _screenPrinting.DrawScreen(e, sectionIndex);
        }

        /// <summary>
        /// Passes the current DrawArea to DrawGeneralite; PrintContent reads LastColY afterwards to
        /// place the next section.
        /// </summary>
        private void PrintGen(IPrintPageEventArgs e)
        {
            _gensPrinting.DrawGeneralite(e, DrawArea);
        }

        /// <summary>
        /// Soil layer table: one row per layer, one column per entry in PropertiesToDisplay, drawn
        /// from a given layer index onward.
        /// </summary>
        private sealed class SoilsPrinting : AElementPrinting
        {
            /// <summary>
            /// Layers are read from DonneesProjet.CouchesSol and printed in the order of that list.
            /// </summary>
            private readonly IReadOnlyList<Soil> _soils;

            internal SoilsPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
            {
                Rectangle = rectangle;
                DonneesProjet = donneesProjet;
                SetPropertiesToDisplay();
                _soils = DonneesProjet.CouchesSol;
                CurrentIndexTodraw = 0;
            }

            /// <summary>
            /// Columns are named by Soil property names through nameof, and GetSoilGrid reads them
            /// by reflection. The name column has its own width and height, and a few columns pass
            /// a specific width.
            /// </summary>
            private void SetPropertiesToDisplay()
            {
                PropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                    new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, nameof(Soil.Nom), true),
                    new PropertiesToDisplay(nameof(Soil.NiveauToitCouche)),
                    new PropertiesToDisplay(nameof(Soil.PoidsVolumiqueHumide)),
                    new PropertiesToDisplay(nameof(Soil.PoidsVolumiqueDejauge)),
                    new PropertiesToDisplay(nameof(Soil.AngleFrottement)),
                    new PropertiesToDisplay(nameof(Soil.Cohesion)),
                    new PropertiesToDisplay(nameof(Soil.IncrementCohesion), ConfigPrinting.DonGenSoilWidthdc),
                    new PropertiesToDisplay(nameof(Soil.CoefficientPousseeTerreRepos)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientPousseeActiveHorizontale)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientPousseePassiveHorizontale)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientDecompression)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientRecompression)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientPousseeAppliqueCohesion)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientButeeAppliqueCohesion)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientReactionHorizontal), ConfigPrinting.DonGenSoilWidthkh),
                    new PropertiesToDisplay(nameof(Soil.IncrementCoefficientReactionHorizontalProf), ConfigPrinting.DonGenSoilWidthdkh),
                    new PropertiesToDisplay(nameof(Soil.ObliquiteContraintePoussee)),
                    new PropertiesToDisplay(nameof(Soil.ObliquiteContrainteButee)),
                    new PropertiesToDisplay(nameof(Soil.CoefficientPousseeMinimale)),
                    new PropertiesToDisplay(nameof(Soil.PressionLimite), ConfigPrinting.DonGenSoilWidthkh)
                };
            }

            /// <summary>
            /// After this call, CurrentIndexTodraw holds the layer PrintContent should resume at if
            /// the page overflowed.
            /// </summary>
            internal void DrawSoil(IPrintPageEventArgs e, int index)
            {
                // When too little height remains, nothing is drawn and the table starts at index
                // on the next page.
                if (Rectangle.Height > MinLenToPrint)
                {
                    CurrentIndexTodraw = index;
                    // DrawTitle draws the table title and returns the space left below it, where
                    // the grid starts.
                    Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeight, Localizer["KreaPrintDataGen.LblTitleSoil"], FontsConfigPrinting.HeaderFont);
                    // GetSoilGrid returns null when there are no layers, and then no table is
                    // drawn.
                    Grid = GetSoilGrid(_soils, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                    if (Grid is null)
                    {
                        return;
                    }
                    ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                    // DrawDatas draws the rows from CurrentIndexTodraw that fit in the remaining
                    // rectangle and reports the index to continue from.
                    ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out var nextIndex);
                    CurrentIndexTodraw = nextIndex;
                }
                else
                {
                    CurrentIndexTodraw = index;
                    e.HasMorePages = true;
                }
            }
            /// <summary>
            /// Builds the header from the first layer, then one row for each layer at or after
            /// soilIndex, stacked below the header. Skipped layers still advance index. For
            /// example, with 5 layers and soilIndex 3, rows 3 and 4 are built and row 3 sits
            /// directly under the header.
            /// </summary>
            private static PrintGrid GetSoilGrid(IReadOnlyList<Soil> soils, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int soilIndex)
            {
                var grid = new PrintGrid(nameof(KreaPrintDataGen));
                var pt = firstPoint;
                var index = 0;
                if (soils is null || soils.Count == 0)
                {
                    return null;
                }
                // The first layer serves as the sample object from which the header cells are
                // built.
                grid.CreateEnteteCell(soils[0], propertiesToDisplay, nameof(KreaPrintDataGen), pt);
                pt = firstPoint;
                // Data rows start at the bottom of the lower cell of the first header column.
                pt.Y = grid.HeaderCells[0].CellDown.BottomY;

                foreach (var soil in soils)
                {
                    if (index >= soilIndex)
                    {
                        var cells = new List<Cell>();
                        foreach (var propertyToDisplay in propertiesToDisplay)
                        {
                            Data data = null;
                            object obj = null;

                            try
                            {
                                // ReSharper disable once PossibleNullReferenceException
                                obj = soil.GetType().GetProperty(propertyToDisplay.Property).GetValue(soil, null);
                                if (obj is Data o)
                                {
                                    data = o;
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionManager.ManageException(ex);
                            }

                            Cell cell;
                            if (DataHelper.IsNullOrVoid(data))
                            {
                                // Here the value read above is shown as text, and the cell is
                                // filled with the layer colour.
                                cell = new Cell(pt,
                                                obj?.ToString() ?? "",
                                                Borders.All,
                                                new Size(propertyToDisplay.Width, propertyToDisplay.Height),
                                                soil.Couleur,
                                                SformatsConfigPrinting.CenterStringFormat,
                                                false,
                                                PensConfigPrinting.FinePen);
                            }
                            else
                            {
                                // A Data value is shown through its DisplayValue, and this Cell
                                // overload takes no layer colour.
                                cell = new Cell(pt, data.DisplayValue, Borders.All, new Size(propertyToDisplay.Width, propertyToDisplay.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            }

                            cells.Add(cell);
                            // The next cell starts at the rightmost edge so far. For example,
                            // cells 80 and 40 wide starting at X=50 place the next cells at 130
                            // and then 170.
                            var xMaxi = cells.Select(d => d.RightX).Max();
                            pt.X = xMaxi;
                        }

                        // The next row starts below the tallest cell of this row, and X goes back
                        // to the left edge.
                        pt.Y = cells.Select(d => d.BottomY).Max();
                        pt.X = firstPoint.X;
                        // A row keeps its layer index, not its position in grid.Rows, so row
                        // numbers match the layers even when the table resumes part-way.
                        var row = new Row(index, cells);
                        grid.Rows.Add(row);
                    }
                    index++;
                }

                return grid;
            }
        }

        /// <summary>
        /// Design-values table: the layer name and behaviour, then two groups of seven design
        /// values read from DesignValues.Miss and DesignValues.Mel. Each group is labelled in a
        /// band above the header. Paging works as in SoilsPrinting.
        /// </summary>
        private sealed class SoilsDesignValuesPrinting : AElementPrinting
        {
            /// <summary>
            /// The same CouchesSol list as the soil table, so both tables have one row per layer in
            /// the same order.
            /// </summary>
            private readonly IReadOnlyList<Soil> _soils;

            internal SoilsDesignValuesPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
            {
                Rectangle = rectangle;
                DonneesProjet = donneesProjet;
                SetPropertiesToDisplay();
                _soils = DonneesProjet.CouchesSol;
                CurrentIndexTodraw = 0;
            }

            private void SetPropertiesToDisplay()
            {
                // This instance is used only to read the unit labels shown in the column headers.
                var soilDesignValuesSet = new SoilDesignValuesSet();

                PropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                    new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, nameof(Soil.Nom), true),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleBehavior"], "", "", n=>n.Behavior.LocalizedString(), ConfigPrinting.DataWidth*2),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.Phi.UnitLabel, n=>n.DesignValues.Miss.Phi),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.C.UnitLabel, n=>n.DesignValues.Miss.C),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.DeltaC.UnitLabel, n=>n.DesignValues.Miss.DeltaC, ConfigPrinting.DonGenSoilWidthdc),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.KaY.UnitLabel, n=>n.DesignValues.Miss.KaY),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.KpY.UnitLabel, n=>n.DesignValues.Miss.KpY),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.Kac.UnitLabel, n=>n.DesignValues.Miss.Kac),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.Kpc.UnitLabel, n=>n.DesignValues.Miss.Kpc),

                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCouchePhi"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.Phi.UnitLabel, n=>n.DesignValues.Mel.Phi),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheC"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.C.UnitLabel, n=>n.DesignValues.Mel.C),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheDc"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.DeltaC.UnitLabel, n=>n.DesignValues.Mel.DeltaC, ConfigPrinting.DonGenSoilWidthdc),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKay"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.KaY.UnitLabel, n=>n.DesignValues.Mel.KaY),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpy"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.KpY.UnitLabel, n=>n.DesignValues.Mel.KpY),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKac"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.Kac.UnitLabel, n=>n.DesignValues.Mel.Kac),
                    new CustomAutoPropertiesToDisplay<Soil>(Localizer["Resultats2DForm.Control.ctlRowLibelleCoucheKpc"] + Localizer["Resultats2DForm.Control.ctlDesignSuffix"], "", soilDesignValuesSet.Kpc.UnitLabel, n=>n.DesignValues.Mel.Kpc)

                };
            }

            /// <summary>
            /// Same flow as SoilsPrinting.DrawSoil, except that the band of group labels is drawn
            /// between the title and the grid.
            /// </summary>
            internal void DrawSoil(IPrintPageEventArgs e, int index)
            {
                if (Rectangle.Height > MinLenToPrint)
                {
                    CurrentIndexTodraw = index;
                    Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeight, Localizer["Resultats2DForm.Control.ctlRowGroupValeursCalculCouches"], FontsConfigPrinting.HeaderFont);

                    // The Miss label is offset past FirstEnteteDataWidth plus two data widths. Its
                    // width is one DonGenSoilWidthdc column plus six data widths, matching one
                    // DeltaC column and six others. For example, with values 100, 40 and 50, it
                    // starts at X+180 and is 290 wide.
                    var groupRectangle = new Rectangle(
                                                       new Point(Rectangle.X + ConfigPrinting.FirstEnteteDataWidth + ConfigPrinting.DataWidth * 2, Rectangle.Y),
                                                       new Size(ConfigPrinting.DonGenSoilWidthdc + ConfigPrinting.DataWidth * 6, ConfigPrinting.DataHeight));
                    ToolsPrinting.DrawString(e, Localizer["EnumTypeResultatELU.MISS", LocalizedGroup.Enums], groupRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, PensConfigPrinting.FinePen);

                    // The Mel label starts where the Miss label ends and has the same width; in
                    // the example above, at X+470.
                    groupRectangle = new Rectangle(
                                                   new Point(Rectangle.X + ConfigPrinting.FirstEnteteDataWidth + ConfigPrinting.DataWidth * 2 + ConfigPrinting.DonGenSoilWidthdc + ConfigPrinting.DataWidth * 6, Rectangle.Y),
                                                   new Size(ConfigPrinting.DonGenSoilWidthdc + ConfigPrinting.DataWidth * 6, ConfigPrinting.DataHeight));
                    ToolsPrinting.DrawString(e, Localizer["EnumTypeResultatELU.MEL", LocalizedGroup.Enums], groupRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.CenterStringFormat, Padding.Empty, PensConfigPrinting.FinePen);

                    // The group labels take one DataHeight, so the grid starts that much lower and
                    // has that much less height.
                    Rectangle = new Rectangle(new Point(Rectangle.X, Rectangle.Y + ConfigPrinting.DataHeight), new Size(Rectangle.Width, Rectangle.Height - ConfigPrinting.DataHeight));

                    Grid = GetSoilGrid(_soils, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                    if (Grid is null)
                    {
                        return;
                    }
                    ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                    ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out var nextIndex);
                    CurrentIndexTodraw = nextIndex;
                }
                else
                {
                    CurrentIndexTodraw = index;
                    e.HasMorePages = true;
                }
            }
            /// <summary>
            /// Same layout as SoilsPrinting.GetSoilGrid, except that the value comes from a getter
            /// for custom columns, and only the first column gets the layer colour.
            /// </summary>
            private static PrintGrid GetSoilGrid(IReadOnlyList<Soil> soils, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int soilIndex)
            {
                var grid = new PrintGrid(nameof(KreaPrintDataGen));
                var pt = firstPoint;
                var index = 0;
                if (soils is null || soils.Count == 0)
                {
                    return null;
                }
                grid.CreateEnteteCell(soils[0], propertiesToDisplay, nameof(KreaPrintDataGen), pt);
                pt = firstPoint;
                pt.Y = grid.HeaderCells[0].CellDown.BottomY;

                foreach (var soil in soils)
                {
                    if (index >= soilIndex)
                    {
                        var cells = new List<Cell>();

                        // Only the first column, the layer name, is filled with the layer colour;
                        // the other text cells get Color.Empty.
                        var isFirst=true;
                        foreach (var propertyToDisplay in propertiesToDisplay)
                        {
                            Data data = null;
                            object obj = null;
                            try
                            {
                                // Custom columns run their lambda on the layer. An exception from
                                // it, such as from a missing DesignValues, is caught below like a
                                // failed reflection lookup.
                                if(propertyToDisplay is CustomAutoPropertiesToDisplay<Soil> customProperty)
                                {
                                    obj=customProperty.GetPropertyValue(soil);
                                }
                                else
                                {
                                    obj = soil.GetType().GetProperty(propertyToDisplay.Property).GetValue(soil, null);
                                }
                                // A getter that returns Data is shown through DisplayValue, and
                                // any other value is shown as text.
                                if (obj is Data o)
                                {
                                    data = o;
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionManager.ManageException(ex);
                            }

                            Cell cell;
                            if (DataHelper.IsNullOrVoid(data))
                            {
                                cell = new Cell(pt,
                                                obj?.ToString()??"",
                                                Borders.All,
                                                new Size(propertyToDisplay.Width, propertyToDisplay.Height),
                                                isFirst? soil.Couleur:Color.Empty,
                                                SformatsConfigPrinting.CenterStringFormat,
                                                false,
                                                PensConfigPrinting.FinePen);
                            }
                            else
                            {
                                cell = new Cell(pt, data.DisplayValue, Borders.All, new Size(propertyToDisplay.Width, propertyToDisplay.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            }

                            cells.Add(cell);
                            var xMaxi = cells.Select(d => d.RightX).Max();
                            pt.X = xMaxi;
                            // Cleared after the first column, so every later cell in the row gets
                            // no fill colour.
                            isFirst = false;
                        }
                        pt.Y = cells.Select(d => d.BottomY).Max();
                        pt.X = firstPoint.X;
                        // Rows keep the layer index as in the soil table, so both tables number
                        // layers the same way when they resume on a new page.
                        var row = new Row(index, cells);
                        grid.Rows.Add(row);
                    }
                    index++;
                }

                return grid;
            }
        }
    }
}
