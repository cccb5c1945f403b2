/*
 * Holds a bottom and a value as Data, both set once in the constructor and exposed read-only
 * through IDrawableSection for section drawing.
 */
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.DrawingLibrary.Drawing2D
{
    internal class SectionToDraw : IDrawableSection
    {
        internal SectionToDraw(Data bottom, Data value)
        {
            BottomForDrawing = bottom;
            ValueForDrawing = value;
        }

        public Data BottomForDrawing { get; }
        public Data ValueForDrawing { get; }
    }
}
