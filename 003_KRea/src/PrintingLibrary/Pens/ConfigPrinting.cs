/*
 * Holds the shared border widths, colours, pens and brush used for printing. Static fields are
 * initialised in the order they are written, so the widths and colours must stay above the pens
 * and brush that use them.
 */
using System.Drawing;

namespace KRea.PrintingLibrary.Pens
{
    public class ConfigPrinting
    {
        /// <summary>
        /// Widths are 0, 0.5 and 1 for the invisible, fine and large borders.
        /// </summary>
        public static readonly float _InvisibleBorderSize = 0.0f;
        public static readonly float _FineBorderSize = 0.5f;
        public static readonly float _LargeBorderSize = 1.0f;

        public static readonly Color _DefaultColor = Color.Black;
        public static readonly Color _DefaultBackColor = Color.Transparent;
        
        /// <summary>
        /// Transparent with zero width, so a border drawn with it leaves nothing visible.
        /// </summary>
        public static readonly Pen _InvisiblePen = new Pen(Color.Transparent, _InvisibleBorderSize);
        public static readonly Pen _FinePen = new Pen(_DefaultColor, _FineBorderSize);
        public static readonly Pen _LargePen = new Pen(_DefaultColor, _LargeBorderSize);
        
        /// <summary>
        /// A solid black brush, the default colour.
        /// </summary>
        public static readonly Brush _DefaultBrush = new SolidBrush(_DefaultColor);
    }
}
