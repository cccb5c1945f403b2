/*
 * Extension methods that turn GDI+ values into PdfSharpCore ones for drawing on a PDF page. Every
 * length and position is multiplied by ScaleFactor going in, and ToGdiSizeF divides by it coming
 * back, so a measured size returns in the units the layout drew with. Colours, font styles, string
 * formats and graphics units are mapped value by value, falling back to the PDF default where no
 * match exists.
 */
using KRea.PrintingLibrary.Base;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using System.Drawing;
using System.Drawing.Imaging;

namespace KRea.PrintingLibrary.Base
{
    internal static class PdfConverterFromGdi
    {
        /// <summary>
        /// 0.75 equals 72/96; a width of 100 becomes 75 on the PDF page.
        /// </summary>
        private const double ScaleFactor = 0.75;
        internal static XColor ToXColor(this Color color)
        {
            // XColor.FromArgb prend des valeurs 0-255
            return XColor.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// All four values are scaled, so Rectangle(40, 40, 1043, 714) becomes XRect(30, 30,
        /// 782.25, 535.5).
        /// </summary>
        internal static XRect ToXRect(this Rectangle r)
        {
            return new XRect(r.X * ScaleFactor, r.Y * ScaleFactor, r.Width * ScaleFactor, r.Height * ScaleFactor);
        }

        internal static XPoint ToXPoint(this Point p)
        {
            return new XPoint(p.X * ScaleFactor, p.Y * ScaleFactor);
        }

        internal static double ToXUnit(this int val)
        {
            return val * ScaleFactor;
        }
        
        /// <summary>
        /// Pen widths get the same factor so lines keep their weight against the scaled shapes; a
        /// width of 2 becomes 1.5.
        /// </summary>
        internal static float ToXWidth(this float val)
        {
            return (float)(val * ScaleFactor);
        }

        internal static XRect ToXRect(this RectangleF r)
        {
            return new XRect(r.X * ScaleFactor, r.Y * ScaleFactor, r.Width * ScaleFactor, r.Height * ScaleFactor);
        }

        internal static XGraphicsUnit ToXGraphicsUnit(this GraphicsUnit unit)
        {
            // World, Display and Document have no PDF unit and map to Point, as every unlisted
            // unit does, Pixel included.
            switch (unit)
            {
                case GraphicsUnit.World:
                case GraphicsUnit.Display:
                case GraphicsUnit.Document:
                    return XGraphicsUnit.Point; // Approx

                case GraphicsUnit.Point:
                    return XGraphicsUnit.Point;

                case GraphicsUnit.Inch:
                    return XGraphicsUnit.Inch;

                case GraphicsUnit.Millimeter:
                    return XGraphicsUnit.Millimeter;

                default:
                    return XGraphicsUnit.Point;
            }
        }

        /// <summary>
        /// Each GDI+ flag is tested on its own and ORed in, so Bold | Italic gives XFontStyle.Bold
        /// | XFontStyle.Italic; no flag leaves Regular.
        /// </summary>
        internal static XFontStyle ToXFontStyle(this FontStyle style)
        {
            XFontStyle xStyle = XFontStyle.Regular;

            // Si on peut combiner : on fait un OU logique
            if ((style & FontStyle.Bold) == FontStyle.Bold)
                xStyle |= XFontStyle.Bold;

            if ((style & FontStyle.Italic) == FontStyle.Italic)
                xStyle |= XFontStyle.Italic;

            if ((style & FontStyle.Underline) == FontStyle.Underline)
                xStyle |= XFontStyle.Underline;

            if ((style & FontStyle.Strikeout) == FontStyle.Strikeout)
                xStyle |= XFontStyle.Strikeout;

            return xStyle;
        }

        /// <summary>
        /// Only horizontal and vertical alignment carry over; the format's flags and trimming are
        /// dropped.
        /// </summary>
        internal static XStringFormat ToXStringFormat(this StringFormat format)
        {
            // PDFSharp offre moins de combinaisons grâce à ses propres enum
            // On mappe la plus usuelle : alignement + ligne
            XStringFormat xFormat = new();

            // A null format yields a new XStringFormat with its default settings.
            if (format == null)
                return xFormat; // format PDFSharp par défaut

            // XStringAlignment 
            switch (format.Alignment)
            {
                case StringAlignment.Center:
                    xFormat.Alignment = XStringAlignment.Center;
                    break;

                case StringAlignment.Far:
                    xFormat.Alignment = XStringAlignment.Far;
                    break;

                // Near falls here too, with any value not listed above.
                default:
                    xFormat.Alignment = XStringAlignment.Near;
                    break;
            }

            // XLineAlignment
            switch (format.LineAlignment)
            {
                case StringAlignment.Center:
                    xFormat.LineAlignment = XLineAlignment.Center;
                    break;

                case StringAlignment.Far:
                    xFormat.LineAlignment = XLineAlignment.Far;
                    break;

                default:
                    xFormat.LineAlignment = XLineAlignment.Near;
                    break;
            }

            return xFormat;
        }
        /// <summary>
        /// Undoes the scaling of the converters above: a measured width of 75 reports as 100.
        /// </summary>
        internal static SizeF ToGdiSizeF(this XSize size)
        {
            // size.Width / ScaleFactor => revient au GDI+ unit-size
            return new SizeF(
                (float)(size.Width / ScaleFactor),
                (float)(size.Height / ScaleFactor)
            );
        }
    }
}
