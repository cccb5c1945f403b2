/*
 * Draws the general-data block of a 3D printout: a localized title, then two rows of four equal
 * columns that hold label/value pairs. The pairs are the unit system, water table level, water
 * unit weight and iterations per phase. These values are read from the active project, not from
 * the constructor arguments. DrawGeneralite3D draws the title first, which moves the drawing
 * origin down, then the pairs. It leaves in LastColY the Y just below the block, so the caller can
 * place what follows.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Utils;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData
{
   internal class Generalite3DPrinting
    {
        /// <summary>
        /// Drawing origin. DrawTitle moves its Y down, so the value rows are laid out under the
        /// title.
        /// </summary>
        private Rectangle _Rectangle;
        private bool _IsELU;

        private readonly Structure3D _structure3D;

        public Generalite3DPrinting(Rectangle rectangle, EnumTypeAffichage enumTypeVerification, Structure3D structure3D)
        {
            _Rectangle = rectangle;
            _IsELU = !enumTypeVerification.Equals(EnumTypeAffichage.ELS);
            _structure3D = structure3D;
        }

        /// <summary>
        /// Y just below the last drawn row, set by DrawGeneralite3DColumns. Read it after
        /// DrawGeneralite3D to position the next block.
        /// </summary>
        public int LastColY { get; set; }

        public void DrawGeneralite3D(IPrintPageEventArgs e, Rectangle rectangle)
        {
            // The title must come first: it shifts _Rectangle.Y, and the column layout reads that
            // Y for its two rows.
            DrawTitle(e);
            DrawGeneralite3DColumns(e);
        }

        private void DrawGeneralite3DColumns(IPrintPageEventArgs e)
        {
            // Columns alternate label (header font) and value (data font): column 1 label, column
            // 2 value, column 3 label, column 4 value. Each column is GenColWidth wide and each
            // row GenColHeight high.
            int x = _Rectangle.X;
            int col2X = _Rectangle.X + ConfigPrinting.GenColWidth;
            int col3X = _Rectangle.X + 2 * ConfigPrinting.GenColWidth;
            int lastColSetX = _Rectangle.X + 3 * ConfigPrinting.GenColWidth;
            int firstRowY = _Rectangle.Y;
            int secondRowY = _Rectangle.Y + ConfigPrinting.GenColHeight;

            /*Draw data 1*/
            Rectangle rectangle = new(x, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblUnitSystem", LocalizedGroup.Printing], rectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            rectangle = new(col2X, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            // The unit system text comes from the Enums localization group, keyed by
            // EnumUnitSystem followed by the option's value.
            ToolsPrinting.DrawString(e, Project.Localizer[$"EnumUnitSystem.{Project.ActiveProject.ProjectOptions.UnitSystem}", LocalizedGroup.Enums], rectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            rectangle = new(col3X, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblNiveauPhreatique", LocalizedGroup.Printing], rectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            rectangle = new(lastColSetX, firstRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.ActiveProject.DonneesProjet1.NiveauPhreatique.DisplayValueAndUnit, rectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            /*Draw data 2*/
            rectangle = new(x, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblPoidsVolumiqueEau", LocalizedGroup.Printing], rectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            rectangle = new(col2X, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.ActiveProject.ProjectOptions.PoidsVolumiqueEau.DisplayValueAndUnit, rectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            rectangle = new(col3X, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.Localizer["KreaPrintDataGen.LblNbIterationParPhase", LocalizedGroup.Printing], rectangle, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            rectangle = new(lastColSetX, secondRowY, ConfigPrinting.GenColWidth, ConfigPrinting.GenColHeight);
            ToolsPrinting.DrawString(e, Project.ActiveProject.ProjectOptions.NbIterationParPhase.DisplayValueAndUnit, rectangle, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            // This absolute Y replaces the title height added in DrawTitle. Example: origin Y 100,
            // title height 30 and row height 20 give rows at 130 and 150, and LastColY is 170.
            LastColY = secondRowY + ConfigPrinting.GenColHeight;
        }

        private void DrawTitle(IPrintPageEventArgs e)
        {
            Rectangle rectangle = new(_Rectangle.X, _Rectangle.Y, ConfigPrinting.TitleTabWidth, ConfigPrinting.TitleTabHeight);
            ToolsPrinting.DrawString(e, Project.Localizer["Structure3DPrinting.LblTitleGeneral3D", LocalizedGroup.Printing], rectangle, FontsConfigPrinting.HeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            // The shift stays in the field, so it applies to every later draw made by this
            // instance.
            _Rectangle.Y += ConfigPrinting.TitleTabHeight;
            LastColY += ConfigPrinting.TitleTabHeight;
        }
    }
}
