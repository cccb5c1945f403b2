/*
 * Prints the table of screen sections: one row per section of the project's screen, preceded by
 * one row for each RehausseEcran action found in the phasing. The constructor gathers those rows
 * into a list once. DrawScreen renders them with the shared grid helpers, starting at a row index
 * so the table can continue across pages. Each call draws a title, the header cells, data rows
 * from that index and a footer. It then stores the index to resume from in CurrentIndexTodraw and
 * moves Rectangle to the area returned below the footer.
 */
using DevExpress.XtraPrintingLinks;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using KRea.Gui.Forms;
using static KReaBusinessLibrary.Project;


namespace KRea.PrintingLibrary.Components.GeneralData;

internal class ScreenPrinting : AElementPrinting
{
    /// <summary>
    /// Rows in print order: RehausseEcran rows first, then the project's sections in their stored
    /// order.
    /// </summary>
    private readonly List<SectionEcran> _sectionEcran;

    internal ScreenPrinting(Rectangle rectangle, DonneesProjet donneesProjet)
    {
        Rectangle = rectangle;
        Grid = new PrintGrid(nameof(KreaPrintDataGen));
        DonneesProjet = donneesProjet;
        // SetPropertiesToDisplay reads DonneesProjet, so DonneesProjet must be assigned before
        // this call.
        SetPropertiesToDisplay();
        _sectionEcran = new List<SectionEcran>();
        foreach(var section in DonneesProjet.ProprietesEcran.Sections) {
            _sectionEcran.Add(new SectionEcran(section));
        }

        // Now Search For Rehausse Ecran Actions and updates stored information
        var lActions = (DonneesProjet.Phasage.GetAllActionsOfType(EnumActions.RehausseEcran));
        // Each action row is inserted at index 0, so these rows come before every real section, in
        // reverse of the order GetAllActionsOfType returns them. With actions A then B, the list
        // starts B, A.
        foreach (var lAction in lActions)
        {
            var lActionRehausseEcran = (ActionRehausseEcran)lAction;
            // we have to add the rehausse ecran as a Fictive section
            var lSection = new SectionEcran();
            // Every RehausseEcran row gets the same number, -1.
            lSection.Numero = -1;
            lSection.ProduitInertieSection.CopyFrom(lActionRehausseEcran.ProduitInertieSection);
            // The action's head level fills the CoteSection column, and its PoidsPropreSection
            // fills the PoidsSurfaciqueSection column.
            lSection.CoteSection.CopyFrom(lActionRehausseEcran.NiveauTeteSection);
            lSection.RigiditeCylindriqueSection.CopyFrom(lActionRehausseEcran.RigiditeCylindriqueSection);
            lSection.RayonSection.CopyFrom(lActionRehausseEcran.Rayon);
            lSection.PoidsSurfaciqueSection.CopyFrom((lActionRehausseEcran.PoidsPropreSection));
            _sectionEcran.Insert(0, lSection);
            

        }
        // Printing starts at the first row, which is a RehausseEcran row when any exist.
        CurrentIndexTodraw = 0;
    }

    /// <summary>
    /// Set Properties To Display
    /// </summary>
    private void SetPropertiesToDisplay()
    {
        // This instance only supplies property names through GetPropertyName and is never printed.
        var section = new SectionEcran();
        // The order of this list is the column order of the table. The radius and
        // cylindrical-stiffness columns also receive the EnceinteCylindrique flag, and the weight
        // column the EffectuerVerificationsELU option of the active project.
        PropertiesToDisplay = new List<IPropertiesToDisplay>
        {
            new PropertiesToDisplay(ConfigPrinting.FirstEnteteSoilDataWidth,ConfigPrinting.DataHeight,
                "NumSection",true,true,TypCell.unique),
            new PropertiesToDisplay(
                section.GetPropertyName(n => n.CoteSection),ConfigPrinting.DonGenWallWidth,TypCell.unique),
            new PropertiesToDisplay(
                section.GetPropertyName(n => n.ProduitInertieSection),ConfigPrinting.DonGenWallWidth,TypCell.unique),
            new PropertiesToDisplay(
                section.GetPropertyName(n => n.RayonSection),DonneesProjet.ProprietesEcran.EnceinteCylindrique,ConfigPrinting.DonGenWallWidth,TypCell.unique),
            new PropertiesToDisplay(
                section.GetPropertyName(n => n.RigiditeCylindriqueSection),DonneesProjet.ProprietesEcran.EnceinteCylindrique,ConfigPrinting.DonGenWallWidth,TypCell.unique),
            new PropertiesToDisplay(
                section.GetPropertyName(n => n.PoidsSurfaciqueSection), MainForm.ActiveProject.ProjectOptions.EffectuerVerificationsELU,ConfigPrinting.DonGenWallWidth,TypCell.unique)
        };
    }

    /// <summary>
    /// Draw Screen
    /// </summary>
    /// <param name="e"></param>
    /// <param name="index"></param>
    internal void DrawScreen(IPrintPageEventArgs e, int index)
    {
        // When the space left is too small, nothing is drawn and another page is requested, where
        // the table resumes from the same row.
        if (Rectangle.Height <= MinLenToPrint)
        {
            // Keeping the index unchanged lets the next page restart at the same row.
            CurrentIndexTodraw = index;
            e.HasMorePages = true;
            return;
        }
        CurrentIndexTodraw = index;
        // DrawTitle returns the rectangle used for everything below the title.
        Rectangle = e.DrawTitle(Rectangle, ConfigPrinting.TitleTabHeight, Project.Localizer["KreaPrintDataGen.LblTitleScreen", LocalizedGroup.Gui],
            FontsConfigPrinting.HeaderFont, Padding.Empty);
        // The grid is rebuilt on each call starting from the row at index, with its origin at the
        // rectangle's top-left corner.
        Grid.GetScreens(_sectionEcran, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y),index);
        e.DrawEnteteCell(Grid.HeaderCells);
        // DrawDatas reports through nextIndexToDraw the row index to resume from.
        e.DrawDatas(Rectangle, Grid, CurrentIndexTodraw, out var nextIndexToDraw);
        // The footer is placed using LastRowY, and the rectangle it returns becomes Rectangle for
        // whatever is drawn next.
        e.DrawFooter(Rectangle, DonneesProjet, LastRowY, Project.Localizer["KreaPrintDataGen.LblfooterScreen", LocalizedGroup.Gui], out var newRectangle);
        Rectangle = new Rectangle(newRectangle.X, newRectangle.Y, newRectangle.Width, newRectangle.Height);
        // Stored so the next call, on this page or a new one, can pass it back as index.
        CurrentIndexTodraw = nextIndexToDraw;
    }
}
