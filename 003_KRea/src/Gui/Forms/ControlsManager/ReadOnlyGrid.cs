/*
 * Builds a read-only grid docked under a label that is hidden until a title is set. Init rebuilds
 * the columns from an IGridable's headers and widths, then copies each row of its two-dimensional
 * Datas array into a grid row.
 */
using System.Linq;
using System.Windows.Forms;
using KRea.Gui.Forms.ResultFormControls;

namespace KRea.Gui.Forms.ControlsManager;

/// <summary>
/// Read-only grid showing an IGridable table under an optional title.
/// </summary>
public class ReadOnlyGrid : UserControl
{
    private readonly Label _title;
    private readonly DataGridView _grid;

    public ReadOnlyGrid()
    {
        _title = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18, Name = "title", Visible = false };
        _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            RowHeadersVisible = false,
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            Name = "grid"
        };
        _grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        // The grid is added before the title, so the title is docked first and takes the top strip
        // while the grid fills the rest; adding them the other way round would let the fill cover
        // the title.
        Controls.Add(_grid);
        Controls.Add(_title);
        Name = "ReadOnlyGrid";
    }

    /// <summary>
    /// An empty title hides the title line.
    /// </summary>
    public void SetTitle(string title)
    {
        _title.Text = title;
        _title.Visible = !string.IsNullOrEmpty(title);
    }

    /// <summary>
    /// Replaces the columns and rows with those of the table.
    /// </summary>
    public void Init(IGridable table)
    {
        // Rows are cleared before columns, so a second Init fully replaces the previous table.
        _grid.Rows.Clear();
        _grid.Columns.Clear();
        var headers = table.ColumnHeaders.ToList();
        var widths = table.ColumnWidths.ToList();
        // The headers decide the column count. A missing width keeps the grid default, and extra
        // widths are ignored.
        for (int col = 0; col < headers.Count; col++)
        {
            int index = _grid.Columns.Add("col" + col, headers[col]);
            if (col < widths.Count)
            {
                _grid.Columns[index].Width = widths[col];
            }
            _grid.Columns[index].SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        var datas = table.Datas;
        // Dimension 0 of Datas is the row and dimension 1 the column: a 2×3 array gives two rows
        // of three cells.
        for (int row = 0; row < datas.GetLength(0); row++)
        {
            var cells = new object[datas.GetLength(1)];
            for (int col = 0; col < cells.Length; col++)
            {
                cells[col] = datas[row, col];
            }
            _grid.Rows.Add(cells);
        }
    }
}
