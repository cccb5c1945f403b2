/*
 * Builds a three-row header. A top cell sits above a middle row and a bottom row. In single mode
 * only the left column is created, so CellMiddleR and CellDownR stay null, and
 * DrawEnteteCellDouble skips them. In double mode the top cell spans both columns.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Utils;
using System.Drawing;

namespace KRea.PrintingLibrary.Rendering.Grid
{
    internal class EnteteCellDouble : EnteteCell
    {
        /// <summary>
        /// The right-hand cells are only set when isDouble is true.
        /// </summary>
        internal Cell CellMiddleL { get; set; }
        internal Cell CellMiddleR { get; set; }
        internal Cell CellDownL { get; set; }
        internal Cell CellDownR { get; set; }

        /// <summary>
        /// When double, the top cell spans width*2, and the right column is offset by width, next
        /// to the left column.
        /// </summary>
        private void InitEnteteCellDouble(Point p, bool isDouble, string enteteCellUpText, string cellMiddleLeftText, string cellMiddleRightText, string cellBottomLeftText, string cellBottomRightText, int width, Pen typBordures = null)
        {
            // For example, with width 50 at (10, 20), double mode gives a top cell 100 wide at
            // (10, 20).
            CellUp = new Cell(p, enteteCellUpText, Borders.Right | Borders.Top | Borders.Left, new Size(isDouble ? width * 2 : width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            p.Y += ConfigPrinting.CellUpEnteteDataHeight;
            // The middle row uses the top row's height, CellUpEnteteDataHeight, not the bottom
            // height. In the example it starts at Y 20 plus that height.
            CellMiddleL = new Cell(p, cellMiddleLeftText, Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            if (isDouble)
            {
                p.X += width;
                // In the example the middle-right cell starts at X 60, just right of the left
                // cell.
                CellMiddleR = new Cell(p, cellMiddleRightText, Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
                // Restoring X keeps the bottom-left cell under the left column.
                p.X -= width;
            }
            p.Y = p.Y + ConfigPrinting.CellUpEnteteDataHeight;
            // The bottom row starts two top-row heights below the original Y.
            CellDownL = new Cell(p, cellBottomLeftText, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            if (isDouble)
            {
                p.X += width;
                CellDownR = new Cell(p, cellBottomRightText, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            }
            p.Y = p.Y + ConfigPrinting.CellUpEnteteDataHeight;
        }

        internal EnteteCellDouble(Point p, bool isDouble, string entete, string middleTextL, string middleTextR, string bottomTextL, string bottomTextR, int width, Pen typBordures = null)
        {
            // Only delegates. The base CellDown is never set here, so it stays null and these
            // headers are drawn by DrawEnteteCellDouble.
            InitEnteteCellDouble(p, isDouble, entete, middleTextL, middleTextR, bottomTextL, bottomTextR, width, typBordures);
        }
    }
}
