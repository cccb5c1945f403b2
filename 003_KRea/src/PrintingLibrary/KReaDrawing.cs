using System;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.PrintingLibrary.Pens;
using KRea.PrintingLibrary.Sformats;

namespace KRea.PrintingLibrary
{
    #region Cell

    /// <summary>
    /// One printable table cell: its rectangle, text, visible borders, background, pen and text
    /// format. It is only a model and draws nothing.
    /// </summary>
    public class Cell
    {
        #region Constructor

        public Cell()
        {
        }
        /// <summary>
        /// <para>Constructor for common default cell</para>
        /// <para>Full border visible</para>
        /// <para>Transparent background</para>
        /// <para>for simple data</para>
        /// </summary>
        /// <param name="p">The position upper left point</param>
        /// <param name="text">The main text cell</param>
        /// <param name="bordures">Defines the visible border</param>
        /// <param name="typBordures">Pen used to draw borders</param>
        /// <param name="sformat">String format text alignement</param>
        public Cell(Point p,
                      string text,
                      Borders bordures,
                      Color backColor,
                      StringFormat sformat,
                      Pen typBordures = null)
        {
            // The default data size is 44 x 13, taken from ConfigPrinting.
            this.RectangleCell = new Rectangle(p, new Size(ConfigPrinting._DataWidth, ConfigPrinting._DataHeight));
            // An empty data text is shown as "-" so the cell does not print blank. A null text is
            // not empty, so it stays null.
            this.Text = (text == string.Empty) ? "-" : text;
            this.Bordures = bordures;
            this.BackColor = backColor;
            this._TypBordures = typBordures;
            this._Sformat = sformat;
        }        
        /// <summary>
        /// <para>Constructor for entete data cell</para>
        /// <para>Transparent background</para>
        /// <para>for simple data</para>
        /// </summary>
        /// <param name="p">The position upper left point</param>
        /// <param name="text">The main text cell</param>
        /// <param name="bordures">Defines the visible border</param>
        /// <param name="size">The size of the cell</param>
        /// <param name="typBordures">Pen used to draw borders</param>
        /// <param name="sformat">String format text alignement</param>
        public Cell(Point p,
                      string text,
                      Borders bordures,
                      Size size,
                      Color backColor,
                      StringFormat sformat,
                      bool isEntete = true,
                      Pen typBordures = null )
        {       
            // The caller gives the size, so header cells can be wider or taller than data cells.
            this.RectangleCell = new Rectangle(p, size);
            // Header cells (isEntete true, the default) keep an empty text as it is. Only
            // non-header cells get "-" in its place. A null text is never replaced.
            this.Text = (text == string.Empty && !isEntete) ? "-" : text;
            this.Bordures = bordures;
            this.BackColor = backColor;
            this._TypBordures = typBordures;
            this._Sformat = sformat;
        }
        /// <summary>
        /// <para>Constructor for default cell</para>
        /// <para>Full border visible</para>
        /// <para>Transparent background</para>
        /// <para>for simple data</para>
        /// </summary>
        /// <param name="p">The position upper left point</param>
        /// <param name="text">The main text cell</param>
        /// <param name="bordures">Defines the visible border</param>
        /// <param name="typBordures">Pen used to draw borders</param>
        /// <param name="sformat">String format text alignement</param>
        public Cell(Point p,
                      string text,
                      Borders bordures,
                      StringFormat sformat,
                      Pen typBordures = null)
        {
            this.RectangleCell = new Rectangle(p, new Size(ConfigPrinting._DataWidth, ConfigPrinting._DataHeight));
            this.Text = (text == string.Empty) ? "-" : text;
            this.Bordures = bordures;
            // This overload always uses a transparent background.
            this.BackColor = Color.Transparent;
             this._TypBordures = typBordures;
            this._Sformat = sformat;
        }
        /// <summary>
        /// <para>Constructor for entete cell</para>
        /// <para>Transparent background</para>
        /// <para>for simple data</para>
        /// </summary>
        /// <param name="p">The position upper left point</param>
        /// <param name="text">The main text cell</param>
        /// <param name="bordures">Defines the visible border</param>
        /// <param name="size">The size of the cell</param>
        /// <param name="typBordures">Pen used to draw borders</param>
        /// <param name="sformat">String format text alignement</param>
        public Cell(Point p,
                      string text,
                      Borders bordures,
                      Size size,
                      StringFormat sformat,
                      Pen typBordures = null)
       
        {
            this.RectangleCell = new Rectangle(p, size);
            // Unlike the overload with a colour, this one always turns an empty text into "-",
            // even for header cells.
            this.Text = (text == string.Empty) ? "-" : text;
            this.Bordures = bordures;
            this.BackColor = Color.Transparent;
            this._TypBordures = typBordures;
            this._Sformat = sformat;
        }
        #endregion

        #region Property
        public Color BackColor { get; set; }
        
        public Rectangle RectangleCell { get; set; }
        
        public string Text { get; set; }
        
