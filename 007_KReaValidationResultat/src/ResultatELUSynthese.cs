/*
 * Holds one screen's ultimate-limit rows, one per phase, and applies comparison, max reduction and
 * CSV export to each of them in list order.
 */
using System.Collections.Generic;

namespace KReaValidationResultat
{
	public class ResultatELUSynthese
	{
		public List<LigneResultELU> lignesResultats;

		public ResultatELUSynthese()
		{
		}

		public ResultatELUSynthese GetComparaisonResult(ResultatELUSynthese resultToCompare)
		{
			ResultatELUSynthese comparaisonResult = new ResultatELUSynthese();
			comparaisonResult.lignesResultats = new List<LigneResultELU>();
			// Rows are paired by index; unlike the serviceability list, resultToCompare must have
			// at least as many rows as this list, otherwise the indexer throws.
			for (int i = 0; i < lignesResultats.Count; i++)
			{
				comparaisonResult.lignesResultats.Add(lignesResultats[i].GetComparaisonResult(resultToCompare.lignesResultats[i]));
			}
			return comparaisonResult;
		}

		internal double GetMaxValue()
		{
			double maxValue = 0d;
			foreach (LigneResultELU ligne in lignesResultats)
			{
				double ligneMaxValue = ligne.GetMaxValue();
				if (maxValue < ligneMaxValue)
				{
					maxValue = ligneMaxValue;
				}
			}
			return maxValue;
		}

		internal void SaveToCSV(System.IO.StreamWriter file)
		{
			file.WriteLine("Numero de phase; zc; z0; zn; Ctd (MEL); Cmd (MEL); Btd (MISS); Bmd (MISS); Pvd; Tvd; Fvd; Pd; Miverix nSit; T,ref; T,dst");
			foreach (LigneResultELU ligne in lignesResultats)
			{
				ligne.SaveToCSV(file);
			}
		}
	}
}
