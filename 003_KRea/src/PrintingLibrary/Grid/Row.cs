/*
 * Holds a row's index and its cell list, both set once; the caller's list reference is kept, not
 * copied.
 */
using System.Collections.Generic;

namespace KRea.PrintingLibrary.Grid {
    internal sealed class Row {
        internal int Index { get; }
        internal List<Cell> Cells { get; }

        internal Row(int index, List<Cell> cells) {
            Index = index;
            Cells = cells;
        }
    }
}
