/*
 * Prints a Structure3D onto a page as a titled table of its sections, followed by a block of
 * general values laid out two label/value pairs per row. The constructor fixes the target
 * rectangle and picks the table columns once, from the structure's anisotropy and the active
 * project's 3D thermal options. DrawStructureSections draws the title, builds a grid of the
 * sections from a given index onward, and lets ToolsPrinting draw the rows and report the index it
 * reached into CurrentIndexTodraw. It then draws the general values underneath. Each step shrinks
 * Rectangle from the top by the height it used, and a step is skipped once the remaining height is
 * at or below MinLenToPrint.
 */
using KRea.Gui.Forms;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData;

/// <summary>
/// Classe de génération du rendu (sections du structure3D).
/// </summary>
internal class Structure3DPrinting : KRea.PrintingLibrary.Documents.Base.AElementPrinting
{
    /// <summary>
    /// Structure whose sections and general values are printed; assigned once in the constructor.
    /// </summary>
    private readonly Structure3D _structure3D;

    /// <summary>
    /// Constructeur d'une instance de <see cref="Structure3DPrinting"/>.
    /// </summary>
    /// <param name="rectangle">Le rectangle d'impression.</param>
    /// <param name="enumTypeVerification">Le type du rendu.</param>
    /// <param name="structure3D">Le structure3D à imprimer.</param>
    public Structure3DPrinting(Rectangle rectangle,
                                 KReaBusinessLibrary.Printing.EnumTypeAffichage enumTypeVerification,
                                 Structure3D structure3D)
    {
        Rectangle = rectangle;
        _structure3D = structure3D;
        TypeVerification = enumTypeVerification;

        // Must run after _structure3D is assigned, because choosing the columns reads the
        // structure's Anisotropie flag.
        SetPropertiesToDisplay();

        CurrentIndexTodraw = 0;
    }

    /// <summary>
    /// Dessin des sections du structure3D.
    /// </summary>
    /// <param name="e">l'événement d'impression de page.</param>
    /// <param name="index">l'index d'extraction des données pour le dessin.</param>
    public void DrawStructureSections(IPrintPageEventArgs e, int index)
    {
        // When the remaining height is too small nothing is drawn, and CurrentIndexTodraw keeps
        // its previous value.
        if (Rectangle.Height <= MinLenToPrint)
        {
            return;
        }

        // The caller's index is stored first so that DrawDatas starts drawing rows from it.
        CurrentIndexTodraw = index;

        // 0. Dessin de l'entête des sections
        DrawSectionsTable(e, index);

        // 1. Dessin des informations générales du structure3D
        DrawStructureGeneralInfoAfterTable(e);

    }

    private void DrawSectionsTable(IPrintPageEventArgs e, int index)
    {
        // The rectangle returned by DrawTitle replaces Rectangle, and its top-left corner becomes
        // the grid's starting point.
        Rectangle = ToolsPrinting.DrawTitle(
            e,
            Rectangle,
            ConfigPrinting.TitleTabHeight,
            Project.Localizer["Structure3DPrinting.LblTitleSections", LocalizedGroup.Donnee],
            FontsConfigPrinting.HeaderFont,
            Padding.Empty);

        // Grid is null when the structure has no sections; in that case only the title is drawn
        // and Rectangle is not moved past a table.
        Grid = GetStructureSectionsGrid(_structure3D.Sections, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);

        if (Grid is not null)
        {
            // Dessin de l'entête
            ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);

            // Dessin des cellules de données
            ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int currentIndex);
            // The index reached by DrawDatas is kept for the caller. Rectangle is then moved to
            // LastRowY plus MarginTop with its bottom kept fixed: with Y=100, height 500, LastRowY
            // 300 and MarginTop 10, it becomes Y=310 and height 290.
            CurrentIndexTodraw = currentIndex;

