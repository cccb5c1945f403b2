/*
 * Helpers that lay out the older printed tables on a PrintPageEventArgs page: a title, one or two
 * rows of header cells, as many data rows as fit, then a footer with the wall foot level. Each
 * drawing step takes the free rectangle of the page and hands back, through an out parameter, the
 * rectangle moved down past what it drew, so the steps chain from top to bottom. DrawDatas keeps
 * the index of the next row across pages and sets HasMorePages, so a document calls it again on
 * each new page until the grid runs out.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.PrintingLibrary;
using Fonts = KRea.PrintingLibrary.Fonts;
using Sformats = KRea.PrintingLibrary.Sformats;
using Pens = KRea.PrintingLibrary.Pens;

namespace KReaBusinessLibrary
{
    /// <summary>
    /// The printing helpers of <see cref="Tools"/> for the older printing classes (KRea.PrintingLibrary.Grid,
    /// EnteteCell, ToolsPrinting and the older ConfigPrinting), which only the older printing documents call; they
    /// stay out of the build with them (the newer documents call KRea.PrintingLibrary.Utils.ToolsPrinting).
    /// </summary>
    public static partial class Tools
    {
        /// <summary>
        /// The least height worth starting a table in: a title, a header and one data row.
        /// </summary>
        public static int GetMinLenToPrint()
        {
            return ConfigPrinting._TitleTabHeight + ConfigPrinting._EnteteDataHeight + ConfigPrinting._DataHeight;
        }

        /// <summary>
        /// Rectangle is a struct, so the shifted copy comes back through newRectangle; e.g. Y 100,
        /// Height 500 and titleHeight 30 give Y 130, Height 470.
        /// </summary>
        public static void DrawTitle(PrintPageEventArgs e,Rectangle _Rectangle, int titleHeight, string libelleTitle, Font titleFont, Padding padding, out Rectangle newRectangle)
        {

            Rectangle title = new Rectangle(_Rectangle.X, _Rectangle.Y, ConfigPrinting._TitleTabWidth, titleHeight);

            ToolsPrinting.DrawString(e, libelleTitle, title, titleFont, Sformats.ConfigPrinting._LineLowerFormat, padding, (Pen)null, (Brush)null);

            _Rectangle.Y += titleHeight;
            _Rectangle.Height = _Rectangle.Height - titleHeight;

            newRectangle = _Rectangle;
        }

        public static void DrawEnteteCell(PrintPageEventArgs e,List<EnteteCell> list)
        {
            foreach (EnteteCell item in list)
            {
                ToolsPrinting.DrawString(e, item.CellUp.Text, item.CellUp.RectangleCell, Fonts.ConfigPrinting._DataHeaderFont, Sformats.ConfigPrinting._CenterStringFormat, item.CellUp.Bordures, Pens.ConfigPrinting._FinePen);
                ToolsPrinting.DrawString(e, item.CellDown.Text, item.CellDown.RectangleCell, Fonts.ConfigPrinting._DataHeaderFont, Sformats.ConfigPrinting._CenterStringFormat, item.CellDown.Bordures, Pens.ConfigPrinting._FinePen);
            }

        }

        public static void DrawEnteteCellDouble(PrintPageEventArgs e, List<EnteteCell> list, Font font = null)
        {
            font = font == null ? Fonts.ConfigPrinting._DataHeaderFont : font;
            // The foreach casts each item, so every entry must be an EnteteCellDouble or the loop
            // throws; the right-hand middle and lower cells may be null and are then skipped.
            foreach (EnteteCellDouble item in list)
            {
                ToolsPrinting.DrawString(e, item.CellUp.Text, item.CellUp.RectangleCell, font, Sformats.ConfigPrinting._CenterStringFormat, item.CellUp.Bordures, Pens.ConfigPrinting._FinePen);
                ToolsPrinting.DrawString(e, item.CellMiddleL.Text, item.CellMiddleL.RectangleCell, font, Sformats.ConfigPrinting._CenterStringFormat, item.CellMiddleL.Bordures, Pens.ConfigPrinting._FinePen);
                if (item.CellMiddleR!=null)
                    ToolsPrinting.DrawString(e, item.CellMiddleR.Text, item.CellMiddleR.RectangleCell, font, Sformats.ConfigPrinting._CenterStringFormat, item.CellMiddleR.Bordures, Pens.ConfigPrinting._FinePen);
                ToolsPrinting.DrawString(e, item.CellDownL.Text, item.CellDownL.RectangleCell, font, Sformats.ConfigPrinting._CenterStringFormat, item.CellDownL.Bordures, Pens.ConfigPrinting._FinePen);
                if (item.CellDownR != null)
                    ToolsPrinting.DrawString(e, item.CellDownR.Text, item.CellDownR.RectangleCell, font, Sformats.ConfigPrinting._CenterStringFormat, item.CellDownR.Bordures, Pens.ConfigPrinting._FinePen);
            }
        }

        public static void DrawDatas(PrintPageEventArgs e,Rectangle rectangle, Grid grid, int currentIndexTodraw, out int newCurrentIndexTodraw, Font font=null)
        {
            // Set first, so a page that stops early asks for another; it is cleared only once the
            // grid has no row left.
            e.HasMorePages = true;

            font = font == null ? Fonts.ConfigPrinting._DataFont : font;

            // Rows are found by _Index, so indices must run on without gaps: a missing index ends
            // the table as if every row were printed.
            Row row = grid._Rows.Where(item => item._Index == currentIndexTodraw).FirstOrDefault();
            // A row is drawn only if its first cell's LeftY plus one row height stays above the
            // bottom; every row needs at least one cell. With rows 0 to 9 and room for six, rows 0
            // to 5 are drawn and 6 is returned.
            while (row != null && row._Cells[0].LeftY + ConfigPrinting._DataHeight < rectangle.Bottom)
            {
                foreach (var item in row._Cells)
                {
                    Font newFont = new Font(font, Fonts.ConfigPrinting._DataFont.Style);
                    // Text too wide for its cell is written in a smaller font, down to
                    // _DataFontMini, which comes back in newFont.
                    string text = ToolsPrinting.ReduceFontString(e, item.Text, item.RectangleCell.Width, Fonts.ConfigPrinting._DataFontMini, font, out newFont);

                    ToolsPrinting.DrawString(e, text, item.RectangleCell, newFont, item.Sformat, item.Bordures, item.BackColor, item.TypBordures);
                }

                currentIndexTodraw++;
                row = grid._Rows.Where(item => item._Index == currentIndexTodraw).FirstOrDefault();
            }

            newCurrentIndexTodraw = currentIndexTodraw;
            if (row == null)
                e.HasMorePages = false;
        }

        public static void DrawFooter(PrintPageEventArgs e,Rectangle _Rectangle, DonneesProjet _DonneesProjet, int LastRowY, string libelleFooter, out Rectangle newRectangle)
        {
            // The label box and, to its right, the value box both sit at LastRowY, under the last
            // drawn row.
            Rectangle footerEntete = new Rectangle(_Rectangle.X, LastRowY, ConfigPrinting._FooterTabEnteteWidth, ConfigPrinting._FooterTabHeigth);

            ToolsPrinting.DrawString(e, libelleFooter, footerEntete, Fonts.ConfigPrinting._DataHeaderFont, Sformats.ConfigPrinting._DefaultStringFormat, Padding.Empty, (Pen)null, (Brush)null);

            Rectangle footer = new Rectangle(_Rectangle.X + ConfigPrinting._FooterTabEnteteWidth, LastRowY, ConfigPrinting._FooterTabWidth, ConfigPrinting._FooterTabHeigth);

            ToolsPrinting.DrawString(e, _DonneesProjet.ProprietesEcran.GetNiveauPiedEcran().DisplayValueAndUnit, footer, Fonts.ConfigPrinting._DataFont, Sformats.ConfigPrinting._DefaultStringFormat, Padding.Empty, (Pen)null, (Brush)null);

            // The result is the given rectangle moved down one footer height, not a position
            // measured from LastRowY, and its height is left as it was.
            _Rectangle.Y = _Rectangle.Y + ConfigPrinting._FooterTabHeigth;
            newRectangle = _Rectangle;
        }
    }
}
