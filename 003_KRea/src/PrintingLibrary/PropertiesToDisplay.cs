/*
 * Describes one printed table column: its width, row height, whether it is shown, the property it
 * prints, whether it is the index column, and its cell type. Each constructor chains down to the
 * parameterless one, which takes width and height from ConfigPrinting and defaults to shown, not
 * index and TypCell.unique. Each overload then overwrites only the values it receives.
 */
using System;


namespace KReaBusinessLibrary.Printing.PropertiesToDisplay
{
    public class PropertiesToDisplay : IPropertiesToDisplay
    {
        #region fields
        /// <summary>
        /// These fields are public and are also wrapped by the properties below, so both paths read
        /// and write the same values.
        /// </summary>
        public int _Width;
        public int _Height;
        public bool _Display;
        public string _Property;

        public bool _IsIndex;

        public TypCell _TypCell; 
        #endregion

        public int Width { get { return _Width; } set { _Width = value; } }
        public int Height { get { return _Height; } set { _Height = value; } }
        public bool Display { get { return _Display; } set { _Display = value; } }
        public string Property { get { return _Property; } set { _Property = value; } }
        public bool IsIndex { get { return _IsIndex; } set { _IsIndex = value; } }
        public TypCell TypCell { get { return _TypCell; } set { _TypCell = value; } }

        #region constructor
        public PropertiesToDisplay()
        {
            _Height = ConfigPrinting.DataHeight;
            _Width = ConfigPrinting.DataWidth;
            _Property = string.Empty;
            _Display = true;
            _IsIndex = false;
            _TypCell = TypCell.unique;
        }

        public PropertiesToDisplay(string property, TypCell typeCell = TypCell.unique)
            : this()
        {
            _Property = property;
            _TypCell = typeCell;
        }

        /// <summary>
        /// Example: ("Nom", 120) gives width 120, height ConfigPrinting.DataHeight, shown, not
        /// index, TypCell.unique.
        /// </summary>
        public PropertiesToDisplay(string property, int width, TypCell typeCell = TypCell.unique)
            : this(property, typeCell)
        {
            _Width = width;
        }

        public PropertiesToDisplay(string property, int width, int height, TypCell typeCell = TypCell.unique)
            : this(property, width, typeCell)
        {
            _Height = height;
        }

        public PropertiesToDisplay(string property, bool display, TypCell typeCell = TypCell.unique)
            : this(property, typeCell)
        {
            _Display = display;
        }

        public PropertiesToDisplay(string property, bool display, int width, TypCell typeCell = TypCell.unique)
            : this(property, display, typeCell)
        {
            _Width = width;
        }

        /// <summary>
        /// The first column of a table, holding the row's index.
        /// </summary>
        public PropertiesToDisplay(string property, int width, int height, bool isFirstColumn)
            : this(property, width, height)
        {
            // This overload chains through the width/height constructor without a cell type, so
            // TypCell stays unique.
            _IsIndex = isFirstColumn;
        }

        /// <summary>
        /// Sets every value in one call; unlike the other overloads, width and height come first in
        /// the parameter list.
        /// </summary>
        public PropertiesToDisplay(int width, int height, string property, bool display, bool isIndex = false, TypCell typeCell = TypCell.unique)
            : this(property, display, typeCell)
        {
            _Width = width;
            _Height = height;
            _IsIndex = isIndex;
        }
        #endregion
    }
}
