/*
 * Holds the ultimate-limit summary of one phase, a set of scalar results named by their symbols
 * (zc, z0, zn, Ctd, Cmd, Btd, Bmd, Pvd, Tvd, Fvd, Pd), plus one LigneResultMiverix per Miverix
 * situation. As with the serviceability rows, a reference row compares itself field by field with
 * a new-run row through MathTools.CalcRatio. GetMaxValue reduces the resulting deviations to one
 * number. SaveToCSV writes one line for the phase followed by one line per Miverix situation.
 * ResultatELUSynthese drives these calls row by row.
 */
using System.Collections.Generic;

namespace KReaValidationResultat
{
	/// <summary>
	/// Ultimate-limit summary row for a phase, with nested Miverix rows; after comparison the fields
	/// hold deviations.
	/// </summary>
	public class LigneResultELU
	{
		public int NumeroPhase;
		public double PointMomentNulZc;
		public double PointPressionNulleZ0;
		public double PointTransitionZn;
		public double ContreButeeNecessaireCtd;
		public double ContreButeeDisponibleCmd;
		public double MISSButeeMobiliseeBtd;
		public double MISSButeeMobilisableBmd;
		public double ResultanteVerticaleTerresPvd;
		public double ResultanteVerticaleTirantsTvd;
		public double ResultanteVerticaleForcesFvd;
		public double ResultanteVerticalePoidsEcranPd;
		/// <summary>
		/// Not created by the parameterless constructor, so it stays null until assigned or filled
		/// by deserialization.
		/// </summary>
		public List<LigneResultMiverix> lignesResultatsMiverix;

		public LigneResultELU()
		{

		}

		/// <summary>
		/// Miverix rows are paired by index, so lineToCompare needs at least as many Miverix rows as
		/// this one or the indexer throws; extra rows in lineToCompare are ignored.
		/// </summary>
		public LigneResultELU GetComparaisonResult(LigneResultELU lineToCompare)
		{
			LigneResultELU comparaisonResult = new LigneResultELU();
			comparaisonResult.NumeroPhase = NumeroPhase;
			// Every scalar becomes |other/this - 1| with this row as the base, so Ctd 50 here and
			// 45 in lineToCompare gives |45/50 - 1| = 0.1.
			comparaisonResult.PointMomentNulZc = MathTools.CalcRatio(lineToCompare.PointMomentNulZc, PointMomentNulZc);
			comparaisonResult.PointPressionNulleZ0 = MathTools.CalcRatio(lineToCompare.PointPressionNulleZ0, PointPressionNulleZ0);
			comparaisonResult.PointTransitionZn = MathTools.CalcRatio(lineToCompare.PointTransitionZn, PointTransitionZn);
			comparaisonResult.ContreButeeNecessaireCtd = MathTools.CalcRatio(lineToCompare.ContreButeeNecessaireCtd, ContreButeeNecessaireCtd);
			comparaisonResult.ContreButeeDisponibleCmd = MathTools.CalcRatio(lineToCompare.ContreButeeDisponibleCmd, ContreButeeDisponibleCmd);
			comparaisonResult.MISSButeeMobiliseeBtd = MathTools.CalcRatio(lineToCompare.MISSButeeMobiliseeBtd, MISSButeeMobiliseeBtd);
			comparaisonResult.MISSButeeMobilisableBmd = MathTools.CalcRatio(lineToCompare.MISSButeeMobilisableBmd, MISSButeeMobilisableBmd);
			comparaisonResult.ResultanteVerticaleTerresPvd = MathTools.CalcRatio(lineToCompare.ResultanteVerticaleTerresPvd, ResultanteVerticaleTerresPvd);
			comparaisonResult.ResultanteVerticaleTirantsTvd = MathTools.CalcRatio(lineToCompare.ResultanteVerticaleTirantsTvd, ResultanteVerticaleTirantsTvd);
			comparaisonResult.ResultanteVerticaleForcesFvd = MathTools.CalcRatio(lineToCompare.ResultanteVerticaleForcesFvd, ResultanteVerticaleForcesFvd);
			comparaisonResult.ResultanteVerticalePoidsEcranPd = MathTools.CalcRatio(lineToCompare.ResultanteVerticalePoidsEcranPd, ResultanteVerticalePoidsEcranPd);
			// The deviation list is always created, so the result row never has a null Miverix
			// list, even when this row's list is null.
			comparaisonResult.lignesResultatsMiverix = new List<LigneResultMiverix>();
			// The null test sits in the loop condition, so a null list here simply yields an empty
			// deviation list instead of throwing.
			for (int i = 0; lignesResultatsMiverix != null && i < lignesResultatsMiverix.Count; i++)
			{
				// Each Miverix deviation row keeps this row's situation number.
				comparaisonResult.lignesResultatsMiverix.Add(lignesResultatsMiverix[i].GetComparaisonResult(lineToCompare.lignesResultatsMiverix[i]));
			}
			return comparaisonResult;
		}


