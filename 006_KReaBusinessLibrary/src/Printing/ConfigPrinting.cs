/*
 * Centralizes the fixed page, cartouche, footer, title, table-cell and chart dimensions, margins
 * and fonts that the printing code reads through public static fields. All values are set once at
 * type initialization, in declaration order, so a derived field such as EnteteDataHeight,
 * MarginVerifWidth or MinimizedFont reads only fields declared above it. Most fields are readonly;
 * DefaultFont and MinimizedFont can be reassigned, and each Font object is a single shared
 * instance.
 */
using System.Drawing;

namespace KReaBusinessLibrary.Printing
{
	public class ConfigPrinting
	{
		/// <summary>
		/// Page area anchored at the origin; its width (1169) exceeds its height (826), matching
		/// LandscapePrinting below.
		/// </summary>
		public static readonly Rectangle A4 = new Rectangle(0, 0, 1169, 826);

		/// <summary>
		/// Default cartouche size; the Min values below are smaller (1010 by 683), and both pairs
		/// fit inside the A4 rectangle.
		/// </summary>
		public static readonly int DefaultWidthCartouche = 1047;
		public static readonly int DefaultHeightCartouche = 708;

		public static readonly int MinWidthCartouche = 1010;
		public static readonly int MinHeightCartouche = 683;

		public static readonly int HeightFooterPage = 12;
		public static readonly int FooterPageNumWitdh = 47;
		public static readonly int FooterHeight = 59;
		public static readonly int FooterImgWidth = 263;
		public static readonly int FooterRealisWidth = 337;

		public static readonly int VersionHeight = 48;
		public static readonly int VersionWidth = 264;

		public static readonly int TitleHeight = 24;
		public static readonly int TitleLeftPadding = 10;

		public static readonly bool LandscapePrinting = true;

		public static readonly int MarginTop = 18;

		/// <summary>
		/// Not readonly, but reassigning it later leaves MinimizedFont and DefaultDrawingAreaFont
		/// unchanged, because they were built from its font family once, at type initialization.
		/// </summary>
		public static Font DefaultFont = SystemFonts.DefaultFont;
		/// <summary>
		/// Takes only the family of DefaultFont, not its style, at size 6 in the Font constructor's
		/// default unit.
		/// </summary>
		public static Font MinimizedFont = new Font(DefaultFont.FontFamily, 6);
		public static readonly Font DefaultDrawingAreaFont = new Font(DefaultFont.FontFamily, 14);

		public static readonly int GenColHeight = 18;
		public static readonly int GenColWidth = 230;

		public static readonly int TitleTabHeight = 43;
		public static readonly int TitleTabWidth = 787;

		public static readonly int DonGenSoilWidthdc = 49;
		public static readonly int DonGenSoilWidthkh = 51;
		public static readonly int DonGenSoilWidthdkh = 60;
		public static readonly int DonGenSoilWidthDecollement = 60;

		public static readonly int DonGenWallWidth = 60;

		public static readonly int CellUpEnteteDataHeight = 29;
		public static readonly int CellDwEnteteDataHeight = 15;
		/// <summary>
		/// Sum of the two header row heights, 29 + 15 = 44; it must stay declared after both,
		/// because a static initializer placed earlier would read them as 0.
		/// </summary>
		public static readonly int EnteteDataHeight = CellUpEnteteDataHeight + CellDwEnteteDataHeight;
		public static readonly int EnteteDataWidth = 44;
		public static readonly int FirstEnteteDataWidth = 145;
		/// <summary>
		/// Same value as FirstEnteteDataWidth (145) but a separate field, so changing one leaves
		/// the other as it is.
		/// </summary>
		public static readonly int FirstEnteteSoilDataWidth = 145;

		public static readonly int DataWidth = 44;
		public static readonly int DataHeight = 13;

		public static readonly int DataMarginLeftRight = 1;  //  2 / 2 de part et d'autre de chaque cellule

		public static readonly int FooterTabEnteteWidth = 165;
		public static readonly int FooterTabHeigth = 16;
		public static readonly int FooterTabWidth = 165;

		public static readonly int CombinaisonActionDescriptionWidth = 220;
		public static readonly int CombinaisonPonderationWidth = 88;

		public static readonly int TitleTabHeightAssistant = 35;
		public static readonly int EnteteDataAssistantWidth = 55;
		public static readonly int FirstEnteteDataAssistantWidth = 170;

		public static readonly int EnteteDataSurAncWidth = 55;
		public static readonly int FirstEnteteDataSurAncWidth = 75;
		// Width of the name column of the 2D surcharge and anchor tables.
		public static readonly int NameEnteteDataSurAncWidth = 120;

		public static readonly int PhasLibHeight = 19;
		public static readonly int PhasColHeight = 236;
		public static readonly int PhasActionColHeight = 276;
		public static readonly int PhasColWidth = 264;
		public static readonly int PhasLibHeightRenom = 39;
		public static readonly int LimitCaractComment = 300;

		public static readonly int PhasMarginTop = 2;
		public static readonly int PhasMarginLeft = 5;
		public static readonly int PhasMarginRight = 10;

		public static readonly int GraphResWidth = 264;
		public static readonly int GraphResHeight = 448;
		public static readonly int GraphFooterGroupedChartLegendOffset = 24;
		public static readonly int GraphFooterResHeight = 86;
		public static readonly int ChartLegendHeight = 30;

		public static readonly int ResultTabTitleHeight = 15;

		public static readonly int ResultVerifTitleHeight = 31;

		public static readonly int SyntheseResColWidth = 69;

		public static readonly int SyntheseResRowHeight = 18;

		public static readonly int DataVerifHeight = 22;
		public static readonly int DataVerifWidth = 45;
		public static readonly int DataVerifFirstColWidth = 152;

		/// <summary>
		/// Derived from the verification row height: 22 - 3 = 19, so changing DataVerifHeight also
		/// changes this margin.
		/// </summary>
		public static readonly int MarginVerifWidth = DataVerifHeight - 3; // largeur de la marge gauche des tableaux de verif (occupée par les =, < > <= >=)

		public static readonly int Offset1Width = 5;
		public static readonly int Offset2Width = 10;
		public static readonly int Offset3Width = 20;


		public static readonly int DataButeeWidth = 100;
		public static readonly int DataButeeMelWidth = 120;
		public static readonly int DataContreButeeWidth = 300;
		public static readonly int DataCoefWidth = 225;
		public static readonly int DataMiverixWidth = 330;
	}
}
