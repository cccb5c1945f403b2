using TinyCsvParser;

namespace KReaBusinessLibrary.Referential
{
	/// <summary>
	/// One steel profile of the beam catalogue: its name, cross-section (m²) and inertias (m⁴).
	/// </summary>
	public class BeamData
	{
		public string Name { get; set; }
		public double Section { get; set; }
		public double InertieTorsion { get; set; }
		public double InertieFlexionVerticale { get; set; }
		public double InertieFlexionHorizontale { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}

	/// <summary>
	/// Columns of the catalogue file: Name;Section;InertieTorsion;InertieFlexionVerticale;InertieFlexionHorizontale.
	/// </summary>
	public class LierneDataMapping : CsvMapping<BeamData>
	{
		public LierneDataMapping()
		{
			MapProperty(0, x => x.Name);
			MapProperty(1, x => x.Section);
			MapProperty(2, x => x.InertieTorsion);
			MapProperty(3, x => x.InertieFlexionVerticale);
			MapProperty(4, x => x.InertieFlexionHorizontale);
		}
	}
}
