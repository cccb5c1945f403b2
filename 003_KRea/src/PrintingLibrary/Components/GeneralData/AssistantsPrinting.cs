/*
 * Prints one titled table of assistant lines of type T, and can resume from a given row index on a
 * later page. The constructor fixes the drawing area, the lines and the columns for T. DrawTab
 * then checks the space, draws the title, builds the grid from the index, draws the header and
 * rows, and records the last row drawn so printing can continue.
 */
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Components.GeneralData
{
    internal class AssistantsPrinting<T> : AElementPrinting where T : LineToPrintWizard
    {
        private readonly List<T> _results;

        internal AssistantsPrinting(Rectangle rectangle, List<T> list, DonneesProjet donneesProjet)
        {
            Rectangle = rectangle;
            _results = list;
            DonneesProjet = donneesProjet;
            PropertiesToDisplay = LineToPrintWizard.GetPropertiesToDisplay<T>();
            Grid = new PrintGrid($"KReaPrintAssistantsTab.{typeof(T).Name}");
        }

        internal void DrawTab(IPrintPageEventArgs e, int index)
        {
            // The space check is strict, so an area exactly as tall as title, header and one data
            // row still counts as too small.
            int minHeightNeeded = ConfigPrinting.TitleTabHeightAssistant + ConfigPrinting.EnteteDataHeight + ConfigPrinting.DataHeight; // Title + header + at least one line of data

            if (Rectangle.Height > minHeightNeeded)
            {
                CurrentIndexTodraw = index;

                // Title
                string titleName =
                    KReaBusinessLibrary.Project.Localizer[$"KReaPrintAssistantsTab.{nameof(MLisbl_KReaPrintAssistantsTab_Str.LblTitle)}{typeof(T).Name}", LocalizedGroup.Printings];
                // DrawTitle returns the area left below the title. The grid is placed at that
                // area's top-left corner.
                Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeightAssistant, titleName, FontsConfigPrinting.HeaderFontAssistants, new Padding(0,0,0,5));

                // Data
                Grid.GetAssistants(DonneesProjet, _results, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out int lastDrawnLine);
                // Keeping the last drawn line lets the next call pass it back as index and
                // continue where this page stopped.
                CurrentIndexTodraw = lastDrawnLine;
            }
            else
            {
                // Without enough room nothing is drawn, and the page is flagged so printing moves
                // on to a new page.
                e.HasMorePages = true;
            }
        }
    }
}
