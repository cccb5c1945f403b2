/*
 * Describes one rectangular cell of a printed grid: its position and size, text, border flags,
 * border pen, string format and back colour, all fixed at construction. RightX and BottomY expose
 * the rectangle's right and bottom edges. The two constructors differ in back colour and in how
 * they treat empty text.
 */
using System.Drawing;

namespace KRea.PrintingLibrary.Grid
{
    class Cell
    {
        #region Internals

        internal Color BackColor { get; }
        internal Rectangle RectangleCell { get; }

        internal string Text { get; }
        internal Borders Bordures { get; }

        internal int RightX
        {
            get { return this.RectangleCell.Right; }
        }
        internal int BottomY
        {
            get { return this.RectangleCell.Bottom; }
        }

        internal Pen TypBordures { get; }
        internal StringFormat Sformat { get; }
        #endregion
        /// <summary>
        /// Empty text becomes "-" only when isEntete is false. With the default of true, an empty
        /// header text stays empty. Null text is kept as null, because it is not equal to
        /// string.Empty.
        /// </summary>
        internal Cell(Point p, string text, Borders bordures, Size size, Color backColor, StringFormat sformat, bool isEntete = true, Pen typBordures = null)
        {
            RectangleCell = new Rectangle(p, size);
            Text = text == string.Empty && !isEntete ? "-" : text;
            Bordures = bordures;
            BackColor = backColor;
            TypBordures = typBordures;
            Sformat = sformat;
        }
        
        internal Cell(Point p, string text, Borders bordures, Size size, StringFormat sformat, Pen typBordures = null)
        {
            RectangleCell = new Rectangle(p, size);
            // Empty text is always shown as "-", and the back colour is always transparent.
            Text = text == string.Empty ? "-" : text;
            Bordures = bordures;
            BackColor = Color.Transparent;
            TypBordures = typBordures;
            Sformat = sformat;
        }
    }




}
