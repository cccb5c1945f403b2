/*
 * Shared StringFormat presets for drawing cell text, each pairing a vertical LineAlignment with a
 * horizontal Alignment of Near, Center or Far.
 */
using System.Drawing;

namespace KReaBusinessLibrary.Printing
{
	public class SformatsConfigPrinting
	{
		/// <summary>
		/// Sets only LineAlignment, so Alignment keeps the StringFormat default, Near, and text
		/// lays out like LeftMiddleStringFormat; these fields are assignable and the objects
		/// mutable, so any change reaches every caller.
		/// </summary>
		public static StringFormat DefaultStringFormat = new StringFormat() { LineAlignment = StringAlignment.Center };
		public static StringFormat LeftMiddleStringFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Near };
		public static StringFormat CenterStringFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center };
		public static StringFormat RightMiddleStringFormat = new StringFormat() { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Far };
		public static StringFormat LineUpStringCenterFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Center };
		public static StringFormat LineLowerFormat = new StringFormat() { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Near };
		public static StringFormat LineUpFormat = new StringFormat() { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near };
	}
}
