/*
 * One cell of the phase synthesis grid: column X, row Y and its printed area.
 */
using System.Drawing;

namespace KRea.PrintingLibrary.Components.Synthesis {
    class CellSynthesePhase {

        public int X;
        public int Y;
        public Rectangle _Rectangle;

    }
}
