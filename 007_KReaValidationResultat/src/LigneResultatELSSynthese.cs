/*
 * Holds one phase's serviceability summary values (displacements, moment, shear, abutment ratio
 * and anchor forces). A reference row compares itself with another row to produce a row of
 * relative deviations. The owning ResultatELSSynthese pairs rows by index and calls
 * GetComparaisonResult, then calls GetMaxValue on the result to find the largest deviation, and
 * SaveToCSV to write one semicolon-separated line.
 */
namespace KReaValidationResultat
{
    public class LigneResultatELSSynthese
    {
        public int NumeroPhase;
        public double deplacementEnTete;
        public double deplacementMax;
        public double momentMax;
        public double effortTranchantMax;
        public double rapportButee;
        public double[] effortsAncrages;

        public LigneResultatELSSynthese()
        {
        }

		/// <summary>
		/// Fills every scalar with initValue and leaves no anchors; ResultatELSSynthese passes 1
		/// for a phase missing from the compared run, a deviation as large as the compared value
		/// doubling.
		/// </summary>
		public LigneResultatELSSynthese(int numeroPhase, double initValue)
		{
			this.NumeroPhase = numeroPhase;
			this.deplacementEnTete = initValue;
			this.deplacementMax = initValue;
			this.momentMax = initValue;
			this.effortTranchantMax = initValue;
			this.rapportButee = initValue;
			this.effortsAncrages = new double[0];
		}

		/// <summary>
		/// Each scalar becomes |other/this - 1| through MathTools.CalcRatio, so this row is the
		/// base: momentMax 200 here and 210 in lineToCompare gives 0.05.
		/// </summary>
		public LigneResultatELSSynthese GetComparaisonResult(LigneResultatELSSynthese lineToCompare)
		{
			LigneResultatELSSynthese comparaisonResult = new LigneResultatELSSynthese();
			comparaisonResult.NumeroPhase = NumeroPhase;
			comparaisonResult.deplacementEnTete = MathTools.CalcRatio(lineToCompare.deplacementEnTete, deplacementEnTete);
			comparaisonResult.deplacementMax = MathTools.CalcRatio(lineToCompare.deplacementMax, deplacementMax);
			comparaisonResult.momentMax = MathTools.CalcRatio(lineToCompare.momentMax, momentMax);
			comparaisonResult.effortTranchantMax = MathTools.CalcRatio(lineToCompare.effortTranchantMax, effortTranchantMax);
			comparaisonResult.rapportButee = MathTools.CalcRatio(lineToCompare.rapportButee, rapportButee);
			// The result always keeps this row's anchor count; when the two counts differ the
			// anchors cannot be paired, so each one gets deviation 1.
			comparaisonResult.effortsAncrages = new double[effortsAncrages.Length];
			if(effortsAncrages.Length == lineToCompare.effortsAncrages.Length)
			{
				for (int i = 0; i < effortsAncrages.Length; i++)
				{
					comparaisonResult.effortsAncrages[i] = MathTools.CalcRatio(lineToCompare.effortsAncrages[i], effortsAncrages[i]);
				}
			}
			else
			{
				for (int i = 0; i < effortsAncrages.Length; i++)
				{
					comparaisonResult.effortsAncrages[i] = 1d;
				}
			}
			return comparaisonResult;
		}

		internal void SaveToCSV(System.IO.StreamWriter file)
		{
			// Column order follows the header written by ResultatELSSynthese.SaveToCSV; the anchor
			// values come last as extra columns.
			file.WriteLine(NumeroPhase + ";" + deplacementEnTete + ";" + deplacementMax + ";" + momentMax + ";" + effortTranchantMax + ";" + rapportButee + ";" + EffortsAncragesToCSV());
		}

		private string EffortsAncragesToCSV()
		{
			string retVal = "";
			for(int i = 0; i < effortsAncrages.Length; i++)
			{
				retVal += effortsAncrages[i].ToString()+";";
			}
			return retVal;
		}

		internal double GetMaxValue()
		{
			// Starting from 0 keeps the result at 0 or more, and a row whose values are all 0
			// returns 0.
			double maxValue = 0d;
			if (deplacementEnTete > maxValue)
			{
				maxValue = deplacementEnTete;
			}
			if (deplacementMax > maxValue)
			{
				maxValue = deplacementMax;
			}
			if (momentMax > maxValue)
			{
				maxValue = momentMax;
			}
			if (effortTranchantMax > maxValue)
			{
				maxValue = effortTranchantMax;
			}
			if (effortTranchantMax > maxValue)
			{
				maxValue = effortTranchantMax;
			}
			if (rapportButee > maxValue)
			{
				maxValue = rapportButee;
			}
			for (int i = 0; i < effortsAncrages.Length; i++)
			{
				if (effortsAncrages[i] > maxValue)
				{
					maxValue = effortsAncrages[i];
				}
			}
			return maxValue;
		}
	}
}
