/*
 * Provides the Arial fonts for printed headers, titles, data cells, charts and verification
 * results, sized 4 to 12 and mostly bold. Each is a single static instance created at type
 * initialization and shared by every caller, so none of them may be disposed after drawing.
 */
using System.Drawing;

namespace KReaBusinessLibrary.Printing
{
	public class FontsConfigPrinting
	{
		public static readonly Font VersionFont = new Font("Arial", 7, FontStyle.Bold);

		public static readonly Font HeaderFont = new Font("Arial", 10, FontStyle.Bold);
		public static readonly Font HeaderFontAssistants = new Font("Arial", 8, FontStyle.Bold);
		public static readonly Font FooterFont = new Font("Arial", 9, FontStyle.Bold);
		public static readonly Font TitleFont = new Font("Arial", 12, FontStyle.Bold);

		public static readonly Font DataHeaderFont = new Font("Arial", 6, FontStyle.Bold);
		public static readonly Font DataFontSynthese = new Font("Arial", 8, FontStyle.Regular);
		public static readonly Font DataFont = new Font("Arial", 6, FontStyle.Regular);
		/// <summary>
		/// Smallest size in the set, 4, below the 6 used for regular data cells.
		/// </summary>
		public static readonly Font DataFontMini = new Font("Arial", 4, FontStyle.Regular);

		public static readonly Font ChartFooterFont = new Font("Arial", 7, FontStyle.Regular);
		public static readonly Font ChartLegendFont = new Font("Arial", 8, FontStyle.Bold);

		public static readonly Font FooterPageFont = new Font("Arial", 6, FontStyle.Regular);

		/// <summary>
		/// FontStyle is a flags enum, so Bold | Underline applies both styles at once.
		/// </summary>
		public static readonly Font VerifPhaseTitleFont = new Font("Arial", 7, FontStyle.Bold | FontStyle.Underline);
		public static readonly Font VerifTitleFont = new Font("Arial", 6, FontStyle.Bold | FontStyle.Underline);
		public static readonly Font VerifResultFont = new Font("Arial", 6, FontStyle.Bold);
	}
}
