/*
 * Holds the shared state for an element that draws a table into a print grid across pages: the
 * target rectangle, the row to resume drawing from, the properties to show, and the grid whose
 * last row tells where the next content can start.
 */
using System.Collections.Generic;
using System.Linq;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;

namespace KRea.PrintingLibrary.Documents.Base
{
    internal abstract class AElementPrinting
    {
        protected System.Drawing.Rectangle Rectangle { get; set; }

        internal int CurrentIndexTodraw { get; set; } = 0;
        protected List<IPropertiesToDisplay> PropertiesToDisplay { get; set; }

        /// <summary>
        /// Finds the row with the highest Index and returns the bottom of its first cell. It
        /// returns 0 when there is no grid or the grid has no rows.
        /// </summary>
        internal int LastRowY
        {
            get
            {
                if (Grid == null || Grid.Rows.Count == 0) return 0;

                int indexMax = Grid.Rows.Max(p => p.Index);
                var lastRow = Grid.Rows.FirstOrDefault(p => p.Index == indexMax);

                return lastRow?.Cells[0].BottomY ?? 0;
            }
        }

        protected DonneesProjet DonneesProjet;
        protected readonly int MinLenToPrint = ToolsPrinting.GetMinLenToPrint();
        protected PrintGrid Grid;

        protected EnumTypeAffichage TypeVerification;
    }
}
