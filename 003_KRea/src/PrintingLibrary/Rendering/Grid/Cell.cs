/*
 * Holds one grid cell: a rectangle built from a point and a size, its text, the sides to draw, an
 * optional pen, a string format and a background color. The properties are get-only and set once
 * by a constructor. RightX and BottomY expose the rectangle's right and bottom edges so callers
 * can place the next cell or test whether a row fits.
 */
using KRea.PrintingLibrary.Utils;
using System.Drawing;

namespace KRea.PrintingLibrary.Rendering.Grid
{
    internal class Cell
    {
        internal Color BackColor { get; }
        internal Rectangle RectangleCell { get; }
        internal string Text { get; }
        internal Borders Bordures { get; }
        internal int RightX => RectangleCell.Right;
        internal int BottomY => RectangleCell.Bottom;
        internal Pen TypBordures { get; }
        internal StringFormat Sformat { get; }

        internal Cell(Point p, string text, Borders bordures, Size size, Color backColor, StringFormat sformat, bool isEntete = true, Pen typBordures = null)
        {
            RectangleCell = new Rectangle(p, size);
            // An empty text becomes "-" only when isEntete is false, so data cells show a dash
            // while header cells stay blank.
            Text = text == string.Empty && isEntete == false ? "-" : text;
            Bordures = bordures;
            BackColor = backColor;
            TypBordures = typBordures;
            Sformat = sformat;
        }

        internal Cell(Point p, string text, Borders bordures, Size size, StringFormat sformat, Pen typBordures = null)
        {
            RectangleCell = new Rectangle(p, size);
            // This constructor always turns an empty text into "-" and always uses a transparent
            // background.
            Text = text == string.Empty ? "-" : text;
            Bordures = bordures;
            BackColor = Color.Transparent;
            TypBordures = typBordures;
            Sformat = sformat;
        }
    }
}