		/// <summary>
		/// Largest deviation over all scalars and Miverix rows, floored at 0.
		/// </summary>
		internal double GetMaxValue()
		{
			double maxValue = 0d;
			if (PointMomentNulZc > maxValue)
			{
				maxValue = PointMomentNulZc;
			}
			if (PointPressionNulleZ0 > maxValue)
			{
				maxValue = PointPressionNulleZ0;
			}
			if (PointTransitionZn > maxValue)
			{
				maxValue = PointTransitionZn;
			}
			if (ContreButeeNecessaireCtd > maxValue)
			{
				maxValue = ContreButeeNecessaireCtd;
			}
			if (ContreButeeDisponibleCmd > maxValue)
			{
				maxValue = ContreButeeDisponibleCmd;
			}
			if (MISSButeeMobiliseeBtd > maxValue)
			{
				maxValue = MISSButeeMobiliseeBtd;
			}
			if (MISSButeeMobilisableBmd > maxValue)
			{
				maxValue = MISSButeeMobilisableBmd;
			}
			if (ResultanteVerticaleTerresPvd > maxValue)
			{
				maxValue = ResultanteVerticaleTerresPvd;
			}
			if (ResultanteVerticaleTirantsTvd > maxValue)
			{
				maxValue = ResultanteVerticaleTirantsTvd;
			}
			if (ResultanteVerticaleForcesFvd > maxValue)
			{
				maxValue = ResultanteVerticaleForcesFvd;
			}
			if (ResultanteVerticalePoidsEcranPd > maxValue)
			{
				maxValue = ResultanteVerticalePoidsEcranPd;
			}
			// Each Miverix row contributes the larger of its two deviations.
			for (int i = 0; i < lignesResultatsMiverix.Count; i++)
			{
				double miverixMaxValue = lignesResultatsMiverix[i].GetMaxValue();
				if(miverixMaxValue > maxValue)
				{
					maxValue = miverixMaxValue;
				}
			}
			return maxValue;
		}

		internal void SaveToCSV(System.IO.StreamWriter file)
		{
			// The phase line carries the phase number and the eleven scalars in the order of the
			// ResultatELUSynthese header; the three Miverix columns stay empty on this line.
			file.WriteLine(NumeroPhase + ";" + PointMomentNulZc + ";" + PointPressionNulleZ0 + ";" + PointTransitionZn + ";" + ContreButeeNecessaireCtd + ";" + ContreButeeDisponibleCmd + ";" + MISSButeeMobiliseeBtd + ";" + MISSButeeMobilisableBmd + ";" + ResultanteVerticaleTerresPvd + ";" + ResultanteVerticaleTirantsTvd + ";" + ResultanteVerticaleForcesFvd + ";" + ResultanteVerticalePoidsEcranPd + ";");
			// After XML loading the Miverix list can be null, so it is tested before the loop.
			if (lignesResultatsMiverix != null)
			{
				for (int i = 0; i < lignesResultatsMiverix.Count; i++)
				{
					// Thirteen blank columns place the Miverix values under the "Miverix nSit; T,ref;
					// T,dst" headings written by ResultatELUSynthese.
					file.WriteLine(" ; ; ; ; ; ; ; ; ; ; ; ; " + lignesResultatsMiverix[i].NumeroSituation + ";" + lignesResultatsMiverix[i].EffortDeReference + ";" + lignesResultatsMiverix[i].EffortDestabilisant + ";");
				}
			}
		}
	}

	/// <summary>
	/// One Miverix situation: its number and two forces, compared and reduced in the same way as
	/// the phase scalars.
	/// </summary>
	public class LigneResultMiverix
	{
		public int NumeroSituation;
		public double EffortDestabilisant;
		public double EffortDeReference;

		public LigneResultMiverix()
		{

		}

		/// <summary>
		/// Situations are paired by list position, not by NumeroSituation; the number copied to the
		/// result is this instance's.
		/// </summary>
		internal LigneResultMiverix GetComparaisonResult(LigneResultMiverix ligneResultMiverix)
		{
			return new LigneResultMiverix()
			{
				NumeroSituation = this.NumeroSituation,
				EffortDestabilisant = MathTools.CalcRatio(ligneResultMiverix.EffortDestabilisant, EffortDestabilisant),
				EffortDeReference = MathTools.CalcRatio(ligneResultMiverix.EffortDeReference, EffortDeReference)
			};
		}

		/// <summary>
		/// Larger of the two deviations, never below 0.
		/// </summary>
		internal double GetMaxValue()
		{
			double maxValue = 0d;
			if(EffortDestabilisant > maxValue)
			{
				maxValue = EffortDestabilisant;
			}
			if(EffortDeReference > maxValue)
			{
				maxValue = EffortDeReference;
			}
			return maxValue;
		}
	}

}
