/*
 * Prints the result lines of one wizard type T as a titled table. The constructor derives the
 * columns from T and names the grid after T. Each DrawTab call draws the title, the header and as
 * many rows as fit, starting from the row index it is given. It then stores the last row drawn in
 * CurrentIndexTodraw, or asks for another page when even one row will not fit.
 */
using KRea.PrintingLibrary.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace KRea.PrintingLibrary
{
    internal class AssistantsPrinting<T> : AElementPrinting where T : LineToPrintWizard
    {
        /// <summary>
        /// Result lines to print, held as the caller's list and not copied here.
        /// </summary>
        private readonly List<T> _Results;

        internal AssistantsPrinting(Rectangle rectangle, List<T> list, DonneesProjet donneesProjet) : base()
        {
            Rectangle = rectangle;
            _Results = list;
            DonneesProjet = donneesProjet;
            PropertiesToDisplay = LineToPrintWizard.GetPropertiesToDisplay<T>();
            Grid = new PrintGrid($"KReaPrintAssistantsTab.{typeof(T).Name}");
        }

        internal void DrawTab(PrintPageEventArgs e, Rectangle rectangle, int index)
        {
            // Smallest height that holds the title, the header row and one data row. For example,
            // heights of 30, 20 and 15 give 65.
            int heightminimal = ConfigPrinting.TitleTabHeightAssistant + ConfigPrinting.EnteteDataHeight + ConfigPrinting.DataHeight;
            Rectangle = rectangle;

            // The area must be strictly taller than the minimum: with the 65 above, a height of
            // exactly 65 goes to the else branch.
            if (Rectangle.Height > +heightminimal)
            {
                CurrentIndexTodraw = index;

                string title = Project.Localizer[$"KReaPrintAssistantsTab.LblTitle{typeof(T).Name}", LocalizedGroup.Printing];
                // The rectangle returned for the title, with its 5-unit bottom padding, replaces
                // Rectangle, and its X/Y become the grid's origin.
                Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeightAssistant, title, FontsConfigPrinting.HeaderFontAssistants, new Padding(0, 0, 0, 5));

                ((PrintGrid)Grid).GetAssistants(DonneesProjet, _Results, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                // Draws data rows starting at CurrentIndexTodraw. The highest index drawn is
                // stored so that the caller can resume from it on the next page.
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int maxIndex);
                CurrentIndexTodraw = maxIndex;
            }
            else
                e.HasMorePages = true;
        }
    }
}
