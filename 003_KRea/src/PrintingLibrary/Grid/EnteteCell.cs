/*
 * Builds the header cells of a printed grid from a top-left point. Each header is a stack of Cell
 * objects: an upper cell with a title and a lower cell with a unit label wrapped in brackets. The
 * title is either looked up through Project.Localizer or passed in as given. The double variant
 * builds three rows, and its middle and bottom rows split into left and right halves of equal
 * width. The Point is a struct passed by value, so moving p.Y or p.X inside a constructor only
 * shifts the local copy and never the caller's point.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using System.Drawing;

namespace KRea.PrintingLibrary.Grid
{
    /// <summary>
    /// Takes the upper and lower texts as given, with no localization lookup and no unit
    /// conversion.
    /// </summary>
    class NotLocalizedEnteteCell : EnteteCell
    {
        public NotLocalizedEnteteCell(Point p, string textUp, string textDown, int width, Pen typBordures = null)
        {
            #region EnteteCells pour les cellules des entetes (contient CellUp & CellDown)
            var _textUp = textUp;
            #region initialise CellUp
            CellUp = new Cell(p, _textUp, Borders.Right | Borders.Top | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting. CenterStringFormat, true, typBordures);
            #endregion

            #region initialise CellDown
            // Moves down by the upper cell's height so the lower cell starts right at the upper
            // cell's bottom edge.
            p.Y += ConfigPrinting.CellUpEnteteDataHeight;

            // Non-empty text such as "kg" becomes "[ kg ]", with spaces from the format. Empty
            // text stays empty, and because isEntete is true, Cell does not turn it into "-".
            string _textDown = textDown == string.Empty ? string.Empty
                                                            : string.Format("{0} {1} {2}", _UnitPrefix,
                                                                                            textDown,
                                                                                             _UnitSuffix);
            CellDown = new Cell(p, _textDown, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);

            #endregion

            #endregion
        }
    }

    class EnteteCell
    {
        #region EnteteCells pour les cellules des entetes (contient CellUp & CellDown)
        internal Cell CellUp { get; set; }

        internal Cell CellDown { get; set; }

        /// <summary>
        /// Leaves CellUp and CellDown null, so the subclasses can assign their own cells.
        /// </summary>
        internal EnteteCell()
        {
            
        }
        internal EnteteCell(Point p, Data data, string defaulText, int width, string edition, Pen typBordures = null)
        {
            #region initialise CellUp
            // The key combines edition and defaulText; for example, edition "A" and defaulText "B"
            // give "A.Cell.B", which is looked up in the MAINFORM group.
            string textUp = Project.Localizer[string.Format("{0}.Cell.{1}", edition, defaulText), LocalizedGroup.MAINFORM];
            CellUp = new Cell(p, textUp, Borders.Right | Borders.Top | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            #endregion

            #region initialise CellDown
            p.Y += ConfigPrinting.CellUpEnteteDataHeight;

            // A null data or a NONE type gives an empty lower cell. Otherwise the unit label
            // depends on the active unit system and on whether the data is per linear unit.
            string textDown = (data == null || data.DataTypeName == EnumDataType.NONE) ? string.Empty
                                                            : string.Format("{0} {1} {2}", _UnitPrefix, 
                                                                                           ProgramDataTypes.
                                                                                           Instance.GetUnitLabel(data.DataTypeName, UnitConverter.ActiveUnitSystem, data.IsPerLinearUnitData), 
                                                                                            _UnitSuffix);
            CellDown = new Cell(p, textDown, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);

            #endregion
        }
        #endregion
        #region Internals
        /// <summary>
        /// The bracket strings are static, so every header variant wraps its unit labels the same
        /// way.
        /// </summary>
        protected static string _UnitPrefix = "[";
        protected static string _UnitSuffix = "]";
        #endregion
    }

    class EnteteCellDouble : EnteteCell
    {
        #region EnteteCells pour les deux cellules des entetes (contient 4 cellules CellUp & CellDown pour le left et right via double)

        internal Cell CellMiddleL { get; set; }
        internal Cell CellMiddleR { get; set; }
        internal Cell CellDownL { get; set; }
        internal Cell CellDownR { get; set; }

        #region initialise
        void InitEnteteCellDouble(Point p, bool isDouble, string enteteCellUpText,
                                            string cellMiddleLeftText, string cellMiddleRightText,
                                            string cellBottomLeftText, string cellBottomRightText, 
                                            int width, Pen typBordures = null)
        {
            #region initialise UP
            // When isDouble is true, the top cell spans both halves, so a width of 50 gives a
            // 100-wide cell.
            CellUp = new Cell(p, enteteCellUpText, Borders.Right | Borders.Top | Borders.Left, 
                              new Size(isDouble ? width * 2 : width, ConfigPrinting.CellUpEnteteDataHeight), 
                              Color.Transparent,SformatsConfigPrinting. CenterStringFormat, true, typBordures);
            #endregion

            #region initialise Middle
            p.Y += ConfigPrinting.CellUpEnteteDataHeight;
            // The middle row uses the upper-cell height, not the lower-cell height.
            CellMiddleL = new Cell(p, cellMiddleLeftText, Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight), 
                                   Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);

            // When isDouble is false, CellMiddleR and CellDownR are never assigned and stay null.
            if (isDouble)
            {
                // The right half is shifted by width, next to the left half.
                p.X += width;
                CellMiddleR = new Cell(p, cellMiddleRightText, Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellUpEnteteDataHeight),
                                 Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
                // Restores X so that the bottom-left cell lines up under the middle-left cell.
                p.X -= width;
            }
            #endregion

            #region initialise Down
            // Each step down uses CellUpEnteteDataHeight, including this one, even though the
            // bottom row's own height is CellDwEnteteDataHeight.
            p.Y += ConfigPrinting.CellUpEnteteDataHeight;
            CellDownL = new Cell(p, cellBottomLeftText, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight), 
                                 Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            if (isDouble)
            {
                p.X += width;
                CellDownR = new Cell(p, cellBottomRightText, Borders.Bottom | Borders.Right | Borders.Left, new Size(width, ConfigPrinting.CellDwEnteteDataHeight),
                                 Color.Transparent, SformatsConfigPrinting.CenterStringFormat, true, typBordures);
            }

            p.Y += ConfigPrinting.CellUpEnteteDataHeight;
            #endregion
        }
        #endregion


        /// <summary>
        /// Runs through the parameterless base constructor, so the inherited CellDown stays null.
        /// The bottom row lives in CellDownL and CellDownR instead.
        /// </summary>
        internal EnteteCellDouble(Point p, bool isDouble, string entete, string middleTextL, string middleTextR, string bottomTextL, string bottomTextR, int width, Pen typBordures = null) 
        {
            InitEnteteCellDouble(p, isDouble, entete, middleTextL, middleTextR, bottomTextL, bottomTextR, width, typBordures);
        }
        #endregion
    }
}
