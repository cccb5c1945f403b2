/*
 * Static helpers that draw the parts of a printed page on IPrintPageEventArgs.Graphics. They draw
 * titles, header cells, data rows split across pages, a footer, and images and charts scaled to
 * fit. Most text goes through a DrawString overload, which first draws the cell's sides with
 * DrawRectangle. DrawTitle, DrawFooter and SetRectangleMargin return moved copies of the layout
 * rectangle so callers can keep laying out below. DrawDatas drives pagination through HasMorePages
 * and an output row index that the caller passes back for the next page.
 */
using KRea.ChartTools;
using KRea.PrintingLibrary.Base;
using KRea.PrintingLibrary.Rendering.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace KRea.PrintingLibrary.Utils
{
    static class ToolsPrinting
    {
        /// <summary>
        /// Height of a title, a header and one data row added together: the least space worth
        /// starting a table in.
        /// </summary>
        internal static int GetMinLenToPrint()
        {
            return ConfigPrinting.TitleTabHeight + ConfigPrinting.EnteteDataHeight + ConfigPrinting.DataHeight;
        }

        /// <summary>
        /// The title box is TitleTabWidth wide, whatever the area's width. The area comes back
        /// shrunk from the top: Y 100 and height 500 with titleHeight 30 become Y 130 and height
        /// 470.
        /// </summary>
        internal static Rectangle DrawTitle(this IPrintPageEventArgs e, Rectangle rectangle, int titleHeight, string libelleTitle, Font titleFont, Padding padding = default)
        {
            var rectTitle = new Rectangle(rectangle.X, rectangle.Y, ConfigPrinting.TitleTabWidth, titleHeight);
            DrawString(e, libelleTitle, rectTitle, titleFont, SformatsConfigPrinting.LineLowerFormat, padding);
            rectangle.Y += titleHeight;
            rectangle.Height -= titleHeight;
            return rectangle;
        }

        /// <summary>
        /// Upper cells use the header font and lower cells the data font. Both use the fine pen,
        /// ignoring each cell's own TypBordures.
        /// </summary>
        internal static void DrawEnteteCell(this IPrintPageEventArgs e, List<EnteteCell> list)
        {
            foreach (var cells in list)
            {
                DrawString(e, cells.CellUp.Text, cells.CellUp.RectangleCell, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.CenterStringFormat, cells.CellUp.Bordures, PensConfigPrinting.FinePen);
                DrawString(e, cells.CellDown.Text, cells.CellDown.RectangleCell, FontsConfigPrinting.DataFont, SformatsConfigPrinting.CenterStringFormat, cells.CellDown.Bordures, PensConfigPrinting.FinePen);
            }
        }

        /// <summary>
        /// Every item is cast to EnteteCellDouble, so any other EnteteCell throws
        /// InvalidCastException. The middle row shares the top font, and the bottom row uses
        /// botFont.
        /// </summary>
        internal static void DrawEnteteCellDouble(IPrintPageEventArgs e, List<EnteteCell> list, Font font = null, Font botFont = null)
        {
            var downFont = botFont ?? FontsConfigPrinting.DataFont;
            font = font ?? FontsConfigPrinting.DataHeaderFont;
            foreach (var c in list)
            {
                var cells = (EnteteCellDouble)c;
                DrawString(e, cells.CellUp.Text, cells.CellUp.RectangleCell, font, SformatsConfigPrinting.CenterStringFormat, cells.CellUp.Bordures, PensConfigPrinting.FinePen);
                DrawString(e, cells.CellMiddleL.Text, cells.CellMiddleL.RectangleCell, font, SformatsConfigPrinting.CenterStringFormat, cells.CellMiddleL.Bordures, PensConfigPrinting.FinePen);
                if (cells.CellMiddleR != null) DrawString(e, cells.CellMiddleR.Text, cells.CellMiddleR.RectangleCell, font, SformatsConfigPrinting.CenterStringFormat, cells.CellMiddleR.Bordures, PensConfigPrinting.FinePen);
                DrawString(e, cells.CellDownL.Text, cells.CellDownL.RectangleCell, downFont, SformatsConfigPrinting.CenterStringFormat, cells.CellDownL.Bordures, PensConfigPrinting.FinePen);
                if (cells.CellDownR != null) DrawString(e, cells.CellDownR.Text, cells.CellDownR.RectangleCell, downFont, SformatsConfigPrinting.CenterStringFormat, cells.CellDownR.Bordures, PensConfigPrinting.FinePen);
            }
        }

        /// <summary>
        /// Rows are found by Index and drawn at their cells' own rectangles, so the rows must
        /// already be placed for this page. Drawing stops when the first cell's bottom plus
        /// DataHeight would reach the rectangle's bottom: with bottom 1000 and DataHeight 20, a row
        /// ending at 985 is kept for the next page. If even the first row does not fit, nothing is
        /// drawn and the index comes back unchanged.
        /// </summary>
        internal static void DrawDatas(this IPrintPageEventArgs e, Rectangle rectangle, PrintGrid grid, int currentIndexTodraw, out int newCurrentIndexTodraw, Font font = null)
        {
            // Assumes another page until the loop runs out of rows.
            e.HasMorePages = true;
            font = font == default ? FontsConfigPrinting.DataFont : font;
            // Each lookup scans Rows from the start. A gap in the Index sequence ends the table as
            // if no rows were left.
            var row = grid.Rows.Where(item => item.Index == currentIndexTodraw).FirstOrDefault();
            while (row != null && row.Cells[0].BottomY + ConfigPrinting.DataHeight < rectangle.Bottom)
            {
                foreach (var cell in row.Cells)
                {
                    // Each cell may get a smaller font, or "###" when even the smallest size is
                    // too wide.
                    var cellText = ReduceFontString(e, cell.Text, cell.RectangleCell.Width, FontsConfigPrinting.DataFontMini, font, out var newFont);
                    DrawString(e, cellText, cell.RectangleCell, newFont, cell.Sformat, cell.Bordures, cell.BackColor, cell.TypBordures);
                }
                currentIndexTodraw++;
                row = grid.Rows.Where(item => item.Index == currentIndexTodraw).FirstOrDefault();
            }
            newCurrentIndexTodraw = currentIndexTodraw;
            // HasMorePages is cleared only when no row with the next index exists; stopping for
            // lack of space leaves it true.
            if (row == null) e.HasMorePages = false;
        }

        internal static void DrawFooter(this IPrintPageEventArgs e, Rectangle rectangle, DonneesProjet donneesProjet, int lastRowY, string libelleFooter, out Rectangle newRectangle)
        {
            // The label box starts at lastRowY, and the value box sits right after it at X plus
            // FooterTabEnteteWidth.
            var rectFooter = new Rectangle(rectangle.X, lastRowY, ConfigPrinting.FooterTabEnteteWidth, ConfigPrinting.FooterTabHeigth);
            DrawString(e, libelleFooter, rectFooter, FontsConfigPrinting.DataHeaderFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);

            rectFooter = new Rectangle(rectangle.X + ConfigPrinting.FooterTabEnteteWidth, lastRowY, ConfigPrinting.FooterTabWidth, ConfigPrinting.FooterTabHeigth);
            DrawString(e, donneesProjet.ProprietesEcran.CoteTeteEcran.DisplayValueAndUnit, rectFooter, FontsConfigPrinting.DataFont, SformatsConfigPrinting.DefaultStringFormat, Padding.Empty);
            // Y advances from the rectangle's own Y, not from lastRowY, and the height is left
            // unchanged.
            rectangle.Y += ConfigPrinting.FooterTabHeigth;
            newRectangle = rectangle;
        }

        /// <summary>
        /// The border is optional. The image is scaled to fit a box inset 2 pixels on each side.
        /// Any exception is logged as a warning and not rethrown, so a failing image leaves a gap
        /// on the page.
        /// </summary>
        internal static void DrawImage(IPrintPageEventArgs e, Image image, Rectangle rectangle, Borders bordures, Pen typBordures = null)
        {
            try
            {
                var graphicsUnit = GraphicsUnit.Pixel;
                if (typBordures != null) DrawRectangle(e, rectangle, bordures, typBordures);
                // The source rectangle is the image's bounds in pixels and is also the region
                // drawn.
                var imageRect = image.GetBounds(ref graphicsUnit);
                Rectangle rect = new Rectangle(rectangle.X + 2, rectangle.Y + 2, rectangle.Width - 4, rectangle.Height - 4);
                var destinationRect = GetImageRectangleDestination(rect, imageRect);
                // Mono's GDI+ neither writes a metafile as PNG (PDF) nor draws a part of one (printer, preview): it is
                // played whole onto a bitmap first.
                using Image picture = image is System.Drawing.Imaging.Metafile ? new Bitmap(image) : null;
                // The using declaration disposes only the temporary bitmap, and the caller's image
                // is left alone.
                e.Graphics.DrawImage(picture ?? image, destinationRect, imageRect, GraphicsUnit.Pixel);
            }
            catch (Exception ex)
            {
                ExceptionManager.Manager.ManageException(ex, LogLevel.WARNING);
            }
        }

        /// <summary>
        /// Same 2-pixel inset and logging as DrawImage. The source size is the chart's Width and
        /// Height at the origin.
        /// </summary>
        internal static void DrawChart(IPrintPageEventArgs e, KReaChart chart, Rectangle rectangle, Borders bordures, Pen typBordures = null)
        {
            try
            {
                if (typBordures != null) DrawRectangle(e, rectangle, bordures, typBordures);
                var imageRect = new Rectangle { Width = chart.Width, Height = chart.Height };
                Rectangle rect = new Rectangle(rectangle.X + 2, rectangle.Y + 2, rectangle.Width - 4, rectangle.Height - 4);
                var destinationRect = GetImageRectangleDestination(rect, imageRect);
                e.Graphics.DrawChart(chart, destinationRect);
            }
            catch (Exception ex)
            {
                ExceptionManager.Manager.ManageException(ex, LogLevel.WARNING);
            }
        }

        /// <summary>
        /// Fits the source into the box keeping its aspect ratio, and never enlarges it. For a box
        /// of 200×100 and an image of 800×200, hr is 2 and wr is 4, so the result is 200×50. For an
        /// image of 150×300 only the height is too large, giving 50×100.
        /// </summary>
        private static RectangleF GetImageRectangleDestination(Rectangle rectDessin, RectangleF rectImgSource)
        {
            var rectImageDest = (RectangleF)rectDessin;
            // Both tests are strict, so a side equal to the box counts as fitting.
            if (rectImgSource.Height > rectDessin.Height && rectImgSource.Width > rectDessin.Width)
            {
                var hr = rectImgSource.Height / rectDessin.Height;
                var wr = rectImgSource.Width / rectDessin.Width;
                if (wr > hr)
                {
                    rectImageDest.Width = rectDessin.Width;
                    rectImageDest.Height = rectImgSource.Height / wr;
                    rectImageDest.X = rectDessin.X;
                    rectImageDest.Y = rectDessin.Y + (rectDessin.Height - rectImageDest.Height) / 2f;
                }
                else
                {
                    rectImageDest.Height = rectDessin.Height;
                    rectImageDest.Width = rectImgSource.Width / hr;
                    rectImageDest.Y = rectDessin.Y;
                    rectImageDest.X = rectDessin.X + (rectDessin.Width - rectImageDest.Width) / 2f;
                }
            }
            else if (rectImgSource.Height > rectDessin.Height)
            {
                rectImageDest.Height = rectDessin.Height;
                rectImageDest.Width = rectImgSource.Width * rectDessin.Height / rectImgSource.Height;
            }
            else if (rectImgSource.Width > rectDessin.Width)
            {
                rectImageDest.Width = rectDessin.Width;
                rectImageDest.Height = rectImgSource.Height * rectDessin.Width / rectImgSource.Width;
            }
            else
            {
                rectImageDest.Width = rectImgSource.Width;
                rectImageDest.Height = rectImgSource.Height;
                rectImageDest.X = rectDessin.X + (rectDessin.Width - rectImgSource.Width) / 2f;
                rectImageDest.Y = rectDessin.Y + (rectDessin.Height - rectImgSource.Height) / 2f;
            }
            // Centering is recomputed here for every branch, so earlier X and Y assignments are
            // overwritten. In the 200×50 example, Y moves down by 25.
            rectImageDest.X = rectDessin.X + (rectDessin.Width - rectImageDest.Width) / 2f;
            rectImageDest.Y = rectDessin.Y + (rectDessin.Height - rectImageDest.Height) / 2f;
            return rectImageDest;
        }

        /// <summary>
        /// Borders.All draws one closed rectangle. Otherwise the enum members are walked from the
        /// highest value down. Each member not larger than the remaining value is drawn if it is a
        /// side and then subtracted. For single-bit flags this picks out each set side exactly
        /// once.
        /// </summary>
        internal static void DrawRectangle(this IPrintPageEventArgs e, Rectangle rectangle, Borders bordures, Pen typBordures = null)
        {
            typBordures = typBordures ?? PensConfigPrinting.FinePen;
            if (bordures == Borders.All) e.Graphics.DrawRectangle(typBordures, rectangle);
            else
            {
                var pointTopL = new Point(rectangle.X, rectangle.Y);
                // The bottom and right lines sit at Y plus Height and X plus Width, matching
                // Graphics.DrawRectangle's outline.
                var pointBottomL = new Point(rectangle.X, rectangle.Y + rectangle.Height);
                var pointTopR = new Point(rectangle.X + rectangle.Width, rectangle.Y);
                var pointBottomR = new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);
                var enumBorders = System.Enum.GetValues(typeof(Borders)).Cast<Borders>().OrderByDescending(it => (int)it).ToList();
                foreach (var border in enumBorders)
                {
                    if (Convert.ToInt32(bordures) >= Convert.ToInt32(border))
                    {
                        switch (border)
                        {
                            case Borders.Bottom:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointBottomL, pointBottomR });
                                break;
                            case Borders.Left:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointTopL, pointBottomL });
                                break;
                            case Borders.Right:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointTopR, pointBottomR });
                                break;
                            case Borders.Top:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointTopL, pointTopR });
                                break;
                        }
                        // Subtracting the drawn member keeps smaller members from matching a value
                        // that was already used.
                        bordures -= border;
                    }
                }
            }
        }

        /// <summary>
        /// Same sides as the overload above, after filling the rectangle with backColor. A
        /// transparent color leaves the area unchanged.
        /// </summary>
        internal static void DrawRectangle(this IPrintPageEventArgs e, Rectangle rectangle, Borders bordures, Color backColor, Pen typBordures = null)
        {
            e.Graphics.FillRectangle(new SolidBrush(backColor), rectangle);
            typBordures = typBordures ?? PensConfigPrinting.FinePen;
            if (bordures == Borders.All) e.Graphics.DrawRectangle(typBordures, rectangle);
            else
            {
                var pointTopL = new Point(rectangle.X, rectangle.Y);
                var pointBottomL = new Point(rectangle.X, rectangle.Y + rectangle.Height);
                var pointTopR = new Point(rectangle.X + rectangle.Width, rectangle.Y);
                var pointBottomR = new Point(rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height);
                var enumBorders = System.Enum.GetValues(typeof(Borders)).Cast<Borders>().OrderByDescending(it => (int)it).ToList();
                foreach (var border in enumBorders)
                {
                    if (Convert.ToInt32(bordures) >= Convert.ToInt32(border))
                    {
                        switch (border)
                        {
                            case Borders.Bottom:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointBottomL, pointBottomR });
                                break;
                            case Borders.Left:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointTopL, pointBottomL });
                                break;
                            case Borders.Right:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointTopR, pointBottomR });
                                break;
                            case Borders.Top:
                                e.Graphics.DrawLines(typBordures, new Point[] { pointTopL, pointTopR });
                                break;
                        }
                        bordures -= border;
                    }
                }
            }
        }

        /// <summary>
        /// The border is drawn before the text, so the text lies on top of it. No padding is
        /// applied.
        /// </summary>
        internal static void DrawString(this IPrintPageEventArgs e, string text, Rectangle rectangle, Font font, StringFormat stringFormat, Borders bordures, Pen typBordures = null)
        {
            typBordures = typBordures ?? PensConfigPrinting.FinePen;
            DrawRectangle(e, rectangle, bordures, typBordures);
            e.Graphics.DrawString(text, font, PensConfigPrinting.DefaultBrush, rectangle, stringFormat);
        }

        /// <summary>
        /// DrawDatas uses this overload so each data cell gets its background, its own pen and its
        /// string format.
        /// </summary>
        internal static void DrawString(this IPrintPageEventArgs e, string text, Rectangle rectangle, Font font, StringFormat stringFormat, Borders bordures, Color backColor, Pen typBordures = null)
        {
            typBordures = typBordures ?? PensConfigPrinting.FinePen;
            DrawRectangle(e, rectangle, bordures, backColor, typBordures);
            e.Graphics.DrawString(text, font, PensConfigPrinting.DefaultBrush, rectangle, stringFormat);
        }


        /// <summary>
        /// A full border is drawn only when a pen is given, and it is drawn on the unpadded
        /// rectangle. Padding then shrinks only the text area: Left 5 and Right 5 on a width of 100
        /// give X plus 5 and a width of 90.
        /// </summary>
        internal static void DrawString(this IPrintPageEventArgs e, string text, Rectangle rectangle, Font font, StringFormat stringFormat, Padding padding = default, Pen typBordures = null, Brush brush = null)
        {
            if (typBordures != null) DrawRectangle(e, rectangle, Borders.All, typBordures);
            if (padding != Padding.Empty) rectangle = new Rectangle(rectangle.X + padding.Left, rectangle.Y + padding.Top, rectangle.Width - padding.Left - padding.Right, rectangle.Height - padding.Top - padding.Bottom);
            brush = brush ?? PensConfigPrinting.DefaultBrush;
            e.Graphics.DrawString(text, font, brush, rectangle, stringFormat);
        }

        /// <summary>
        /// Indents a text by nbTab tabulations; the page string formats set the tab stops.
        /// </summary>
        internal static string AddTab(this string src, int nbTab = 1)
        {
            // For example, "Abc".AddTab(2) gives "\t\tAbc". nbTab 0 returns the text unchanged,
            // and a negative count throws ArgumentOutOfRangeException.
            return new string('\t', nbTab) + src;
        }

        /// <summary>
        /// Top and left move the origin without shrinking the size, while right and bottom shrink
        /// it. (0,0,100,50) with top 10, left 5 and right 5 becomes (5,10,95,50), so the bottom
        /// edge moves to 60.
        /// </summary>
        internal static Rectangle SetRectangleMargin(this Rectangle rectangle, int top, int left, int right = 0, int bottom = 0)
        {
            rectangle.X += left;
            rectangle.Y += top;
            rectangle.Width -= right;
            rectangle.Height -= bottom;
            return rectangle;
        }

        /// <summary>
        /// When the text is wider than len pixels, a marker is added: " ..." at the end, or "... "
        /// before the last preservedLastChar characters. Characters are then removed one at a time
        /// from just before the marker until the text fits. Length − 5 − preservedLastChar is that
        /// position: "ABCDEFGH ..." loses 'H' first. The loop stops when no characters remain
        /// before the marker.
        /// </summary>
        internal static string TruncateString(IPrintPageEventArgs e, string src, int len, Font font, int preservedLastChar = 0)
        {
            if (len < Convert.ToInt32(e.Graphics.MeasureString(src, font).Width))
            {
                if (preservedLastChar == 0) src += " ...";
                else
                {
                    src = src.Substring(0, src.Length - preservedLastChar) + "... " + src.Substring(src.Length - preservedLastChar, preservedLastChar);
                }
                while (src.Length - 5 - preservedLastChar >= 0 && len < Convert.ToInt32(e.Graphics.MeasureString(src, font).Width))
                {
                    src = src.Remove(src.Length - 5 - preservedLastChar, 1);
                }
            }
            return src;
        }

        /// <summary>
        /// Cuts at the last space within the first nbCaract − 3 characters and appends "...". For
        /// "hello big world" with nbCaract 10, the prefix is "hello b", the reversed space index is
        /// 1, and the result is "hello ...". Without a space, IndexOf gives −1 and nbCaract − 2
        /// characters are kept. nbCaract below 3 throws.
        /// </summary>
        internal static string TruncateString(this string src, int nbCaract)
        {
            if (src.Length > nbCaract)
            {
                var reverseStr = src.Substring(0, nbCaract - 3).Reverse().Aggregate("", (s, c) => $"{s}{c}");
                int truncateIdx = reverseStr.IndexOf(' ');
                if (src.ToCharArray().Length > nbCaract)
                {
                    src = src.Substring(0, nbCaract - 3 - truncateIdx) + "...";
                }
            }
            return src;
        }

        /// <summary>
        /// The margin of twice DataMarginLeftRight counts only in the first test. The loop compares
        /// the bare width with len. For example, with len 60, margin 2 and a width of 58 at 10 pt,
        /// the total is 62, so 9 pt is tried. If that measures 55, 9 pt is returned.
        /// </summary>
        internal static string ReduceFontString(IPrintPageEventArgs e, string src, int len, Font fontMini, Font actualFont, out Font newfont)
        {
            newfont = new Font(actualFont.OriginalFontName, actualFont.Size, actualFont.Style);
            if (len <= Convert.ToInt32(e.Graphics.MeasureString(src, actualFont).Width) + ConfigPrinting.DataMarginLeftRight * 2)
            {
                newfont = new Font(actualFont.OriginalFontName, actualFont.Size - 1, actualFont.Style);
                while (len < Convert.ToInt32(e.Graphics.MeasureString(src, newfont).Width))
                {
                    newfont = new Font(actualFont.OriginalFontName, newfont.Size - 1, actualFont.Style);
                    // Below the minimum size, the caller's own font object is returned with "###".
                    // In every other case a new Font is returned.
                    if (newfont.Size < fontMini.Size)
                    {
                        newfont = actualFont;
                        src = "###";
                        break;
                    }
                }
            }
            return src;
        }

        internal static int HeigthStringMultiLine(IGraphics g, string src, int width, Font font)
        {
            // The height is measured with wrapping at width and then truncated to an int.
            return (int)g.MeasureString(src, font, width).Height;
        }
    }
}
