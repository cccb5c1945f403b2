using System.Collections.Generic;

namespace KRea.Gui.Forms.ResultFormControls;

/// <summary>
/// A table of results ready to show: the column headers and widths, and the cells as text
/// (rows by columns).
/// </summary>
public interface IGridable
{
    IEnumerable<string> ColumnHeaders { get; }

    IEnumerable<int> ColumnWidths { get; }

    string[,] Datas { get; }
}
