using System;

using KRea.CommonLibrary.SingletonClasses;

namespace KRea.PrintingLibrary
{
    /// <summary>
    /// Describes one table cell: its size, whether it is shown, and the property it displays. The
    /// width and height default to the standard data cell.
    /// </summary>
    public class PropertiesToDisplay
    {
        #region fields
        public int _Width;
        public int _Height;
        public bool _Display;
        public string _Property;

        public bool _IsIndex;

        public TypCell _TypCell; 
        #endregion

        #region constructor
        public PropertiesToDisplay()
        {
            _Height = ConfigPrinting._DataHeight;
            _Width = ConfigPrinting._DataWidth;
            _Property = string.Empty;
            _Display = true;
            _IsIndex = false;
            _TypCell = TypCell.unique;
        }

        /// <summary>
        /// Each of these overloads calls the simpler ones first, so any field it does not set keeps
        /// the default from the parameterless constructor.
        /// </summary>
        public PropertiesToDisplay(string property, TypCell typCell = TypCell.unique)
            : this()
        {
            _Property = property;
            _TypCell = typCell;
        }

        public PropertiesToDisplay(string property, int width, TypCell typCell = TypCell.unique)
            : this(property, typCell)
        {
            _Width = width;
        }

        public PropertiesToDisplay(string property, int width, int height, TypCell typCell = TypCell.unique)
            : this(property, width, typCell)
        {
            _Height = height;
        }

        public PropertiesToDisplay(string property, bool display, TypCell typCell = TypCell.unique)
            : this(property, typCell)
        {
            _Display = display;
        }

        public PropertiesToDisplay(int width, int height, string property, bool display, bool isIndex, TypCell typCell = TypCell.unique)
            : this(property, display, typCell)
        {
            _Width = width;
            _Height = height;
            _IsIndex = isIndex;
        }
        #endregion
    }

    public class CustomPropertiesToDisplay : PropertiesToDisplay
    {
        #region fields
        public string _LibelleUp;
        public string _LibelleMiddle;
        public string _LibelleBottom;
        #endregion

        #region constructor
        /// <summary>
        /// Calls the parameterless base constructor implicitly, so _Property stays empty and the
        /// size stays at the data-cell default.
        /// </summary>
        public CustomPropertiesToDisplay(string libelleUp, string libelleMiddle, string libelleBottom, TypCell typCell = TypCell.unique)
        {
            _LibelleUp = libelleUp;
            _LibelleMiddle = libelleMiddle;
            _LibelleBottom = libelleBottom;
            _TypCell = typCell;
        }
        #endregion  
    }

    public class EffortAncragePropertiesToDisplay : CustomPropertiesToDisplay
    {
        #region fields
        public MainLibrary.Classes.Action _ActionAncrage = null;
        #endregion

        #region constructor
        public EffortAncragePropertiesToDisplay(MainLibrary.Classes.Action actionAncrage, string libelleUp, string libelleMiddle, string libelleBottom, TypCell typCell = TypCell.unique)
            : base(libelleUp, libelleMiddle, libelleBottom, typCell)
        {
            _ActionAncrage = actionAncrage;

            // Replaces the default size with the size of a cell in the results summary table.
            _Width = ConfigPrinting._SyntheseResColWidth;
            _Height = ConfigPrinting._SyntheseResRowHeight;
        }
        #endregion
    }
}
