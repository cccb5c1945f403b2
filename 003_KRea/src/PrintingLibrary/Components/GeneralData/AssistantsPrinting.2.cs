/*
 * Prints one titled table of wizard result lines of type T inside a page rectangle, and can
 * continue it over several pages. The constructor fixes the columns from T and the grid key.
 * DrawTab draws the title, builds the grid from a given row index, draws the header and rows, and
 * keeps the row reached in CurrentIndexTodraw.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using System.Drawing;

namespace KRea.PrintingLibrary.Components.GeneralData
{
    internal class AssistantsPrinting<T> : AElementPrinting where T : KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard
    {
        private System.Collections.Generic.List<T> _Results;

        internal AssistantsPrinting(Rectangle rectangle, System.Collections.Generic.List<T> list, DonneesProjet donneesProjet)
        {
            Rectangle = rectangle;
            _Results = list;
            DonneesProjet = donneesProjet;
            PropertiesToDisplay = KReaBusinessLibrary.Printing.LineToPrintWizards.LineToPrintWizard.GetPropertiesToDisplay<T>();
            Grid = new PrintGrid($"KReaPrintAssistantsTab.{typeof(T).Name}");
        }

        internal void DrawTab(IPrintPageEventArgs e, int index)
        {
            // This is the room for the title, the header row and at least one data row. With less
            // room, nothing is drawn on this page.
            int minHeight = ConfigPrinting.TitleTabHeightAssistant + ConfigPrinting.EnteteDataHeight + ConfigPrinting.DataHeight;

            if (Rectangle.Height > minHeight)
            {
                CurrentIndexTodraw = index;
                string titreAssistant = Project.Localizer[$"KReaPrintAssistantsTab.LblTitle{typeof(T).Name}", LocalizedGroup.Printing];
                // DrawTitle returns the space left below the title, so the grid built next starts
                // at its top-left corner.
                Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeightAssistant, titreAssistant, FontsConfigPrinting.HeaderFontAssistants, new System.Windows.Forms.Padding(0, 0, 0, 5));
                Grid.GetAssistants(DonneesProjet, _Results, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);

                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int rowIndex, null);
                // This is the row that DrawDatas reached. A caller can pass it back as index to
                // continue the table on a later page.
                CurrentIndexTodraw = rowIndex;
            }
            else
            {
                // Asks for a new page and leaves CurrentIndexTodraw unchanged, so the table can
                // start there.
                e.HasMorePages = true;
            }
        }
    }
}