        public Borders Bordures { get; set; }
        
        /// <summary>
        /// The right edge of the rectangle, where the next cell in the row starts.
        /// </summary>
        public int RightX
        {
            get
            {
                return this.RectangleCell.Right;
            }
        }
        /// <summary>
        /// Despite its name, this returns the bottom edge of the rectangle, where the next row
        /// starts.
        /// </summary>
        public int LeftY
        {
            get
            {
                return this.RectangleCell.Bottom;
            }
        }
        public Pen TypBordures { get { return this._TypBordures; } }
        public StringFormat Sformat { get { return this._Sformat; } }
        #endregion

        #region Champs

        /// <summary>
        /// Field initialisers run before the constructor body. Every constructor with arguments
        /// then assigns typBordures, so a null argument replaces this default pen. Only the
        /// parameterless constructor keeps it.
        /// </summary>
        protected Pen _TypBordures = Pens.ConfigPrinting._FinePen;
        protected StringFormat _Sformat = Sformats.ConfigPrinting._CenterStringFormat;

        #endregion
    }
    #endregion

    #region Annotation

    /// <summary>
    /// Holds two untyped values. Readers have to cast them to the types they expect.
    /// </summary>
    public class Annotation
    {
        #region Constructor
        public Annotation(Object coefficient, Object entetePptes)
        {
            this.Coefficient = coefficient;
            this.EntetePptes = entetePptes;
        }
        #endregion

        #region Propérités

        public Object Coefficient { get; set; }
        public Object EntetePptes { get; set; }
        #endregion

    }
    #endregion

    #region Entete Cell

