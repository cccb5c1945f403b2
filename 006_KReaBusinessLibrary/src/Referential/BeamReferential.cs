using KReaBusinessLibrary.Actions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using TinyCsvParser;

namespace KReaBusinessLibrary.Referential
{
	public static class BeamReferential
	{
		private static Dictionary<string, BeamData> _referential;

		/// <summary>
		/// Loaded once on the first call. This lazy initialisation is not locked, so two threads
		/// calling at the same time may each load it.
		/// </summary>
		public static Dictionary<string, BeamData> GetBeamReferential()
		{
			if (_referential == null)
			{
				_referential = new Dictionary<string, BeamData>();

				// The business library is built into the program's assembly, which embeds the CSV
				// under this exact name (the entry assembly is another one under a test host).
				var asm = typeof(BeamReferential).Assembly;
				var stream = asm.GetManifestResourceStream("KRea.Resources.catalogue_arcelor_reduit.csv");

				using (var streamReader = new StreamReader(stream))
				{
					// Loader pour la lecture du catalogue de profils

					CsvParserOptions csvParserOptions = new(true, ';');
					LierneDataMapping mapper = new();

					var lierneDataResultList = new CsvParser<BeamData>(csvParserOptions, mapper).ReadFromStream(
						stream,
						Encoding.UTF8).ToList();

					// Each profile is keyed by its name, so a duplicate name in the catalogue
					// makes ToDictionary throw.
					_referential = lierneDataResultList.Select(r => r.Result).ToDictionary(ld => ld.Name);
				}
			}

			return _referential;
		}
	}
}
