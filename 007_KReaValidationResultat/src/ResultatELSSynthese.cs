/*
 * Holds one screen's serviceability rows, one per phase, and applies comparison, max reduction and
 * CSV export across them in list order.
 */
using System;
using System.Collections.Generic;

namespace KReaValidationResultat
{
	public class ResultatELSSynthese
	{
		public List<LigneResultatELSSynthese> lignesSyntheseELS;

		public ResultatELSSynthese()
		{
		}

		public ResultatELSSynthese GetComparaisonResult(ResultatELSSynthese resultToCompare)
		{
			ResultatELSSynthese comparaisonResult = new ResultatELSSynthese();
			comparaisonResult.lignesSyntheseELS = new List<LigneResultatELSSynthese>();
			// Rows are paired by index, and the result has as many rows as this reference list.
			// When the compared list is shorter, each missing phase gets a row filled with 1: five
			// reference phases against four new ones gives a fifth row of deviations 1.
			for (int i = 0; i < lignesSyntheseELS.Count; i++)
			{
				if (i < resultToCompare.lignesSyntheseELS.Count)
				{
					comparaisonResult.lignesSyntheseELS.Add(lignesSyntheseELS[i].GetComparaisonResult(resultToCompare.lignesSyntheseELS[i]));
				}
				else
				{
					comparaisonResult.lignesSyntheseELS.Add(new LigneResultatELSSynthese(lignesSyntheseELS[i].NumeroPhase, 1d));
				}
			}
			return comparaisonResult;
		}

		internal double GetMaxValue()
		{
			double maxValue = 0d;
			foreach (LigneResultatELSSynthese ligne in lignesSyntheseELS)
			{
				double ligneMaxValue = ligne.GetMaxValue();
				if(maxValue < ligneMaxValue)
				{
					maxValue = ligneMaxValue;
				}
			}
			return maxValue;
		}

		internal void SaveToCSV(System.IO.StreamWriter file)
		{
			file.WriteLine("Numero de phase; Deplacement en tete; Deplacement max; Moment max; Effort tranchant max; Rapport des buteees; Ancrages;");
			foreach (LigneResultatELSSynthese ligne in lignesSyntheseELS)
			{
				ligne.SaveToCSV(file);
			}
		}
	}
}
