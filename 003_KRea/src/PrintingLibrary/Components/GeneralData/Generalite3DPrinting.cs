/*
 * Draws the general 3D data block of a page: a title, then a table of two rows and four columns
 * holding label and value pairs from the active project. DrawGeneralite3D must call DrawTitle
 * first, because DrawTitle moves the stored rectangle's Y down by the title height and the columns
 * are laid out from that Y. Labels sit in the first and third columns and their values in the
 * second and fourth. Afterwards LastColY holds the bottom of the second row, for the next data.
 */
using KRea.PrintingLibrary.Base;
using System.Drawing;
using KRea.PrintingLibrary.Utils;
using System.Windows.Forms;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KRea.Gui.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData;

internal class Generalite3DPrinting
{
    /// <summary>
    /// DrawTitle changes this rectangle's Y, so calling DrawGeneralite3D again on the same instance
    /// draws everything one title height lower.
    /// </summary>
    private System.Drawing.Rectangle _rectangle;

    public Generalite3DPrinting(System.Drawing.Rectangle rectangle)
    {
        this._rectangle = rectangle;
    }

    /// <summary>
    /// Bottom Y of the drawn block. It is only meaningful after DrawGeneralite3D has run.
    /// </summary>
    public int LastColY { get; set; }

    public void DrawGeneralite3D(IPrintPageEventArgs e)
    {
        this.DrawTitle(e);
        this.DrawGeneralite3DColumns(e);
    }

    private void DrawGeneralite3DColumns(IPrintPageEventArgs e)
    {
        // Columns
        int firstCol = this._rectangle.X;
        // Columns are GenColWidth apart. For example, with X at 50 and a width of 200, the four
        // columns start at 50, 250, 450 and 650.
        int secondCol = this._rectangle.X + ConfigPrinting.GenColWidth;
        int thirdCol = this._rectangle.X + ConfigPrinting.GenColWidth * 2;
        int fourthCol = this._rectangle.X + ConfigPrinting.GenColWidth * 3;

        // Rows
        int row1 = this._rectangle.Y;
        // Rows are stacked GenColHeight apart from the Y that DrawTitle left, so the table starts
        // right under the title.
        int row2 = this._rectangle.Y + ConfigPrinting.GenColHeight;

        #region Row 1

        // First Header
        Rectangle currRectangle = new(firstCol, row1, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        // Header texts come from the printing group of the localizer, with keys built from the
        // label names.
        ToolsPrinting.DrawString(e, KReaBusinessLibrary.Project.Localizer[$"KreaPrintDataGen.{nameof(MLisbl_KreaPrintDataGen_Str.LblUnitSystem)}", LocalizedGroup.Printings],
            currRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        // First Data
        currRectangle = new Rectangle(secondCol, row1, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        // The unit system value is localized from its enum name in the form
        // "EnumUnitSystem.<value>", with no localization group given.
        ToolsPrinting.DrawString(e, KReaBusinessLibrary.Project.Localizer[$"EnumUnitSystem.{MainForm.ActiveProject.ProjectOptions.UnitSystem}"], currRectangle, FontsConfigPrinting.DataFont,
            SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        // Second Header
        currRectangle = new(thirdCol, row1, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        ToolsPrinting.DrawString(e, KReaBusinessLibrary.Project.Localizer[$"KreaPrintDataGen.{nameof(MLisbl_KreaPrintDataGen_Str.LblNiveauPhreatique)}", LocalizedGroup.Printings],
            currRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        // Second Data
        currRectangle = new Rectangle(fourthCol, row1, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        // The groundwater level is read from DonneesProjet1, while the other values on this page
        // come from ProjectOptions.
        ToolsPrinting.DrawString(e, MainForm.ActiveProject.DonneesProjet1.NiveauPhreatique.DisplayValueAndUnit, currRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        #endregion

        #region Row 2

        // First Header
        currRectangle = new(firstCol, row2, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        ToolsPrinting.DrawString(e, KReaBusinessLibrary.Project.Localizer[$"KreaPrintDataGen.{nameof(MLisbl_KreaPrintDataGen_Str.LblPoidsVolumiqueEau)}", LocalizedGroup.Printings],
            currRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        // First Data
        currRectangle = new(secondCol, row2, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        ToolsPrinting.DrawString(e, MainForm.ActiveProject.ProjectOptions.PoidsVolumiqueEau.DisplayValueAndUnit, currRectangle, FontsConfigPrinting.DataFont,
            SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        // Second Header
        currRectangle = new Rectangle(thirdCol, row2, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        ToolsPrinting.DrawString(e, KReaBusinessLibrary.Project.Localizer[$"KreaPrintDataGen.{nameof(MLisbl_KreaPrintDataGen_Str.LblNbIterationParPhase)}", LocalizedGroup.Printings],
            currRectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        // Second Data
        currRectangle = new Rectangle(fourthCol, row2, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
        ToolsPrinting.DrawString(e, MainForm.ActiveProject.ProjectOptions.NbIterationParPhase.DisplayValueAndUnit, currRectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

        #endregion
        // This sets an absolute bottom and replaces what DrawTitle added. For example, with Y at
        // 100 after the title and a row height of 20, LastColY becomes 140.
        LastColY = row2 + ConfigPrinting.GenColHeight;
    }

    private void DrawTitle(IPrintPageEventArgs e)
    {
        // The title box uses the title size from ConfigPrinting, not the column widths, and starts
        // at the block's top-left corner.
        Rectangle rectTitle = new(this._rectangle.X, this._rectangle.Y, ConfigPrinting.TitleTabWidth, ConfigPrinting.TitleTabHeight);
        ToolsPrinting.DrawString(e, KReaBusinessLibrary.Project.Localizer[$"Structure3DPrinting.{nameof(MLisbl_Structure3DPrinting_Str.LblTitleGeneral3D)}", LocalizedGroup.Printings],
            rectTitle, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
        // Moving Y down here is what places the two table rows under the title.
        this._rectangle.Y += ConfigPrinting.TitleTabHeight; // For the next data
        LastColY += ConfigPrinting.TitleTabHeight; // For the next data
    }
}
