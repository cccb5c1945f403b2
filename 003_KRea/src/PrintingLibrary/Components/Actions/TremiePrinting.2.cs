/*
 * Prints a titled grid of the given tremies inside the rectangle it was given. DrawTab draws the
 * title, then the header cells, then the data from the given index on, all through ToolsPrinting,
 * and keeps the row index DrawDatas hands back in CurrentIndexTodraw. When the rectangle is too
 * short it draws nothing and asks for another page instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using KRea.PrintingLibrary.Documents.Base;
using KRea.PrintingLibrary.Documents.GeneralData;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.PropertiesToDisplay;
using Padding = System.Windows.Forms.Padding;

namespace KRea.PrintingLibrary.Components.Actions
{
    internal class TremiePrinting : AElementPrinting
    {
        private readonly List<TremieForPrinting> _tremies;

        internal TremiePrinting(Rectangle rectangle, List<TremieForPrinting> tremies)
        {
            Rectangle = rectangle;
            _tremies = tremies;
            SetPropertiesToDisplay();
            Grid = new PrintGrid("TremiePrinting");
        }

        internal void DrawTab(IPrintPageEventArgs e, int index)
        {
            // At or below MinLenToPrint nothing is drawn, CurrentIndexTodraw stays as it was and
            // HasMorePages is set, so the table moves to the next page.
            if (Rectangle.Height > MinLenToPrint)
            {
                CurrentIndexTodraw = index;
                // Draw title
                int newIndexRow;
                var title = Project.Localizer["DataGeneralAncrages3DDocument.LblTitleTremies", LocalizedGroup.GroupText];
                // Rectangle is replaced by what DrawTitle returns, and the grid is laid out from
                // that rectangle's top-left corner.
                Rectangle = ToolsPrinting.DrawTitle(e, Rectangle, ConfigPrinting.TitleTabHeightAssistant, title, FontsConfigPrinting.HeaderFontAssistants, new Padding(0, 0, 0, 5));
                Grid.GetTremies(_tremies, PropertiesToDisplay, new Point(Rectangle.X, Rectangle.Y), index);
                ToolsPrinting.DrawEnteteCell(e, Grid.HeaderCells);
                // DrawDatas starts at CurrentIndexTodraw and reports in newIndexRow where it
                // stopped, kept so a later call can go on from there.
                ToolsPrinting.DrawDatas(e, Rectangle, Grid, CurrentIndexTodraw, out newIndexRow);
                CurrentIndexTodraw = newIndexRow;
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        private void SetPropertiesToDisplay()
        {
            // Columns keep this order: the action name takes its own first-column width and the
            // five Tremie fields share the standard width.
            PropertiesToDisplay = new List<IPropertiesToDisplay>();
            PropertiesToDisplay.Add(new PropertiesToDisplay("ActionName", ConfigPrinting.FirstEnteteDataSurAncWidth, TypCell.TabTop));
            PropertiesToDisplay.Add(new PropertiesToDisplay("Tremie.Index", ConfigPrinting.EnteteDataSurAncWidth, TypCell.TabTop));
            PropertiesToDisplay.Add(new PropertiesToDisplay("Tremie.X", ConfigPrinting.EnteteDataSurAncWidth, TypCell.TabTop));
            PropertiesToDisplay.Add(new PropertiesToDisplay("Tremie.Y", ConfigPrinting.EnteteDataSurAncWidth, TypCell.TabTop));
            PropertiesToDisplay.Add(new PropertiesToDisplay("Tremie.LengthX", ConfigPrinting.EnteteDataSurAncWidth, TypCell.TabTop));
            PropertiesToDisplay.Add(new PropertiesToDisplay("Tremie.LengthY", ConfigPrinting.EnteteDataSurAncWidth, TypCell.TabTop));
        }
    }
}
