/*
 * Pairs a bottom Data with a value Data for IDrawableSection; both properties lack setters, so the
 * references given to the internal constructor stay fixed.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Phreatic;
using KReaBusinessLibrary.Structure;
using KReaBusinessLibrary.UtilitairesGeometry;

namespace KRea.DrawingLibrary.Drawing2D;

class SectionToDraw: IDrawableSection {
	public Data BottomForDrawing { get; }
    public Data ValueForDrawing { get; }

	internal SectionToDraw(Data bottom, Data value) {
		this.BottomForDrawing = bottom;
		this.ValueForDrawing = value;
	}
}
