/*
 * Static drawing helpers that print titles, header cells, data-grid rows, footers, images and
 * bordered text onto the Graphics of a PrintPageEventArgs page. The DrawString overloads are the
 * common path: each draws the cell background and borders through DrawRectangle, then the text, so
 * callers lay out Rectangles and this class paints them. DrawDatas drives multi-page grids: it
 * prints rows from a start index, reports where it stopped, and sets HasMorePages so the print
 * loop calls back for the next page. Text that does not fit is shrunk (ReduceFontString) or cut
 * with an ellipsis (TruncateString). Sizes, fonts, pens and formats come from the ConfigPrinting
 * family of settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using KRea.PrintingLibrary.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ExceptionManager;

namespace KRea.PrintingLibrary
{
    internal static class ToolsPrinting
    {
        /// <summary>
        /// Sums the title, column-header and one data-row heights, which is the vertical space
        /// needed to start a table with at least one data row.
        /// </summary>
        internal static int GetMinLenToPrint()
        {
            return  ConfigPrinting.TitleTabHeight  
            + ConfigPrinting.EnteteDataHeight  
            + ConfigPrinting.DataHeight;
        }

        /// <summary>
        /// Draws the title in a box TitleTabWidth wide at the top of the given area and returns
        /// that area moved down and shortened by titleHeight. Rectangle is a struct, so the
        /// caller's copy is unchanged and it must use the returned value for the following drawing.
        /// </summary>
        internal static Rectangle DrawTitle(PrintPageEventArgs e, Rectangle rectangle, int titleHeight, string libelleTitle,Font titleFont, Padding padding)
        {
            Rectangle r =new Rectangle(rectangle.X, rectangle.Y, ConfigPrinting.TitleTabWidth, titleHeight);
            DrawString( e, libelleTitle, r, titleFont, SformatsConfigPrinting.LineLowerFormat, padding);
            rectangle.Y += titleHeight;
            rectangle.Height -= titleHeight;
            return rectangle;
        }

        /// <summary>
        /// affiche
        /// </summary>
        internal static void DrawEnteteCell(PrintPageEventArgs e, List<EnteteCell> list)
        {
            // Each header cell has an upper part in the header font and a lower part in the data
            // font, both centered and bordered with the fine pen.
            foreach (EnteteCell item in list)
            {
                DrawString(e, item.CellUp.Text, item.CellUp.RectangleCell, FontsConfigPrinting.DataHeaderFont,
                    SformatsConfigPrinting.CenterStringFormat, item.CellUp.Bordures, PensConfigPrinting.FinePen);

                DrawString(e, item.CellDown.Text, item.CellDown.RectangleCell, FontsConfigPrinting.DataFont,
                    SformatsConfigPrinting.CenterStringFormat, item.CellDown.Bordures, PensConfigPrinting.FinePen);
            }
        }

        internal static void DrawEnteteCellDouble(PrintPageEventArgs e, List<EnteteCell> list, Font font = null, Font botFont = null)
        {
            Font bf = botFont ?? FontsConfigPrinting.DataFont;
            font = font ?? FontsConfigPrinting.DataHeaderFont;

            foreach (EnteteCell item in list)
            {
                // The cast throws if the list holds a plain EnteteCell, so only lists built from
                // EnteteCellDouble may be passed here. The right-hand middle and lower cells are
                // optional and skipped when null.
                EnteteCellDouble ecd = (EnteteCellDouble)item;
                DrawString(e, ecd.CellUp.Text, ecd.CellUp.RectangleCell, font,
                    SformatsConfigPrinting.CenterStringFormat, ecd.CellUp.Bordures, PensConfigPrinting.FinePen);

                DrawString(e, ecd.CellMiddleL.Text, ecd.CellMiddleL.RectangleCell, font,
                    SformatsConfigPrinting.CenterStringFormat, ecd.CellMiddleL.Bordures, PensConfigPrinting.FinePen);
                if (ecd.CellMiddleR != null)
                    DrawString(e, ecd.CellMiddleR.Text, ecd.CellMiddleR.RectangleCell, font,
                        SformatsConfigPrinting.CenterStringFormat, ecd.CellMiddleR.Bordures, PensConfigPrinting.FinePen);

                DrawString(e, ecd.CellDownL.Text, ecd.CellDownL.RectangleCell, bf,
                    SformatsConfigPrinting.CenterStringFormat, ecd.CellDownL.Bordures, PensConfigPrinting.FinePen);
                if (ecd.CellDownR != null)
                    DrawString(e, ecd.CellDownR.Text, ecd.CellDownR.RectangleCell, bf,
                        SformatsConfigPrinting.CenterStringFormat, ecd.CellDownR.Bordures, PensConfigPrinting.FinePen);
            }
        }

        /// <param name="newCurrentIndexTodraw">renvoi le indice auquel à écrit, en cas de suite à l'impression</param>
        /// <param name="font">à utiliser si on veut un autre affichage</param>
        internal static void DrawDatas(PrintPageEventArgs e, Rectangle rectangle, PrintGrid grid, int currentIndexTodraw, out int newCurrentIndexTodraw, Font font =null)
        {
            // Assumes another page is needed and clears the flag only once the grid has no next
            // row, so stopping for lack of space keeps the print job going.
            e.HasMorePages = true;
            font = font ?? FontsConfigPrinting.DataFont;
            // Rows are looked up by their Index value, not by list position; if the next Index is
            // absent, row becomes null and the grid is treated as finished.
            Row row = grid.Rows.Where(item => item.Index == currentIndexTodraw).FirstOrDefault();
            // A row is drawn only while its first cell's BottomY plus one more DataHeight stays
            // above the area's bottom, so each row needs at least one cell. The first row that
            // fails the test is left for the next page and its index is returned.
            while (row != null && row.Cells[0].BottomY + ConfigPrinting.DataHeight < rectangle.Bottom)
            {
                foreach (var cell in row.Cells)
                {
                    // Each cell's text is fitted to its width by shrinking the font, or replaced
                    // by "###" if it would need a size below DataFontMini.
                    string src = ReduceFontString(e, cell.Text,
                        cell.RectangleCell.Width, FontsConfigPrinting.DataFontMini, font, out Font fontToDraw);
                    DrawString(e, src, cell.RectangleCell,
                        fontToDraw, cell.Sformat, cell.Bordures, cell.BackColor, cell.TypBordures);
                }

                currentIndexTodraw++;
                row = grid.Rows.Where(item => item.Index == currentIndexTodraw).FirstOrDefault();
            }
            newCurrentIndexTodraw = currentIndexTodraw;
            if (row == null)
                e.HasMorePages = false;
        }

        internal static void DrawFooter(PrintPageEventArgs e, Rectangle rectangle, DonneesProjet donneesProjet,
            int lastRowY, string libelleFooter, out Rectangle newRectangle)
        {
            // The label box of width FooterTabEnteteWidth sits at lastRowY, and the value box (the
            // screen head dimension with its unit) is placed immediately to its right.
            Rectangle r = new Rectangle(rectangle.X, lastRowY, ConfigPrinting.FooterTabEnteteWidth, ConfigPrinting.FooterTabHeigth);
            DrawString(e, libelleFooter, r, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            r = new Rectangle(rectangle.X + ConfigPrinting.FooterTabEnteteWidth, lastRowY, ConfigPrinting.FooterTabWidth, ConfigPrinting.FooterTabHeigth);
            DrawString(e, donneesProjet.ProprietesEcran.CoteTeteEcran.DisplayValueAndUnit, r, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            // The returned area is the input area moved down by one footer height; it is not based
            // on lastRowY and its height is not reduced.
            rectangle.Y += ConfigPrinting.FooterTabHeigth;
            newRectangle = rectangle;
        }

        internal static void DrawImage(PrintPageEventArgs e, Image image, Rectangle rectangle, Borders bordures, Pen typBordures = null)
        {
            try
            {

                // GetBounds reports the image size in the unit passed by reference, here pixels,
                // matching the source unit used in the DrawImage call.
                GraphicsUnit units = GraphicsUnit.Pixel;
                if (typBordures != null)
                    DrawRectangle(e, rectangle, bordures, typBordures);
                RectangleF rectangleSrc = image.GetBounds(ref units);

                // Insets the image 2 pixels on every side so it does not cover the border lines
                // drawn just before.
                Rectangle rtemp = new Rectangle(rectangle.X + 2, rectangle.Y + 2, rectangle.Width - 4, rectangle.Height - 4);

                RectangleF rectangleImg = GetImageRectangleDestination(rtemp, rectangleSrc);

                e.Graphics.DrawImage(image, rectangleImg, rectangleSrc, GraphicsUnit.Pixel);
            }
            catch (Exception ex)
            {
                // Any failure is logged at ERROR level and swallowed, so the rest of the page
                // still prints without the image.
                ExceptionManager.Manager.ManageException(ex, LogLevel.ERROR);
            }
        }
        /// <summary>
        /// Fits the source image into the drawing box keeping its aspect ratio, never enlarging it,
        /// and centers the result. Example: source 400x200 in a 100x100 box gives height ratio 2
        /// and width ratio 4; the width ratio wins, so the size is 100x50 and the final step
        /// centers it at Y+25.
        /// </summary>
        private static RectangleF GetImageRectangleDestination(Rectangle rectDessin, RectangleF rectImgSource)
        {
            RectangleF rRetour = rectDessin;

            if ((rectImgSource.Height > rectDessin.Height)
                && (rectImgSource.Width > rectDessin.Width))
            {
                float fTauxMaximalH = rectImgSource.Height / rectDessin.Height;
                float fTauxMaximalW = rectImgSource.Width / rectDessin.Width;

                if (fTauxMaximalW > fTauxMaximalH) //Redimensione selon la largeur
                {
                    rRetour.Width = rectDessin.Width;
                    rRetour.Height = rectImgSource.Height / fTauxMaximalW;
                    rRetour.X = rectDessin.X;
                    rRetour.Y = rectDessin.Y + (rectDessin.Height - rRetour.Height) / 2;
                }
                else
                {
                    rRetour.Height = rectDessin.Height;
                    rRetour.Width = rectImgSource.Width / fTauxMaximalH;
                    rRetour.Y = rectDessin.Y;
                    rRetour.X = rectDessin.X + (rectDessin.Width - rRetour.Width) / 2;
                }
            }
            else if (rectImgSource.Height > rectDessin.Height)   //Redimensionnement Height seul
            {
                rRetour.Height = rectDessin.Height;
                rRetour.Width = (rectImgSource.Width * rectDessin.Height) / rectImgSource.Height;
            }
            else if (rectImgSource.Width > rectDessin.Width) //Redimensionnement Width seul
            {
                rRetour.Width = rectDessin.Width;
                rRetour.Height = (rectImgSource.Height * rectDessin.Width) / rectImgSource.Width;
            }
            else //Pas de redimensionnement
            {
                rRetour.Width = rectImgSource.Width;
                rRetour.Height = rectImgSource.Height;
                rRetour.X = rectDessin.X + (rectDessin.Width - rectImgSource.Width) / 2;
                rRetour.Y = rectDessin.Y + (rectDessin.Height - rectImgSource.Height) / 2;
            }
            // Recenters every branch's result inside the box, including the height-only and
            // width-only cases that did not set X and Y themselves.
            rRetour.X = rectDessin.X + (rectDessin.Width - rRetour.Width) / 2;
            rRetour.Y = rectDessin.Y + (rectDessin.Height - rRetour.Height) / 2;
            return rRetour;
        }
        

        internal static void DrawRectangle(PrintPageEventArgs e, Rectangle rectangle, Borders bordures, Pen typBordures = null)
        {
            if (typBordures == null)
                typBordures = PensConfigPrinting.FinePen;

            // Borders.All is drawn as one rectangle; other values are drawn side by side below.
            if (bordures == Borders.All)
                e.Graphics.DrawRectangle(typBordures, rectangle);
            else
            {
                Point pt1 = new Point(rectangle.X, rectangle.Y);
                Point pt2 = new Point(rectangle.X, rectangle.Y + rectangle.Height);
                Point pt3 = new Point(rectangle.X + rectangle.Width, rectangle.Y);
                Point pt4 = new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);
                
                // Walks the Borders values from highest to lowest; each value not greater than
                // what remains of bordures is drawn as its side and then subtracted, so the
                // combined value is broken down into single sides.
                foreach (var b in Enum.GetValues(typeof(Borders)).Cast<Borders>().OrderByDescending(it => (int)it).ToList())
                {
                    if (Convert.ToInt32(bordures) >= Convert.ToInt32(b))
                    { 
                        switch (b)
                        {
                            case Borders.Bottom:
                                e.Graphics.DrawLines(typBordures, new[] { pt2, pt4 });
                                break;
                            case Borders.Left:
                                e.Graphics.DrawLines(typBordures, new[] { pt1, pt2 });
                                break;
                            case Borders.Right:
                                e.Graphics.DrawLines(typBordures, new[] { pt3, pt4 });
                                break;
                            case Borders.Top:
                                e.Graphics.DrawLines(typBordures, new[] { pt1, pt3 });
                                break;
                            case Borders.Top | Borders.Left:
                                break;
                        }

                        bordures -= b;
                    }
                }
            }
        }
        /// <summary>
        /// Same border logic as the overload above, but fills the whole rectangle with backColor
        /// first so the border lines are drawn over the fill and stay visible.
        /// </summary>
        internal static void DrawRectangle(PrintPageEventArgs e, Rectangle rectangle, Borders bordures, Color backColor, Pen typBordures = null)
        {
            e.Graphics.FillRectangle(new SolidBrush(backColor), rectangle);

            if (typBordures == null)
                typBordures = PensConfigPrinting.FinePen;

            if (bordures == Borders.All)
                e.Graphics.DrawRectangle(typBordures, rectangle);
            else
            {
                Point pt1 = new Point(rectangle.X, rectangle.Y);
                Point pt2 = new Point(rectangle.X, rectangle.Y + rectangle.Height);
                Point pt3 = new Point(rectangle.X + rectangle.Width, rectangle.Y);
                Point pt4 = new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);

                foreach (var b in Enum.GetValues(typeof(Borders)).Cast<Borders>().OrderByDescending(it => (int)it).ToList())
                {
                    if (Convert.ToInt32(bordures) >= Convert.ToInt32(b))
                    {
                        switch (b)
                        {
                            case Borders.Bottom:
                                e.Graphics.DrawLines(typBordures, new[] { pt2, pt4 });
                                break;
                            case Borders.Left:
                                e.Graphics.DrawLines(typBordures, new[] { pt1, pt2 });
                                break;
                            case Borders.Right:
                                e.Graphics.DrawLines(typBordures, new[] { pt3, pt4 });
                                break;
                            case Borders.Top:
                                e.Graphics.DrawLines(typBordures, new[] { pt1, pt3 });
                                break;
                            case Borders.Top | Borders.Left:
                                break;
                        }

                        bordures -= b;
                    }
                }
            }
        }
        internal static void DrawString(PrintPageEventArgs e, string text, Rectangle rectangle, Font font, StringFormat stringFormat, Borders bordures, Pen typBordures = null)
        {
            if (typBordures == null)
                typBordures = PensConfigPrinting.FinePen;
            DrawRectangle(e, rectangle, bordures, typBordures);
            // Text is drawn after the borders so lines never cover it; the brush is always the
            // default one.
            e.Graphics.DrawString(text, font, PensConfigPrinting.DefaultBrush, rectangle, stringFormat);
        }
        internal static void DrawString(PrintPageEventArgs e, string text, Rectangle rectangle, Font font, 
            StringFormat stringFormat, Borders bordures, Color backColor, Pen typBordures = null)
        {
            if (typBordures == null)
                typBordures = PensConfigPrinting.FinePen;
            // Order is background fill, then borders, then text; drawing the fill last would hide
            // both.
            DrawRectangle(e, rectangle, bordures, backColor, typBordures);
            e.Graphics.DrawString(text, font, PensConfigPrinting.DefaultBrush, rectangle, stringFormat);
        }
        internal static void DrawString(PrintPageEventArgs e, string text, Rectangle rectangle, Font font, 
            StringFormat stringFormat,Padding padding, Pen typBordures = null, Brush brush = null)
        {
            // A full border is drawn only when a pen is supplied, and on the unpadded rectangle;
            // the padding shrinks only the text area.
            if (typBordures != null)
                DrawRectangle(e, rectangle, Borders.All, typBordures);
            if (padding != Padding.Empty)
                rectangle = new Rectangle(rectangle.X + padding.Left,
                    rectangle.Y + padding.Top,
                    rectangle.Width - padding.Left - padding.Right,
                    rectangle.Height - padding.Top - padding.Bottom);
            if (brush == null)
                brush = PensConfigPrinting.DefaultBrush;
            e.Graphics.DrawString(text, font, brush, rectangle, stringFormat);
        }

        internal static Rectangle SetRectangleMargin(Rectangle rectangle, int top, int left, int right = 0, int bottom = 0)
        {
            // Left and top move the origin without reducing the size, while right and bottom only
            // reduce the size. Example: (0,0,100,50) with top 5, left 10, right 10 gives
            // (10,5,90,50), whose right edge stays at 100.
            rectangle.X += left;
            rectangle.Y += top;
            rectangle.Width -= right;
            rectangle.Height -= bottom;
            return rectangle;
        }

        internal static string TruncateString(PrintPageEventArgs e, string src, int len, Font font, int preservedLastChar = 0)
        {
            // Works only when the measured width, rounded to an int, is larger than len; otherwise
            // the text is returned as it is.
            if (len < Convert.ToInt32(e.Graphics.MeasureString(src, font).Width))
            {
                if (preservedLastChar == 0)
                    src += " ...";
                else
                {
                    // Keeps the last preservedLastChar characters visible by inserting "... "
                    // before them instead of appending " ...".
                    src = src.Substring(0, src.Length - preservedLastChar) + "... " + src.Substring(src.Length - preservedLastChar, preservedLastChar);
                }
                // Removes the character just before the 4-character ellipsis and the preserved
                // tail, one at a time, until the text fits or nothing is left to remove. Example:
                // "Bonjour ..." loses 'r', then 'u', and so on.
                while (src.Length - 5 - preservedLastChar >= 0 && len < Convert.ToInt32(e.Graphics.MeasureString(src, font).Width))
                    src = src.Remove(src.Length - 5 - preservedLastChar, 1);
            }
            return src;
        }

        /// <summary>
        /// Cuts by character count at the last space before nbCaract-3 and appends "...". Example:
        /// "hello world again" with 10 keeps the first 7 chars "hello w", whose reversed form has
        /// its space at index 1, so the result is "hello " + "..." = "hello ...".
        /// </summary>
        internal static string TruncateString(string src, int nbCaract)
        {
            if (src.Length > nbCaract)
            {
                string dstReversed = new string(src.Substring(0, nbCaract - 3).Reverse().ToArray());
                // When the kept part has no space, IndexOf returns -1 and the cut keeps nbCaract-2
                // characters before the "...".
                int mvt = dstReversed.ToCharArray().Aggregate("", (s, c) => s += c).IndexOf(' ');
                if (src.ToCharArray().Length > nbCaract)
                {
                    src = src.Substring(0, nbCaract - 3 - mvt);
                    src += "...";
                }
            }
            return src;
        }

        internal static string ReduceFontString(PrintPageEventArgs e, string src, int len, Font fontMini, 
            Font actualFont, out Font newfont)
        {
            // Returns a new Font copied from actualFont when the text plus both left and right
            // data margins fits in len.
            newfont = new Font(actualFont.OriginalFontName, actualFont.Size, actualFont.Style);
            if (len > Convert.ToInt32(e.Graphics.MeasureString(src, actualFont).Width)  + ConfigPrinting.DataMarginLeftRight * 2)
                return src;

            // Otherwise it steps the size down by one point at a time until the text fits.
            // Example: a 10-point font with a 7-point minimum tries 9, 8, 7, and reaching 6 gives
            // up, returning "###" in the original font.
            newfont = new Font(actualFont.OriginalFontName, actualFont.Size -1f, actualFont.Style);
            while (len < Convert.ToInt32(e.Graphics.MeasureString(src, newfont).Width))
            {
                newfont = new Font(actualFont.OriginalFontName, newfont.Size - 1, actualFont.Style);
                if (newfont.Size < fontMini.Size)
                {
                    newfont = actualFont;
                    src = "###";
                    break;
                }
            }
                return src;
        }
        internal static int HeigthStringMultiLine(Graphics g, string src, int width, Font font)
        {
            // The height comes from wrapping the text at the given width; the cast to int drops
            // the fractional part.
            return (int)g.MeasureString(src, font, width).Height;
        }

    }
}
