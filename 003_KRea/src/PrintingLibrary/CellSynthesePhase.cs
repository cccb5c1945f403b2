/*
 * Plain data holder pairing two integer coordinates with a drawing rectangle.
 */
using System.Drawing;

namespace KRea.PrintingLibrary
{
    internal class CellSynthesePhase
    {
        public int X;
        public int Y;
        public Rectangle _Rectangle;
    }
}
