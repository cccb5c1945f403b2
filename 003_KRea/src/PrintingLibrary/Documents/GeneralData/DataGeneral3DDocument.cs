/*
 * Prints the general 3D data report over as many pages as it needs: a general 3D block, then a
 * soils part made of a main table and an advanced 3D table, then the structure's 3D sections when
 * there are any. PrintContent runs once per page and draws these parts in that order. Each part
 * shrinks the free area to what lies below it. A part that overflows sets HasMorePages and stores
 * its resume index in the document's fields, so the next call continues from there. DoEndPrint
 * resets that progress, and SoilsPrinting builds soil grids by reading properties through
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Components.GeneralData;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    internal class DataGeneral3DDocument : KReaPrintTemplate
    {
        #region Fields

        private Generalite3DPrinting _structure3DGeneralPrinting;
        private Structure3DPrinting _structure3DSectionsPrinting;
        private SoilsPrinting _soilsPrinting;

        /// <summary>
        /// Resume points kept between pages: _soilIndex is the next row of the main soil table and
        /// _sectionIndex the next structure section. _soilAdvancedIndex stays null while the main
        /// table is unfinished and then holds the next row of the advanced table.
        /// </summary>
        int _soilIndex = 0;
        int _sectionIndex = 0;
        int? _soilAdvancedIndex = null;

        /// <summary>
        /// Each flag is cleared once its part has been fully printed, so later pages skip that
        /// part.
        /// </summary>
        bool _needDisplayStructure3DGeneral = true;
        bool _needDisplayStructure3DSections = true;
        bool _needDisplaySoils = true;

        /// <summary>
        /// Passed on to Structure3DPrinting when the sections are drawn.
        /// </summary>
        private readonly EnumTypeAffichage _enumTypeVerification;

        #endregion


        #region Constructors

        internal DataGeneral3DDocument(EnumTypeAffichage enumTypeVerification)
        {
            _enumTypeVerification = enumTypeVerification;
        }

        #endregion


        #region Protected Methods From KReaPrintTemplate

        protected override void DoBeginPrint()
        {
        }

        #region DoEndPrint

        /// <summary>
        /// Restores the first-page state, so a later print run starts again with the general block
        /// and the first soil and section.
        /// </summary>
        protected override void DoEndPrint()
        {
            _soilIndex = 0;
            _sectionIndex = 0;
            _soilAdvancedIndex = null;

            _needDisplayStructure3DGeneral = true;
            _needDisplayStructure3DSections = true;
            _needDisplaySoils = true;
        }

        #endregion

        #region PrintContent

        protected override void PrintContent(IPrintPageEventArgs e)
        {
            // Every page gets the cartouche, and all content is then drawn inside the cartouche's
            // drawing area.
            PrintCartouche(e, Project.Localizer["DataGeneral3DDocument.LblTitle", KReaBusinessLibrary.Localization.LocalizedGroup.DataGeneralPrinting], false, true);
            DrawArea = CartoucheDrawAera;

            if (_needDisplayStructure3DGeneral)
            {
                // The general block is drawn only on the first page, because the flag is cleared
                // right after.
                _structure3DGeneralPrinting = new Generalite3DPrinting(DrawArea);
                PrintStructure3DGeneral(e);

                // The free area starts at the general block's LastColY and keeps the cartouche's
                // bottom. For example, a cartouche at Y 100 with height 900 and a LastColY of 300
                // gives height 900 - 300 + 100 = 700, still ending at 1000.
                DrawArea = new Rectangle(DrawArea.X, _structure3DGeneralPrinting.LastColY, DrawArea.Width, CartoucheDrawAera.Height - _structure3DGeneralPrinting.LastColY + CartoucheDrawAera.Y);

                _needDisplayStructure3DGeneral = false;
            }
            if (_needDisplaySoils)
            {
                // A fresh SoilsPrinting is built on each page, so its progress lives only in the
                // document's fields. AdvancedIndexTodraw must be set before DrawSoil, because it
                // decides which soil table is resumed.
                _soilsPrinting = new SoilsPrinting(DrawArea, MainForm.ActiveProject.DonneesProjet1);

                _soilsPrinting.AdvancedIndexTodraw = _soilAdvancedIndex;
                _soilsPrinting.DrawSoil(e, _soilIndex);

                // On overflow the resume points are saved for the next page, and the full
                // cartouche area is kept for that page.
                if (e.HasMorePages)
                {
                    _soilIndex = _soilsPrinting.CurrentIndexTodraw;
                    _soilAdvancedIndex = _soilsPrinting.AdvancedIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    _needDisplaySoils = false;
                    // Once the soils are finished, the remaining area starts at their last row and
                    // keeps the same bottom.
                    DrawArea = new Rectangle(DrawArea.X, _soilsPrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_soilsPrinting.LastRowY - DrawArea.Y));
                }
            }
            // Sections are only started after the soils are done. A page on which the soils
            // overflow therefore never shows sections. A null or empty Sections list skips this
            // part entirely.
            if (!_needDisplaySoils && _needDisplayStructure3DSections && MainForm.ActiveProject.Structure3D.Sections?.Count > 0)
            {
                _structure3DSectionsPrinting = new Structure3DPrinting(DrawArea, _enumTypeVerification, MainForm.ActiveProject.Structure3D);
                _structure3DSectionsPrinting.DrawStructureSections(e, _sectionIndex);
                
                if (e.HasMorePages)
                {
                    _sectionIndex = _structure3DSectionsPrinting.CurrentIndexTodraw;
                    DrawArea = CartoucheDrawAera;
                }
                else
                {
                    _needDisplayStructure3DSections = false;
                    // Same shrink as for the soils, leaving the space under the last section row.
                    DrawArea = new Rectangle(DrawArea.X, _structure3DSectionsPrinting.LastRowY, DrawArea.Width, DrawArea.Height - (_structure3DSectionsPrinting.LastRowY - DrawArea.Y));
                }
            }
            // Forces a garbage collection at the end of every page.
            GC.Collect();
        }
        #endregion

        #endregion

        #region Private Methods

        private void PrintStructure3DGeneral(IPrintPageEventArgs e)
        {
            _structure3DGeneralPrinting.DrawGeneralite3D(e);
        }

        #endregion

        #region Internal classes

        /// <summary>
        /// Draws the soil layers of the project data as two tables under one title. The main table
        /// is drawn first, then the advanced 3D table, and either one can be split across pages.
        /// </summary>
        private sealed class SoilsPrinting : AElementPrinting
        {
            #region Fields

            private readonly IReadOnlyList<Soil> _soils;

            private List<IPropertiesToDisplay> _mainPropertiesToDisplay;
            private List<IPropertiesToDisplay> _advanced3DPropertiesToDisplay;

            /// <summary>
            /// Null means the main table is not finished yet. Any value is the advanced table row
            /// to resume from.
            /// </summary>
            internal int? AdvancedIndexTodraw { get; set; }
            #endregion

            #region Constructors

            internal SoilsPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
            {
                Rectangle = rectangle;
                DonneesProjet = donneesProjet;

                SetPropertiesToDisplay();

                _soils = DonneesProjet.CouchesSol;
                CurrentIndexTodraw = 0;
            }

            /// <summary>
            /// Both column lists begin with the "Nom" column, so each advanced row still names its
            /// soil. Some columns get explicit widths, while the others use the PropertiesToDisplay
            /// defaults.
            /// </summary>
            private void SetPropertiesToDisplay()
            {
                _mainPropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                    new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, "Nom", true, false),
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
                    new PropertiesToDisplay(nameof(Soil.PressionLimite), ConfigPrinting.DonGenSoilWidthkh),
                };

                _advanced3DPropertiesToDisplay = new List<IPropertiesToDisplay>
                {
                    new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, "Nom", true, false),
                    new PropertiesToDisplay(nameof(Soil.CoefficientReactionVertical), ConfigPrinting.DonGenSoilWidthkh),
                    new PropertiesToDisplay(nameof(Soil.PressionLimiteVerticale), ConfigPrinting.DonGenSoilWidthkh),
                    new PropertiesToDisplay(nameof(Soil.RaideurPointe), ConfigPrinting.DonGenSoilWidthkh),
                    new PropertiesToDisplay(nameof(Soil.ChargeLimitePointe), ConfigPrinting.DonGenSoilWidthkh),
                    new PropertiesToDisplay(nameof(Soil.DecollementPiedInterdit), ConfigPrinting.DonGenSoilWidthDecollement),
                };

                PropertiesToDisplay = _mainPropertiesToDisplay;
            }
            #endregion

            #region Internal Drawing Method

            internal void DrawSoil(IPrintPageEventArgs e, int index)
            {
                // With too little height left, nothing is drawn and the soils are pushed to the
                // next page.
                if (Rectangle.Height <= MinLenToPrint)
                {
                    e.HasMorePages = true;
                    return;
                }
                CurrentIndexTodraw = index;

                // The soil title is drawn on every page that shows soils. The rectangle returned
                // by DrawTitle becomes the area for the tables.
                Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeight, Project.Localizer["KreaPrintDataGen.LblTitleSoil", KReaBusinessLibrary.Localization.LocalizedGroup.DataGeneralPrinting], FontsConfigPrinting.HeaderFont, System.Windows.Forms.Padding.Empty);

                // The main table is drawn only while AdvancedIndexTodraw is null, that is until it
                // has been fully printed.
                if (AdvancedIndexTodraw == null)
                {
                    var internalIndex = CurrentIndexTodraw;
                    DrawSoilTable(e, _mainPropertiesToDisplay, ref internalIndex);
                    CurrentIndexTodraw = internalIndex;

                    // Returning here leaves AdvancedIndexTodraw null, so the next page resumes the
                    // main table at CurrentIndexTodraw.
                    if (e.HasMorePages)
                    {
                        return;
                    }

                    // The advanced table starts one title height below the main table's last row
                    // and keeps the same bottom.
                    Rectangle = new Rectangle(Rectangle.X, LastRowY + ConfigPrinting.TitleTabHeight, Rectangle.Width, Rectangle.Bottom - (LastRowY + ConfigPrinting.TitleTabHeight));
                }

                // The advanced table lists every soil from the first one, resuming where a previous
                // page stopped.
                var internalIndex3D = AdvancedIndexTodraw ?? 0;
                DrawSoilTable(e, _advanced3DPropertiesToDisplay, ref internalIndex3D);
                // After this the index is non-null, so later pages skip the main table and
                // continue only the advanced one.
                AdvancedIndexTodraw = internalIndex3D;
            }

            private void DrawSoilTable(IPrintPageEventArgs e, List<IPropertiesToDisplay> propertiesToDisplay, ref int index)
            {
                // The grid is laid out from the top-left of the current rectangle and holds only
                // the soils from index onwards.
                Grid = GetSoilGrid(_soils, propertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);

                // Without soils there is no grid, so nothing is drawn and index is left as it was.
                if (Grid == null)
                {
                    return;
                }

                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);

                // DrawDatas reports through newIndex where drawing stopped. Passing index by ref
                // hands this resume point back to DrawSoil.
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, index, out var newIndex);
                index = newIndex;
            }

            #endregion

            #region Private Drawing Methods

            private static PrintGrid GetSoilGrid(IReadOnlyList<Soil> soils, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int soilIndex)
            {
                if (soils == null || soils.Count == 0)
                {
                    return null;
                }

                var structure = new PrintGrid("KreaPrintDataGen");

                var point = firstPoint;
                // The header is built from the first soil and the column list. It depends only on
                // the column list, not on which soils follow.
                structure.CreateEnteteCell(soils[0], propertiesToDisplay, "KreaPrintDataGen", point);

                point = firstPoint;
                // Data rows start under the bottom of the first header cell's CellDown.
                point.Y = structure.HeaderCells[0].CellDown.BottomY;

                var index = 0;
                foreach (var soil in soils)
                {
                    // Soils before soilIndex are skipped but still counted. With five soils and
                    // soilIndex 3, only rows 3 and 4 are built, and they keep those numbers.
                    if (index < soilIndex)
                    {
                        index++;
                        continue;
                    }

                    var temporaryCells = new List<Cell>();
                    foreach (var propertyToDisplay in propertiesToDisplay)
                    {
                        Data data = null;
                        object obj = null;
                        // A property missing on Soil leaves obj null. A failure while reading it
                        // is handed to ExceptionManager, and the cell is still created with
                        // whatever text remains.
                        try
                        {
                            var propInfo = soil.GetType().GetProperty(propertyToDisplay.Property);
                            if (propInfo != null)
                            {
                                obj = propInfo.GetValue(soil, null);
                                if (obj is Data d)
                                {
                                    data = d;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ExceptionManager.ManageException(ex);
                        }
                        string text;
                        // Values that are not a usable Data are shown as text instead. A bool
                        // becomes the localized True or False, anything else uses ToString, and
                        // null becomes an empty string.
                        if (DataHelper.IsNullOrVoid(data))
                        {
                            if (obj is bool b)
                            {
                                text = b ? Project.Localizer["KreaPrintDataGen.True", KReaBusinessLibrary.Localization.LocalizedGroup.DataGeneralPrinting] : Project.Localizer["KreaPrintDataGen.False", KReaBusinessLibrary.Localization.LocalizedGroup.DataGeneralPrinting];
                            }
                            else
                            {
                                text = obj?.ToString() ?? string.Empty;
                            }
                            Cell cell;
                            // Only the "Nom" cell gets the soil's Couleur, which marks the soil's
                            // row in both tables.
                            if (propertyToDisplay.Property == "Nom")
                            {
                                cell = new Cell(point, text, Borders.All, new Size(propertyToDisplay.Width, propertyToDisplay.Height), soil.Couleur, SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                                temporaryCells.Add(cell);
                            }
                            else
                            {
                                cell = new Cell(point, text, Borders.All, new Size(propertyToDisplay.Width, propertyToDisplay.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                                temporaryCells.Add(cell);
                            }
                        }
                        else
                        {
                            Cell cell;
                            cell = new Cell(point, data.DisplayValue, Borders.All, new Size(propertyToDisplay.Width, propertyToDisplay.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                            temporaryCells.Add(cell);
                        }
                        // The next cell starts at the rightmost edge reached so far in this row.
                        point.X = temporaryCells.Select(d => d.RightX).Max();
                    }

                    // The next row starts under the tallest cell of this row, back at the left
                    // edge.
                    point.Y = temporaryCells.Select(d => d.BottomY).Max();
                    point.X = firstPoint.X;

                    // Rows keep the soil's position in the full list rather than their position in
                    // this grid.
                    structure.Rows.Add(new Row(index, temporaryCells));

                    index++;
                }

                return structure;
            }

            #endregion
        }

        #endregion
    }
}