            // Ajustement du rectangle
            Rectangle = new Rectangle(Rectangle.X,
                LastRowY + ConfigPrinting.MarginTop,
                Rectangle.Width,
                Rectangle.Height - (LastRowY + ConfigPrinting.MarginTop - Rectangle.Y));
        }
    }

    private void DrawStructureGeneralInfoAfterTable(IPrintPageEventArgs e)
    {
        // The table may have used up the space, in which case the general values are skipped.
        if (Rectangle.Height <= MinLenToPrint) return;

        int currentY = Rectangle.Y;

        // Four columns of GenColWidth each hold label, value, label, value; with X=50 and width
        // 120 they start at 50, 170, 290 and 410.
        int col1X = Rectangle.X;
        int col2X = Rectangle.X + ConfigPrinting.GenColWidth;
        int col3X = Rectangle.X + 2 * ConfigPrinting.GenColWidth;
        int col4X = Rectangle.X + 3 * ConfigPrinting.GenColWidth;

        // ---- Longueur / Largeur
        currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
            "Structure3DPrinting.LblLongueur", _structure3D.RectangularStructure.XLength.DisplayValueAndUnit,
            "Structure3DPrinting.LblLargeur", _structure3D.RectangularStructure.YLength.DisplayValueAndUnit);

        // ---- Côté tête / Température initiale
        currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
            "Structure3DPrinting.LblCoteTete", _structure3D.CoteTete.DisplayValueAndUnit,
            "Structure3DPrinting.LblTemperatureInitiale", _structure3D.TemperatureInitiale.DisplayValueAndUnit);

        // ---- Pas calcul H / Pas calcul V
        currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
            "Structure3DPrinting.LblPasCalculHorizontal", _structure3D.PasCalculHorizontal.DisplayValueAndUnit,
            "Structure3DPrinting.LblPasCalculVertical", _structure3D.PasCalculVertical.DisplayValueAndUnit);

        // ---- Forme fouille / Liaison écran
        currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
            "Structure3DPrinting.LblFormeFouille", Project.Localizer[$"EnumFormeFouille.{_structure3D.FormeFouille}"],
            "Structure3DPrinting.LblLiaisonEcran", Project.Localizer[$"EnumLiaisonEcran.{_structure3D.LiaisonEcran}"]);

        // ---- Anisotropie 
        currentY = DrawDataRow(e, col1X, col2X, col3X, col4X, currentY,
            "Structure3DPrinting.LblAnisotropie", (_structure3D.Anisotropie) ? Project.Localizer["CommonMessages.Oui", LocalizedGroup.Commun] : Project.Localizer["CommonMessages.Non", LocalizedGroup.Commun],
            "", "");

        // Rectangle is moved down to below the last drawn row with its bottom kept fixed. After
        // the five rows above, currentY is Y + 5 × GenColHeight.
        Rectangle = new Rectangle(Rectangle.X, currentY, Rectangle.Width, Rectangle.Height - (currentY - Rectangle.Y));
    }

    /// <summary>
    /// Draws up to two label/value pairs on one line. A pair whose label key is null or empty is
    /// skipped entirely, even if its value is not, which the Anisotropie row uses to leave its
    /// right half blank. Labels are localizer keys resolved in the Donnee group; values are drawn
    /// as given.
    /// </summary>
    private int DrawDataRow(IPrintPageEventArgs e, int col1X, int col2X, int col3X, int col4X, int currentY, string label1, string value1, string label2, string value2)
    {
        if (!string.IsNullOrEmpty(label1))
        {
            Rectangle rectCol1 = new(col1X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.Localizer[label1, LocalizedGroup.Donnee], rectCol1, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            Rectangle rectCol2 = new(col2X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, value1, rectCol2, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        }

        if (!string.IsNullOrEmpty(label2))
        {
            Rectangle rectCol3 = new(col3X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.Localizer[label2, LocalizedGroup.Donnee], rectCol3, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            Rectangle rectCol4 = new(col4X, currentY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, value2, rectCol4, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        }

        // Advances by one row height even when both pairs were skipped.
        return currentY + ConfigPrinting.GenColHeight;
    }


    /// <summary>
    /// Cette méthode set la liste des propriété à afficher avec les infos pour afficher les propriétés du structure3D.
    /// </summary>
    private void SetPropertiesToDisplay()
    {
        // Isotropic columns: BaseSection comes first with explicit width and height and is marked
        // as the first column; the others use default sizes.
        PropertiesToDisplay = new List<IPropertiesToDisplay>()
        {
            new PropertiesToDisplay("BaseSection", ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, isFirstColumn: true),
            new PropertiesToDisplay("EA", typeCell: TypCell.unique),
            new PropertiesToDisplay("EI", typeCell: TypCell.unique),
            new PropertiesToDisplay("CoeffPoisson", typeCell: TypCell.unique),
            new PropertiesToDisplay("PoidsSurfacique", typeCell: TypCell.unique),
        };

        // Anisotropic structures replace the whole list with directional stiffness columns rather
        // than adding to the isotropic ones.
        if (_structure3D.Anisotropie)
        {
            PropertiesToDisplay.Clear();
            PropertiesToDisplay = new List<IPropertiesToDisplay>()
            {
                new PropertiesToDisplay("BaseSection", ConfigPrinting.FirstEnteteSoilDataWidth, ConfigPrinting.DataHeight, isFirstColumn: true),
                new PropertiesToDisplay("EAv", typeCell: TypCell.unique),
                new PropertiesToDisplay("EAh", typeCell: TypCell.unique),
                new PropertiesToDisplay("EIv", typeCell: TypCell.unique),
                new PropertiesToDisplay("EIh", typeCell: TypCell.unique),
                new PropertiesToDisplay("GAvh", typeCell: TypCell.unique),
                new PropertiesToDisplay("GIvh", typeCell: TypCell.unique),
                new PropertiesToDisplay("Vvh", typeCell: TypCell.unique),
                new PropertiesToDisplay("PoidsSurfacique", typeCell: TypCell.unique),
            };
        }

        // Thermal expansion columns are appended last, and only when thermal effects are enabled
        // and the project type is 3D. A null project or null options gives no thermal columns.
        if (MainForm.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true
            && MainForm.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D)
        {
            if (_structure3D.Anisotropie)
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientDilatationThermiqueHorizontal", typeCell: TypCell.unique));
                PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientDilatationThermiqueVertical", typeCell: TypCell.unique));
            }
            else
            {
                PropertiesToDisplay.Add(new PropertiesToDisplay("CoefficientDilatationThermiqueLineiqueIsotrope", typeCell: TypCell.unique));
            }
        }
    }

    /// <summary>
    /// Retourne la grille d'impression pour une liste de sections 3D.
    /// </summary>
    /// <param name="sections">Liste des sections 3D.</param>
    /// <param name="propertiesToDisplay">Propriétés à afficher.</param>
    /// <param name="firstPoint">Point de départ.</param>
    /// <param name="sectionIndex">Index de la première section à afficher.</param>
    /// <returns>La grille d'impression, ou null si la liste des sections est nulle ou vide.</returns>
    private static PrintGrid? GetStructureSectionsGrid(List<Section3D> sections, List<IPropertiesToDisplay> propertiesToDisplay, Point firstPoint, int sectionIndex)
    {
        // Grille d'impression
        PrintGrid printGrid = new($"{nameof(Structure3DPrinting)}");

        // Point de départ
        Point pts = firstPoint;

        // Index de section
        int sectionIdx = 0;

        // Vérification des arguments
        if (sections == null || sections.Count == 0)
        {
            // Returns before any header is built, so the grid created above is discarded and the
            // caller draws no table.
            return null;
        }

        // Création des cellules d'entête
        printGrid.CreateEnteteCell(sections[0], propertiesToDisplay, $"{nameof(Structure3DPrinting)}", pts);

        // Ajustement du point de départ pour les cellules de données
        pts = firstPoint;
        // Data rows start at the bottom Y of the first header cell's CellDown, which places them
        // directly under the header.
        pts.Y = printGrid.HeaderCells[0].CellDown.BottomY;

        // Création des cellules pour chaque section
        foreach (var section in sections)
        {
            // Sections before sectionIndex are skipped, but sectionIdx still counts them. With 4
            // sections and sectionIndex 2, rows are built for sections 2 and 3, and the first of
            // them sits right under the header.
            if (sectionIdx >= sectionIndex)
            {
                List<Cell> dataScells = new();
                foreach (var prop in propertiesToDisplay)
                {
                    // data stays null unless the property value is a Data; any other value is
                    // shown through ToString.
                    Data data = null;
                    object? value = null;

                    try
                    {
                        // GetProperty returns null for a name that matches no property, so value
                        // stays null and the cell shows empty text.
                        var propInfo = section.GetType().GetProperty(prop.Property);
                        value = propInfo?.GetValue(section);

                        if (value is Data convData)
                        {
                            data = convData;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A reflection failure is passed to ManageException and the cell is still
                        // built, from whatever value was read before the failure.
                        KReaBusinessLibrary.ExceptionManager.ManageException(ex);
                    }

                    Cell cell;

                    // Missing or void Data falls back to the raw value's text or an empty string.
                    // Otherwise DisplayValue is used, which unlike the general-value block's
                    // DisplayValueAndUnit is passed without a unit.
                    if (DataHelper.IsNullOrVoid(data))
                    {
                        cell = new Cell(pts, value?.ToString() ?? "", Borders.All,
                            new Size(prop.Width, prop.Height), Color.Empty,
                            SformatsConfigPrinting.CenterStringFormat, false, PensConfigPrinting.FinePen);
                    }
                    else
                    {
                        cell = new Cell(pts, data.DisplayValue, Borders.All,
                            new Size(prop.Width, prop.Height), SformatsConfigPrinting.CenterStringFormat, PensConfigPrinting.FinePen);
                    }

                    dataScells.Add(cell);

                    // Décalage horizontal
                    int newX = dataScells.Select(d => d.RightX).Max();
                    // Each next cell starts at the rightmost edge reached so far in this row.
                    pts.X = newX;
                }

                // Décalage vertical
                pts.Y = dataScells.Select(d => d.BottomY).Max();

                // Retour au début pour la prochaine ligne
                pts.X = firstPoint.X;

                // The row number is the absolute section position, not the position within the
                // printed rows.
                Row newRow = new Row(sectionIdx, dataScells);
                printGrid.Rows.Add(newRow);
            }

            sectionIdx++;
        }

        // If sectionIndex is at or beyond the section count, the grid holds header cells but no
        // rows.
        return printGrid;
    }

}
