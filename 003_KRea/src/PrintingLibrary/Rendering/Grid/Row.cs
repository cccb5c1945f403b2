/*
 * Immutable pairing of a row index with its grid cells; the cell list is kept as passed.
 */
using System.Collections.Generic;

namespace KRea.PrintingLibrary.Rendering.Grid
{
  internal sealed class Row
  {
    internal int Index { get; }
    internal List<Cell> Cells { get; }

    internal Row(int index, List<Cell> cells)
    {
      this.Index = index;
      this.Cells = cells;
    }
  }
}
