/*
 * Prints a 3D structure's sections as a table, followed by a block of its general values, into a
 * drawing rectangle that is used up from the top down. The constructor fixes which section
 * properties become table columns, based on the anisotropy flag and the active project's thermal
 * options. DrawStructureSections draws a title, then a grid of sections starting at a given index.
 * It stores the index reported back by ToolsPrinting.DrawDatas in CurrentIndexTodraw and then
 * prints label/value rows below the table. Each step shrinks Rectangle by the height it used, so
 * the next step starts where the previous one stopped.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.KeywordPrefixes;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KReaBusinessLibrary.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData
{
    /// <summary>
    /// Impression d'Structure3D en 3eme dimension
    /// </summary>
    internal class Structure3DPrinting : AElementPrinting
    {
        #region attributes
        /// <summary>
        /// The structure whose sections and general values are printed; it is read by every drawing
        /// method and by SetPropertiesToDisplay.
        /// </summary>
        private readonly Structure3D _structure3D;
        #endregion

        /// <summary>
        /// Impression d'Structure3D
        /// </summary>
        /// <param name="rectangle"></param>
        /// <param name="enumTypeVerification"></param>
        /// <param name="structure3D"></param>
        public Structure3DPrinting(Rectangle rectangle, EnumTypeAffichage enumTypeVerification, Structure3D structure3D)
        {
            Rectangle = rectangle;
            _structure3D = structure3D;
            TypeVerification = enumTypeVerification;
            // SetPropertiesToDisplay reads _structure3D, so it must run after that field is
            // assigned.
            SetPropertiesToDisplay();
            CurrentIndexTodraw = 0;
        }

        /// <summary>
        /// Impression des sections de la Structure3D
        /// </summary>
        /// <param name="e"></param>
        /// <param name="index"></param>
        public void DrawStructureSections(IPrintPageEventArgs e, int index)
        {
            // Nothing is drawn when the remaining height is not above MinLenToPrint, and
            // CurrentIndexTodraw then keeps its previous value.
            if (Rectangle.Height > MinLenToPrint)
            {
                // index is both the first section built into the grid and the starting position
                // handed to DrawDatas.
                CurrentIndexTodraw = index;
                DrawSectionsTable(e, index);
                // The general values use whatever height the table left, and that method checks
                // the height again itself.
                DrawStructureGeneralInfoAfterTable(e);
            }
        }

        private void DrawSectionsTable(IPrintPageEventArgs e, int index)
        {
            // DrawTitle returns the area left under the title, which becomes the grid's origin.
            Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeight, KReaBusinessLibrary.Project.Localizer["Structure3DPrinting.LblTitleSections", LocalizedGroup.Printing], FontsConfigPrinting.HeaderFont, Padding.Empty);
            // Grid is null when the structure has no sections; only the title is drawn then, and
            // Rectangle stays just below it.
            Grid = GetStructureSectionsGrid(_structure3D.Sections, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
            if (Grid != null)
            {
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int lastIndex);
                // Keeping the index that DrawDatas reports lets a later call resume the table from
                // that section.
                CurrentIndexTodraw = lastIndex;
                // Moves the top edge to LastRowY plus MarginTop and reduces the height by the same
                // distance, so the bottom edge stays fixed. Example: Y=100, Height=500,
                // LastRowY=300, MarginTop=10 gives Y=310, Height=290.
                Rectangle = new Rectangle(Rectangle.X, LastRowY + ConfigPrinting.MarginTop,
                    Rectangle.Width, Rectangle.Height - (LastRowY + ConfigPrinting.MarginTop - Rectangle.Y));
            }
        }

        private void DrawStructureGeneralInfoAfterTable(IPrintPageEventArgs e)
        {
            if (Rectangle.Height > MinLenToPrint)
            {
                // currentY advances by one GenColHeight for each DrawDataRow call.
                int currentY = Rectangle.Y;

                // The columns are four equal GenColWidth strips: label, value, label, value. With
                // X=50 and GenColWidth=120 they start at 50, 170, 290 and 410.
                int col1X = Rectangle.X;
                int col2X = Rectangle.X + ConfigPrinting.GenColWidth;
                int col3X = Rectangle.X + 2 * ConfigPrinting.GenColWidth;
                int col4X = Rectangle.X + 3 * ConfigPrinting.GenColWidth;

                currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
                    "Structure3DPrinting.LblLongueur", _structure3D.RectangularStructure.XLength.DisplayValueAndUnit,
                    "Structure3DPrinting.LblLargeur", _structure3D.RectangularStructure.YLength.DisplayValueAndUnit);

                currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
                    "Structure3DPrinting.LblCoteTete", _structure3D.CoteTete.DisplayValueAndUnit,
                    "Structure3DPrinting.LblTemperatureInitiale", _structure3D.TemperatureInitiale.DisplayValueAndUnit);

                currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
                    "Structure3DPrinting.LblPasCalculHorizontal", _structure3D.PasCalculHorizontal.DisplayValueAndUnit,
                    "Structure3DPrinting.LblPasCalculVertical", _structure3D.PasCalculVertical.DisplayValueAndUnit);

                // Enum values are shown through localization keys built from the enum type name
                // and the member name.
                currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
                    "Structure3DPrinting.LblFormeFouille", Project.Localizer[$"EnumFormeFouille.{_structure3D.FormeFouille}", LocalizedGroup.Enums],
                    "Structure3DPrinting.LblLiaisonEcran", Project.Localizer[$"EnumLiaisonEcran.{_structure3D.LiaisonEcran}", LocalizedGroup.Enums]);

                // The flag is shown as a localized yes or no; the empty second label makes
                // DrawDataRow leave the right-hand pair blank.
                currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
                    "Structure3DPrinting.LblAnisotropie", _structure3D.Anisotropie ? Project.Localizer["CommonMessages.Oui", LocalizedGroup.CommonMessages] : Project.Localizer["CommonMessages.Non", LocalizedGroup.CommonMessages],
                    "", "");

                // Five rows were drawn, so the top moves down by 5 × GenColHeight and the height
                // shrinks by the same amount.
                Rectangle = new Rectangle(Rectangle.X, currentY, Rectangle.Width, Rectangle.Height - (currentY - Rectangle.Y));
            }
        }

        /// <summary>
        /// Draws up to two label/value pairs on one line. Labels are localization keys, values are
        /// already formatted text, and a pair whose label is null or empty is skipped. The returned
        /// Y always advances by one GenColHeight, even when both pairs are skipped.
        /// </summary>
        private int DrawDataRow(IPrintPageEventArgs e, int col1X, int col2X, int col3X, int col4X, int currentY,
                                string label1, string value1, string label2, string value2)
        {
            // First label and value
            if (!string.IsNullOrEmpty(label1))
            {
                Rectangle headerRect1 = new Rectangle(col1X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                // The label is localized and drawn in the header font; the value below is drawn as
                // given, in the data font.
                ToolsPrinting.DrawString(e, Project.Localizer[label1, LocalizedGroup.Printing], headerRect1, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

                Rectangle dataRect1 = new Rectangle(col2X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                ToolsPrinting.DrawString(e, value1, dataRect1, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            }

            // Second label and value
            if (!string.IsNullOrEmpty(label2))
            {
                Rectangle headerRect2 = new Rectangle(col3X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                ToolsPrinting.DrawString(e, Project.Localizer[label2, LocalizedGroup.Printing], headerRect2, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

                Rectangle dataRect2 = new Rectangle(col4X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
                ToolsPrinting.DrawString(e, value2, dataRect2, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            }

            return currentY + ConfigPrinting.GenColHeight;
        }

        /// <summary>
        /// Définit les propriétés à afficher
        /// </summary>
        private void SetPropertiesToDisplay()
        {
            // In the isotropic layout, BaseSection is the first column and gets an explicit width
            // and height with its unit kept. The four other columns use the single-argument
            // constructor.
            PropertiesToDisplay = new List<IPropertiesToDisplay>
            {
                new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, nameof(Section3D.BaseSection), ignoreUnit: false),
                new PropertiesToDisplay(nameof(Section3D.EA)),
                new PropertiesToDisplay(nameof(Section3D.EI)),
                new PropertiesToDisplay(nameof(Section3D.CoeffPoisson)),
                new PropertiesToDisplay(nameof(Section3D.PoidsSurfacique))
            };

            if (_structure3D.Anisotropie)
            {
                // Anisotropic structures replace the whole list rather than appending to it,
                // keeping BaseSection first and PoidsSurfacique last.
                PropertiesToDisplay.Clear();
                PropertiesToDisplay.Add(new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, nameof(Section3D.BaseSection), ignoreUnit: false));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.EAv)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.EAh)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.EIv)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.EIh)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.GAvh)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.GIvh)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.vvh)));
                PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.PoidsSurfacique)));
            }

            // Thermal columns are appended only when the active project enables
            // UseThermalEffects3D and is a Projet3D. A missing project or missing options counts
            // as disabled.
            if ((Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D ?? false)
                && Project.ActiveProject?.ProjectOptions?.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D)
            {
                // Anisotropic structures get horizontal and vertical coefficients, and isotropic
                // ones get a single coefficient. This yields 11 or 6 columns in total.
                if (_structure3D.Anisotropie)
                {
                    PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.CoefficientDilatationThermiqueHorizontal)));
                    PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.CoefficientDilatationThermiqueVertical)));
                }
                else
                {
                    PropertiesToDisplay.Add(new PropertiesToDisplay(nameof(Section3D.CoefficientDilatationThermiqueLineiqueIsotrope)));
                }
            }
        }

        /// <summary>
        /// Création de la grille pour les datas des sections de la Structure3D
        /// </summary>
        /// <param name="sections"></param>
        /// <param name="propertiesToDisplay"></param>
        /// <param name="firstPoint"></param>
        /// <param name="sectionIndex"></param>
        private static PrintGrid GetStructureSectionsGrid(List<Section3D> sections, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int sectionIndex)
        {
            // The same name is passed as the key prefix when the header cells are created.
            PrintGrid printGrid = new PrintGrid("Structure3DPrinting");
            var altFirstPoint = firstPoint;
            var index = 0;

            // A null or empty section list returns null, which makes the caller skip the table.
            if (sections != null && sections.Count > 0)
            {
                // Headers are built from the first section whatever sectionIndex is, so a table
                // resumed part way still gets its full header.
                printGrid.CreateEnteteCell(sections[0], propertiesToDisplay, "Structure3DPrinting", altFirstPoint);
                altFirstPoint = firstPoint;
                // Data rows start directly under the header, at the bottom of the first header
                // cell's lower part.
                altFirstPoint.Y = printGrid.HeaderCells[0].CellDown.BottomY;

                foreach (Section3D section in sections)
                {
                    // Sections before sectionIndex are skipped but still counted, so each row
                    // keeps its position in the full list. Example: with sectionIndex 3, the first
                    // row built is Row 3.
                    if (index >= sectionIndex)
                    {
                        List<Cell> cells = new List<Cell>();
                        foreach (var propertyDisplay in propertiesToDisplay)
                        {
                            Data data = null;

                            try
                            {
                                // The property is read by name through reflection; a failure here
                                // is logged, and the cell then falls back to plain text.
                                var propertyValue = section.GetType().GetProperty(propertyDisplay.Property).GetValue(section, null);
                                if (propertyValue is Data dataValue)
                                    data = dataValue;
                            }
                            catch (Exception ex)
                            {
                                ExceptionManager.ManageException(ex, LogLevel.ERROR);
                            }

                            Cell cell;
                            // A non-Data value or empty Data is drawn as its ToString text, or as
                            // an empty string when it is null, with Color.Empty. Filled Data is
                            // shown through DisplayValue.
                            if (DataHelper.IsNullOrVoid(data))
                                cell = new Cell(altFirstPoint, section.GetType().GetProperty(propertyDisplay.Property).GetValue(section, null)?.ToString() ?? "", Borders.All, new Size(propertyDisplay.Width, propertyDisplay.Height), Color.Empty, SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                            else
                                cell = new Cell(altFirstPoint, data.DisplayValue, Borders.All, new Size(propertyDisplay.Width, propertyDisplay.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);

                            cells.Add(cell);
                            // The next cell starts at the rightmost edge reached so far, laying
                            // the columns out from left to right.
                            int maxX = cells.Select(d => d.RightX).Max();
                            altFirstPoint.X = maxX;
                        }

                        // The next row starts below the tallest cell of this row and returns to
                        // the left edge.
                        altFirstPoint.Y = cells.Select(d => d.BottomY).Max();
                        altFirstPoint.X = firstPoint.X;
                        Row row = new Row(index, cells);
                        printGrid.Rows.Add(row);
                    }

                    index++;
                }

                return printGrid;
            }

            return null;
        }
    }
}
