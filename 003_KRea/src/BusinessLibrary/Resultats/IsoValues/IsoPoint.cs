using System.Drawing;

namespace KReaBusinessLibrary.Resultats.IsoValues
{
	/// <summary>
	/// A point of an iso-value map: its plane coordinates, its value and the mesh element it belongs to.
	/// </summary>
	public class IsoPoint
	{
		public IsoPoint(int elementIndex)
		{
			ElementIndex = elementIndex;
		}

		public int ElementIndex { get; }
		public double X { get; set; }
		public double Y { get; set; }
		public double Value { get; set; }
	}

	/// <summary>
	/// A band of values [Min, Max] drawn in one colour.
	/// </summary>
	public class IsoLevel
	{
		public double Min { get; set; }
		public double Max { get; set; }
		public Color Color { get; set; }

		public bool Contains(double value)
		{
			return value >= Min && value <= Max;
		}
	}

	/// <summary>
	/// A triangle of iso points, cut out of the mesh patch numbered PatchIndex.
	/// </summary>
	public class IsoTriangle
	{
		public IsoTriangle(IsoPoint p1, IsoPoint p2, IsoPoint p3, int patchIndex)
		{
			P1 = p1;
			P2 = p2;
			P3 = p3;
			PatchIndex = patchIndex;
		}

		public IsoPoint P1 { get; }
		public IsoPoint P2 { get; }
		public IsoPoint P3 { get; }
		public int PatchIndex { get; }
	}
}
