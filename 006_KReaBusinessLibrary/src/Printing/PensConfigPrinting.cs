/*
 * Holds the shared border widths, colors, pens and brushes for printed tables; the pens and
 * brushes are built from the size and color fields above them, so those must stay declared first.
 */
using System.Drawing;

namespace KReaBusinessLibrary.Printing
{
	public class PensConfigPrinting
	{
		public static readonly float InvisibleBorderSize = 0f;
		public static readonly float FineBorderSize = 0.5f;
		public static readonly float LargeBorderSize = 1f;
		public static readonly Color DefaultColor = Color.Black;
		public static readonly Color DefaultBackColor = Color.Transparent;
		public static readonly Color ErrorColor = Color.Red;

		/// <summary>
		/// Transparent color at width 0, so its strokes leave no visible mark.
		/// </summary>
		public static readonly Pen InvisiblePen = new Pen(Color.Transparent, InvisibleBorderSize);
		public static readonly Pen FinePen = new Pen(DefaultColor, FineBorderSize);
		public static readonly Pen LargePen = new Pen(DefaultColor, LargeBorderSize);
		public static readonly Brush DefaultBrush = new SolidBrush(DefaultColor);
		public static readonly Brush ErrorBrush = new SolidBrush(ErrorColor);
	}
}
