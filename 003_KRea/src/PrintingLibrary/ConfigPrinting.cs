/*
 * Fixed layout measurements for printed pages, held as static readonly fields that the drawing
 * classes read when they place tables, headers, footers and charts. Several fields are derived
 * from others, and static fields initialize in textual order, so a derived field must stay below
 * the fields it reads or it will pick up zero.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace KRea.PrintingLibrary
{
    /// <summary>
    /// Only the static fields are used. The instance constructor creates an object with no state of
    /// its own.
    /// </summary>
    public class ConfigPrinting
    {
        public ConfigPrinting() {
        }

            /// <summary>
            /// Page bounds of 1169 by 826, wider than tall, which agrees with _LandscapePrinting
            /// being true.
            /// </summary>
            public static readonly Rectangle _A4 = new Rectangle(0, 0, 1169, 826);
            
            /// <summary>
            /// The default frame of 1047 by 708 fits inside _A4, with 122 and 118 to spare.
            /// </summary>
            public static readonly int _DefaultWidthCartouche = 1047;
            public static readonly int _DefaultHeightCartouche = 708;

            /// <summary>
            /// Lower bound for the frame size, 37 by 25 below the defaults.
            /// </summary>
            public static readonly int _MinWidthCartouche = 1010;
            public static readonly int _MinHeightCartouche = 683;

            #region Footer de page

            /// <summary>
            /// Page footer strip, 12 high, with 47 of its width set aside for the page number.
            /// </summary>
            public static readonly int _HeightFooterPage = 12;
            public static readonly int _FooterPageNumWitdh = 47;

            #endregion

            #region Encart dessins cartouche
           
            /// <summary>
            /// The footer band of the frame is 59 high. Its image part and the part beside it are
            /// 263 and 337 wide.
            /// </summary>
            public static readonly int _FooterHeight = 59;
            public static readonly int _FooterImgWidth = 263;
            public static readonly int _FooterRealisWidth = 337;
            public static readonly int _VersionHeight = 48;
            public static readonly int _VersionWidth = 264;
            public static readonly int _TitleHeight = 24;
            public static readonly Padding _TitlePadding = new Padding(10, 0, 0, 0);         
           
            //Portrait or Landscape printing
            public static readonly bool _LandscapePrinting = true;
            public static readonly int _MarginTop = 18;
            //Police des textes dans le cartouche
            public static readonly Font _DefaultDrawingAreaFont = new Font(DrawingLibrary.Painter.DefaultFont.FontFamily, 14);
            #endregion

            #region Tableau entrées générales
       
            /// <summary>
            /// General inputs table: rows 18 high, columns 230 wide, and a 43-high title band.
            /// </summary>
            public static readonly int _GenColHeight = 18;
            public static readonly int _GenColWidth = 230;
            public static readonly int _TitleTabHeight = 43;
            //Longueur du tableau
            public static readonly int _TitleTabWidth = 787;

            #region Configuration Donnée/Sol

            public static readonly int _DonGenSoilWidth = 49;
            public static readonly int _CellUpEnteteDataHeight = 16;
            public static readonly int _CellDwEnteteDataHeight = 15;
            /// <summary>
            /// A two-line header is 16 + 15 = 31 high, matching the two stacked cells of an
            /// EnteteCell.
            /// </summary>
            public static readonly int _EnteteDataHeight = _CellUpEnteteDataHeight + _CellDwEnteteDataHeight;

            /// <summary>
            /// Width given to each EnteteCell by the constructor that takes no width argument.
            /// </summary>
            public static readonly int _EnteteDataWidth = 44;
            public static readonly int _FirstEnteteDataWidth = 145;
            /// <summary>
            /// Copied from _FirstEnteteDataWidth at initialization, so both are 145. Changing one
            /// later leaves the other unchanged.
            /// </summary>
            public static readonly int _FirstEnteteSoilDataWidth = _FirstEnteteDataWidth;            

            /// <summary>
            /// Cell constructors without a Size argument build a 44 by 13 rectangle from these two
            /// fields.
            /// </summary>
            public static readonly int _DataWidth = 44;
            public static readonly int _DataHeight = 13;
            public static readonly int _DataMarginLeftRight = 1;
            #endregion

            public static readonly int _FooterTabEnteteWidth = 24;
            public static readonly int _FooterTabHeigth = 16;
            public static readonly int _FooterTabWidth = 165;
	        #endregion

            #region Tableau assistant
       
            /// <summary>
            /// The assistant table title is 35 high, 8 less than the general table's 43.
            /// </summary>
            public static readonly int _TitleTabHeightAssistant = 35;

            #region Configuration Donnée/Sol

            /// <summary>
            /// Assistant column widths. The first column, 170, is wider, so it can hold row labels.
            /// </summary>
            public static readonly int _EnteteDataAssistantWidth = 55;
            public static readonly int _FirstEnteteDataAssistantWidth = 170;
            public static readonly int _EnteteDataSurAncWidth = 65;
            public static readonly int _FirstEnteteDataSurAncWidth = 170;
	        #endregion

	        #endregion

            #region Tableau phases
        
            /// <summary>
            /// Phase frames: a 19-high label, a 236-high body, or 276 (40 more) for the action
            /// variant, all 264 wide.
            /// </summary>
            public static readonly int _PhasLibHeight = 19;
            public static readonly int _PhasColHeight = 236;
            public static readonly int _PhasActionColHeight = 276;
            public static readonly int _PhasColWidth = 264;

            //Taille du cadre avec le renommage
            public static readonly int _PhasLibHeightRenom = (_PhasLibHeight + 20);

            //Limite de caractère pour commentaire
            public static readonly int _LimitCaractComment = 300;

            /// <summary>
            /// Inner spacing of text inside a phase frame: 2 at the top, 5 on the left, 10 on the
            /// right.
            /// </summary>
            public static readonly int _PhasMarginTop = 2;
            public static readonly int _PhasMarginLeft = 5;
            public static readonly int _PhasMarginRight = 10;

            #endregion

            /// <summary>
            /// Result chart area of 264 by 448, the same width as a phase column.
            /// </summary>
            public static readonly int _GraphResWidth = 264;
            public static readonly int _GraphResHeight = 448;

            /// <summary>
            /// The grouped chart footer is shifted by 24. The results footer is 86 high.
            /// </summary>
            public static readonly int _GraphFooterGroupedChartLegendOffset = 24;
            public static readonly int _GraphFooterResHeight = 86;

            public static readonly int _ChartLegendHeight = 30;

            #region Tableau résultats
            
            /// <summary>
            /// Summary results grid: a 31-high title, then 69 by 18 cells.
            /// </summary>
            public static readonly int _ResultTabTitleHeight = 31;
            public static readonly int _SyntheseResColWidth = 69;
            public static readonly int _SyntheseResRowHeight = 18;

            #endregion

            #region Tableaux vérification applications

            /// <summary>
            /// Check tables: 22-high rows, 71-wide data columns, and a 152-wide first column.
            /// </summary>
            public static readonly int _DataVerifHeight = 22;
            public static readonly int _DataVerifWidth = 71;
            public static readonly int _DataVerifFirstColWidth = 152;

            public static readonly int _MarginVerifWidth = 19;

            public static readonly int _Offset1Width = 5;
            public static readonly int _Offset2Width = 10;
            public static readonly int _Offset3Width = 20;

            /// <summary>
            /// Fixed widths for specific check table columns, from 100 up to 330.
            /// </summary>
            public static readonly int _DataButeeWidth = 100;
            public static readonly int _DataButeeMelWidth = 120;
            public static readonly int _DataContreButeeWidth = 300;
            public static readonly int _DataCoefWidth = 225;
            public static readonly int _DataMiverixWidth = 330;
            #endregion

    }
}
