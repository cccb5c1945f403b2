/*
 * Draws the general-data block of a printout: a localized title, then a grid of label/value cells
 * read from the active project's options and data. DrawGeneralite calls DrawTitle first. DrawTitle
 * prints the title at the top of the stored rectangle and then moves that rectangle's Y down by
 * the title height, so the grid drawn next starts beneath it. The grid has four columns of width
 * GenColWidth, used as two label/value pairs, and four rows of height GenColHeight. The right-hand
 * pair of the last row is filled only for double-screen projects. Afterwards LastColY holds the
 * bottom edge of the grid, where the caller can place the next block.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using static KReaBusinessLibrary.Project;

namespace KRea.PrintingLibrary.Components.GeneralData;

/// <summary>
/// Calling DrawGeneralite a second time on the same instance starts one title height lower, because
/// the shift made by DrawTitle is kept in _rectangle.
/// </summary>
internal class GeneralitePrinting
{
    /// <summary>
    /// Not readonly: DrawTitle moves its Y down, and DrawGeneraliteColumns takes its row positions
    /// from the shifted value.
    /// </summary>
    private Rectangle _rectangle;
    /// <summary>
    /// Bottom edge, in page coordinates, of the whole block once DrawGeneralite has run.
    /// </summary>
    public int LastColY { get; set; }

   
    /// <summary>
    /// True for every display type other than ELS; set once in the constructor.
    /// </summary>
    private readonly bool _isELU;

    /// <summary>
    /// constructeur zone de dessin des données des généralités
    /// </summary>
    /// <param name="rectangle"></param>
    /// <param name="enumTypeVerification"></param>
    public GeneralitePrinting(Rectangle rectangle,EnumTypeAffichage enumTypeVerification)
    {
        _rectangle = rectangle;
        _isELU = !enumTypeVerification.Equals(EnumTypeAffichage.ELS);
    }


    /// <summary>
    /// Dessin général
    /// </summary>
    /// <param name="e"></param>
    public void DrawGeneralite(IPrintPageEventArgs e)
    {
        // Order matters: the columns are placed from the Y that DrawTitle has already shifted, so
        // swapping these calls would draw the grid over the title.
        DrawTitle(e);
        DrawGeneraliteColumns(e);
    }


    /// <summary>
    /// Draw generalite columns
    /// </summary>
    /// <param name="e"></param>
    private void DrawGeneraliteColumns(IPrintPageEventArgs e)
    {

        //variables positions x,y
        int colX1 = _rectangle.X,
            colX2 = _rectangle.X +ConfigPrinting.GenColWidth,
            colX3 = _rectangle.X + (2 *ConfigPrinting.GenColWidth),
            colX4 = _rectangle.X + (3 *ConfigPrinting.GenColWidth),
            colY1 = _rectangle.Y,
            colY2 = _rectangle.Y +ConfigPrinting.GenColHeight,
            colY3 = _rectangle.Y + (2 *ConfigPrinting.GenColHeight),
            colY4 = _rectangle.Y + (3 *ConfigPrinting.GenColHeight), colY5=0;

        if (_isELU)
        {
            colY5 = _rectangle.Y + (4*ConfigPrinting.GenColHeight);
        }
        //Draw cells headers and cells data

        //Unités
        var headerCellRectangle = new Rectangle(colX1, colY1,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        // Row 1, left pair: the label cell uses the header font and the value cell beside it the
        // data font, the pattern every pair below repeats.
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblUnitSystem", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX2, colY1,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        // The value text is looked up by a key built from the enum member name of the unit system,
        // in the Enums group, so each member needs a matching entry there.
        e.DrawString(Project.Localizer[$"EnumUnitSystem.{MainForm.ActiveProject.ProjectOptions.UnitSystem}", LocalizedGroup.Enums],
            headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        //NiveauPhréatique
        headerCellRectangle = new Rectangle(colX3, colY1,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblNiveauPhreatique", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX4, colY1,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        // Row 1, right pair: the water-table value comes from DonneesProjet1, not from the project
        // options like the other values.
        e.DrawString(MainForm.ActiveProject.DonneesProjet1.NiveauPhreatique.DisplayValueAndUnit,
            headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        //PoidsVolumique Eau
        headerCellRectangle = new Rectangle(colX1, colY2,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblPoidsVolumiqueEau", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX2, colY2,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(MainForm.ActiveProject.ProjectOptions.PoidsVolumiqueEau.DisplayValueAndUnit,
            headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        //Nb itération phase
        headerCellRectangle = new Rectangle(colX3, colY2,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblNbIterationParPhase", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX4, colY2,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(MainForm.ActiveProject.ProjectOptions.NbIterationParPhase.DisplayValueAndUnit,
            headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        //Pas calcul
        headerCellRectangle = new Rectangle(colX1, colY3,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblPasCalcul", LocalizedGroup.Gui], headerCellRectangle,
            FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX2, colY3,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(MainForm.ActiveProject.ProjectOptions.PasCalcul.DisplayValueAndUnit, headerCellRectangle,
            FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        //Moments second ordre
        headerCellRectangle = new Rectangle(colX3, colY3,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblMomentsSecondOrdre", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX4, colY3,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight); 
        // The displayed value is a Gui-group localization keyed by the option's ToString() under
        // the KreaPrintDataGen prefix, not the raw enum text.
        e.DrawString(Project.Localizer[$"KreaPrintDataGen.{MainForm.ActiveProject.ProjectOptions.MomentsSecondOrdre.ToString()}", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        //Type projet et  type de cotes profondeurs
        headerCellRectangle = new Rectangle(colX1, colY4,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblTypeProjetCotesProfondeurs", LocalizedGroup.Gui],
            headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        headerCellRectangle = new Rectangle(colX2, colY4,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
        // Row 4, left pair: the enum member name again forms the key, this time in the Enums
        // group.
        e.DrawString(
            Project.Localizer[
                $"EnumTypeProjetCotesProfondeurs.{MainForm.ActiveProject.ProjectOptions.TypeProjetCotesProfondeurs}", LocalizedGroup.Enums],
            headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        
        //Distance entre écrans
        if (MainForm.ActiveProject.ProjectOptions.TypeProjet.Equals(EnumTypeProjet.DoubleEcran))
        {
            // The cast relies on the project type check above; an options object of another class
            // would make it throw InvalidCastException.
            var optionsDouble = (ProjectOptionsDoubleEcran)MainForm.ActiveProject.ProjectOptions;
            // Other project types leave this right-hand pair of row 4 blank.
            headerCellRectangle = new Rectangle(colX3, colY4,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
            e.DrawString(Project.Localizer["TitreOptionsForm.Control.txtDistance", LocalizedGroup.Gui],
                headerCellRectangle, FontsConfigPrinting.DataHeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            headerCellRectangle = new Rectangle(colX4, colY4,ConfigPrinting.GenColWidth,ConfigPrinting.GenColHeight);
            e.DrawString(optionsDouble.DistanceEntreEcrans.DisplayValueAndUnit,
                headerCellRectangle, FontsConfigPrinting.DataFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        }
        // Bottom of the fourth row, set whether or not the distance pair was drawn. Example:
        // rectangle Y 100 before the title, TitleTabHeight 30, GenColHeight 20 gives rows at 130,
        // 150, 170 and 190, so LastColY becomes 210.
        LastColY = colY4 + ConfigPrinting.GenColHeight;
    }

    /// <summary>
    /// Draw title 
    /// </summary>
    /// <param name="e"></param>
    private void DrawTitle(IPrintPageEventArgs e)
    {
        // The title box is anchored at the rectangle's current top-left corner with its own fixed
        // size, independent of the column width.
        var titleRectangle = new Rectangle(_rectangle.X, _rectangle.Y,ConfigPrinting.TitleTabWidth,ConfigPrinting.TitleTabHeight);
        e.DrawString(Project.Localizer["KreaPrintDataGen.LblTitleGeneral", LocalizedGroup.Gui],
            titleRectangle, FontsConfigPrinting.HeaderFont,SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        // Moves the drawing origin below the title; this is the shift DrawGeneraliteColumns
        // depends on.
        _rectangle.Y = (_rectangle.Y +ConfigPrinting.TitleTabHeight);
        // This increment is replaced when DrawGeneraliteColumns assigns LastColY. That value
        // already includes the title height through the shifted Y.
        LastColY += ConfigPrinting.TitleTabHeight;
    }
}