    /// <summary>
    /// A header made of two stacked cells: the localised label above, and the unit of the data
    /// below.
    /// </summary>
    public class EnteteCell
    {
        #region Constructor
        public EnteteCell() { }
        /// <summary>
        /// <para>Create cells for associated object.</para>
        /// <para>Cell Up is the default text.</para>
        /// <para>Cell Down is the donnée unit in the active unit system</para>
        /// <para>Transparent background</para>
        /// <para>for simple data</para>
        /// </summary>
        /// <param name="p">The position upper left point</param>
        /// <param name="data">The donnée</param>
        /// <param name="defaulText">the text for the upper cell</param>
        /// <param name="edition">ressource file name</param>
        /// <param name="typBordures">Pen used to draw borders</param>
        public EnteteCell(Point p, Data data, string defaulText, string edition, Pen typBordures = null)
        {
            // The label is looked up with the key "{edition}.Cell.{defaulText}" in the Controls
            // group.
            this.CellUp = new Cell(p, TSLocalizer.Instance[string.Format("{0}.Cell.{1}", edition, defaulText), LocalizedGroup.Controls], Borders.TRBL, new Size(ConfigPrinting._EnteteDataWidth, ConfigPrinting._CellUpEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
            // Point is a struct, so moving p here does not affect the caller's point. The lower
            // cell starts 16 below the upper one.
            p.Y += ConfigPrinting._CellUpEnteteDataHeight;

            // With no data, or data that has no unit, the lower cell stays empty. It is a header
            // cell, so no "-" is put in its place. Otherwise the text reads "[ label ]" in the
            // active unit system, with spaces from the format.
            string dataTypeName = data == null || data.DataTypeName == EnumDataType.SansUnite ? 
                string.Empty : string.Format("{0} {1} {2}", _UnitPrefix,  ProgramDataTypes.Instance.GetUnitLabel(data.DataTypeName, UnitConverter.Instance.ActiveUnitSystem, data.IsPerLinearUnitData), _UnitSuffix);
            this.CellDown = new Cell(p, dataTypeName, Borders.TRL, new Size(ConfigPrinting._EnteteDataWidth, ConfigPrinting._CellDwEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
        }
        /// <summary>
        /// <para>Create cells for associated object.</para>
        /// <para>Cell Up is the default text.</para>
        /// <para>Cell Down is the donnée unit in the active unit system</para>
        /// <para>Transparent background</para>
        /// <para>for simple data</para>
        /// </summary>
        /// <param name="p">The position upper left point</param>
        /// <param name="data">The donnée</param>
        /// <param name="defaulText">the text for the upper cell</param>
        /// <param name="width">the cells width</param>
        /// <param name="edition">ressource file name</param>
        /// <param name="typBordures">Pen used to draw borders</param>
        public EnteteCell(Point p, Data data, string defaulText, int width, string edition, Pen typBordures = null)
        {
            // Same as the overload above, but both cells use the given width instead of the 44
            // default.
            this.CellUp = new Cell(p, TSLocalizer.Instance[string.Format("{0}.Cell.{1}", edition, defaulText), LocalizedGroup.Controls], Borders.TRBL, new Size(width, ConfigPrinting._CellUpEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
            p.Y += ConfigPrinting._CellUpEnteteDataHeight;

            string dataTypeName = data == null || data.DataTypeName == EnumDataType.SansUnite ? 
                string.Empty : string.Format("{0} {1} {2}", _UnitPrefix,  ProgramDataTypes.Instance.GetUnitLabel(data.DataTypeName, UnitConverter.Instance.ActiveUnitSystem, data.IsPerLinearUnitData), _UnitSuffix);
            this.CellDown = new Cell(p, dataTypeName, Borders.TRL, new Size(width, ConfigPrinting._CellDwEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
        }
        #endregion

        #region Property
        public Cell CellUp { get; set; }
        public Cell CellDown { get; set; }
 
        /// <summary>
        /// These brackets wrap the unit label in the lower cell.
        /// </summary>
        static private string _UnitPrefix = "["; 
        static private string _UnitSuffix = "]";
        #endregion
    }

    #endregion

    #region Entete Cell double

    /// <summary>
    /// A three level header. The top cell spans one column, or two when isDouble is true. Middle
    /// and bottom cells come in a left and right pair.
    /// </summary>
    public class EnteteCellDouble : EnteteCell
    {
        #region Constructor
        public EnteteCellDouble() { }
        /// <summary>
        /// <para>Create cells for associated object.</para>
        /// <para>Cell Up is the default text.</para>
        /// <para>Cell Down is the donnée unit in the active unit system</para>
        /// <para>Transparent background</para>
        /// <para>for all data type</para>
        /// </summary>
        /// <param name="p">The position of the frist cell</param>
        /// <param name="isDouble">the entete is for tow types of data</param>
        public EnteteCellDouble(Point p, bool isDouble,
                                  string entete,
                                  string middleTextL,
                                  string middleTextR,
                                  string bottomTextL,
                                  string bottomTextR,
                                  int width, Pen typBordures = null)
        {
            // CellUp and CellDown from the base class are not set here. Readers use CellDownL and
            // CellDownR instead.
            InitEnteteCellDouble(p, isDouble, entete, middleTextL, middleTextR, bottomTextL, bottomTextR, width, typBordures);
        }

        #endregion

        #region Private and public method

        private void InitEnteteCellDouble(Point p, bool isDouble,
                                            string enteteCellUpText,
                                            string cellMiddleLeftText,
                                            string cellMiddleRightText,
                                            string cellBottomLeftText,
                                            string cellBottomRightText,
                                            int width, Pen typBordures = null)
        {
            // When isDouble is true, the top cell is 2 x width wide, so it covers both columns
            // below it.
            this.CellUp = new Cell(p, enteteCellUpText,
                Borders.TRBL, new Size(isDouble ? (width*2) : width, ConfigPrinting._CellUpEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
            p.Y += ConfigPrinting._CellUpEnteteDataHeight;

            // The middle cells have only side borders, so they merge visually with the cells above
            // and below.
            this.CellMiddleL = new Cell(p,
                cellMiddleLeftText, Borders.RL, new Size(width, ConfigPrinting._CellUpEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
            // The right cells exist only when isDouble is true. Otherwise CellMiddleR and
            // CellDownR stay null.
            if (isDouble)
            {
                // The right column is placed one width to the right, next to the left column.
                p.X += width;
                this.CellMiddleR = new Cell(p,
                    cellMiddleRightText, Borders.RL, new Size(width, ConfigPrinting._CellUpEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
                // p.X is restored so the bottom left cell lines up under the middle left one.
                p.X -= width;
            }
            // The middle row uses the upper cell height, 16, so the bottom row starts 32 below the
            // top.
            p.Y += ConfigPrinting._CellUpEnteteDataHeight;

            this.CellDownL = new Cell(p, cellBottomLeftText,
                Borders.TRL, new Size(width, ConfigPrinting._CellDwEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);

            if (isDouble)
            {
                p.X += width;
                this.CellDownR = new Cell(p,
                    cellBottomRightText, Borders.TRL, new Size(width, ConfigPrinting._CellDwEnteteDataHeight), Color.Transparent, Sformats.ConfigPrinting._CenterStringFormat, true, typBordures);
            }
            // p is a local copy, so this last move has no effect on the caller.
            p.Y += ConfigPrinting._CellUpEnteteDataHeight;
        }
        #endregion


        #region Property
        public Cell CellMiddleL { get; set; }
        public Cell CellMiddleR { get; set; }
        public Cell CellDownL { get; set; }
        public Cell CellDownR { get; set; }

        public static string _UnitPrefix = "["; 
        public static string _UnitSuffix = "]";
        #endregion
    }

    #endregion

    #region Row

    /// <summary>
    /// One table row: its index and its cells in order.
    /// </summary>
    public class Row
    {
        #region Constructor

        public Row(int index, List<Cell> cells)
        {
            this._Index = index;
            // The caller's list is stored as it is, so later changes to that list show up in the
            // row.
            this._Cells = cells;
        }

        #endregion

        #region Champs

        public int _Index = 0;
        public List<Cell> _Cells = new List<Cell>();
        #endregion
    }

    #endregion

}
