/*
 * Holds the state shared by the blocks drawn on a printed page: the project data, the PrintGrid
 * being filled, the area the block may use and the next row index to draw. Subclasses set these
 * fields in their constructors and drawing methods, and LastRowY reads back from the grid where
 * its last row ends.
 */
using KRea.PrintingLibrary.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace KRea.PrintingLibrary
{
    internal abstract class AElementPrinting
    {
        #region Protected Fields
        protected DonneesProjet DonneesProjet;
        protected PrintGrid Grid;
        protected EnumTypeAffichage TypeVerification;
        #endregion Protected Fields
        #region Protected Properties
        protected Rectangle Rectangle { get; set; }
        #endregion Protected Properties
        #region Internal Properties
        /// <summary>
        /// Row index that the next call starts drawing from, so a table that does not fit on one
        /// page can carry on from that row on the next page.
        /// </summary>
        internal int CurrentIndexTodraw { get; set; }
        #endregion Internal Properties

        #region Protected Members
        protected List<IPropertiesToDisplay> PropertiesToDisplay { get; set; }
        protected readonly int MinLenToPrint = ToolsPrinting.GetMinLenToPrint();
        #endregion Protected Members
        #region Internal Properties
        /// <summary>
        /// Bottom Y of the row with the highest Index, taken from its first cell; 0 when there is
        /// no grid, no row or no such row. For example, with rows indexed 0, 1 and 2, it returns
        /// row 2's Cells[0].BottomY.
        /// </summary>
        internal int LastRowY
        {
            get
            {
                if (Grid == null || Grid.Rows.Count == 0)
                    return 0;

                int indexMax = Grid.Rows.Max(p => p.Index);
                Row row = Grid.Rows.FirstOrDefault(p => p.Index == indexMax);
                return row?.Cells[0].BottomY ?? 0;
            }
        }
        #endregion Internal Properties
    }
}
