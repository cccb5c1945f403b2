/*
 * Abstract base for a printable table element. It holds the target rectangle, the row to resume
 * drawing from, the properties and project data to show, the print grid, a minimum print length
 * from ToolsPrinting and a display type.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using KRea.PrintingLibrary.Rendering.Grid;
using KRea.PrintingLibrary.Utils;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Printing;

namespace KRea.PrintingLibrary.Documents.Base;

internal abstract class AElementPrinting
{
    protected Rectangle Rectangle { get; set; }

    internal int CurrentIndexTodraw { get; set; }

    protected List<IPropertiesToDisplay> PropertiesToDisplay { get; set; }

    protected DonneesProjet DonneesProjet;

    protected PrintGrid Grid;

    /// <summary>
    /// Indique jusqu'à quel Y le texte a été imprimé
    /// </summary>
    internal int LastRowY
    {
        get
        {
            if (Grid == null || Grid.Rows.Count == 0)
            {
                return 0;
            }

            // LastRowY uses the row with the largest Index, not the last one in the list, so the
            // order of the rows does not change the result. It reads that row's first cell and
            // gives 0 when there is no grid or no rows.
            int indexMax = Grid.Rows.Max(p => p.Index);

            Row row = Grid.Rows.FirstOrDefault(p => p.Index == indexMax);
            return row?.Cells[0].BottomY ?? 0;
        }
    }

    protected readonly int MinLenToPrint = ToolsPrinting.GetMinLenToPrint();
    protected EnumTypeAffichage TypeVerification;
}
