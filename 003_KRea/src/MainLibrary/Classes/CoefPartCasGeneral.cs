using System;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;

namespace KReaBusinessLibrary.DonneesInitiales.CoefPartiels
{
	/// <summary>
	/// Partial factors for the general case: surcharges, moments and shear, earth and water
	/// pressures, and passive resistance.
	/// </summary>
	public class CoefPartCasGeneral
	{
		/// <summary>
		/// Propriétés
		/// </summary>
		#region Proprietes
		# region PonderationSurchargePermanente

		/// <summary>
		/// Pondération des surcharges permanentes
		/// </summary>
		private Data PonderationSurchargePermanente_;
		public Data PonderationSurchargePermanente
		{
			get { return PonderationSurchargePermanente_; }
			set { PonderationSurchargePermanente_ = value; }
		}
		# endregion

		# region PonderationSurchargeVariable

		/// <summary>
		/// Pondération des surcharges verticales
		/// </summary>
		public Data PonderationSurchargeVariable { get; set; }

		#endregion
		
		# region PonderationMomentsEffortTranchant

		/// <summary>
		/// Pondération des moments et des efforts tranchants
		/// </summary>
		public Data PonderationMomentsEffortTranchant { get; set; }

		#endregion
		
		# region PonderationPressionActiveTerres

		/// <summary>
		/// Pondération des pressions actives des terres verticales
		/// </summary>
		public Data PonderationPressionActiveTerres { get; set; }

		#endregion
		
		# region PonderationPressionDiffEau

		/// <summary>
		/// Pondération des différences de pressions d'eau (non gravitaire et a l'equilbre)
		/// </summary>
		public Data PonderationPressionDiffEau { get; set; }
		#endregion

		#region AppliqueeButeeMobilisablePhaseDurable

		/// <summary>
		/// Pondération de l'applique butée applicable au sol
		/// </summary>
		public Data AppliqueeButeeMobilisablePhaseDurable { get; set; }
		#endregion
		
		#region AppliqueeButeeMobilisablePhaseProvisoire

		/// <summary>
		/// Pondération de l'applique butée applicable au sol
		/// </summary>
		public Data AppliqueeButeeMobilisablePhaseProvisoire { get; set; }
		#endregion
		
		#region AppliqueeButeeMobilisee

		/// <summary>
		/// Pondération de l'applique butée applicable au sol
		/// </summary>
		public Data AppliqueeButeeMobilisee { get; set; }
		#endregion

		# region PonderationSurchargeAppliqueeEcranPermanentFavorable

		/// <summary>
		/// Pondération des Surcharges appliquées sur l'écran Permanent Favorables
		/// </summary>
		public Data PonderationSurchargeAppliqueeEcranPermanentFavorable { get; set; }

		#endregion

		# region PonderationSurchargeAppliqueeEcranPermanentDefavorable

		/// <summary>
		/// Pondération des Surcharges appliquées sur l'écran Permanent Défavorables
		/// </summary>
		public Data PonderationSurchargeAppliqueeEcranPermanentDefavorable { get; set; }

		#endregion
		
		# region PonderationSurchargeAppliqueeEcranVariable

		/// <summary>
		/// Pondération des Surcharges appliquées sur l'écran Variables
		/// </summary>
		public Data PonderationSurchargeAppliqueeEcranVariable { get; set; }

		#endregion
		#endregion
		
		/// <summary>
		/// Initialisation des propriétés
		/// </summary>
		private void InitProperties()
		{
			// Ponderation
			PonderationSurchargePermanente = new Data("PonderationSurchargePermanente", EnumDataType.SansUnite2Decimales, false);
			// Some labels here are the property names and not symbols.
			PonderationSurchargeVariable = new Data("PonderationSurchargeVariable", EnumDataType.SansUnite2Decimales, false);

			PonderationMomentsEffortTranchant = new Data("γmt", EnumDataType.SansUnite2Decimales, false);

			AppliqueeButeeMobilisablePhaseDurable = new Data("AppliqueeButeeMobilisablePhaseDurable", EnumDataType.SansUnite2Decimales, false);
			AppliqueeButeeMobilisablePhaseProvisoire = new Data("AppliqueeButeeMobilisablePhaseProvisoire", EnumDataType.SansUnite2Decimales, false);
			AppliqueeButeeMobilisee = new Data("AppliqueeButeeMobilisee", EnumDataType.SansUnite2Decimales, false);

			// The three screen surcharge factors share the label "γq" and are told apart only by
			// the property they are stored in.
			PonderationSurchargeAppliqueeEcranPermanentFavorable = new Data("γq", EnumDataType.SansUnite2Decimales, false);
			PonderationSurchargeAppliqueeEcranPermanentDefavorable = new Data("γq", EnumDataType.SansUnite2Decimales, false);
			PonderationSurchargeAppliqueeEcranVariable = new Data("γq", EnumDataType.SansUnite2Decimales, false);
			
			PonderationPressionActiveTerres = new Data("γpa", EnumDataType.SansUnite2Decimales, false);
			PonderationPressionDiffEau = new Data("γdp", EnumDataType.SansUnite2Decimales, false);
			
			// Both mobilisable passive factors are edited as a reciprocal, shown with the prefix
			// "1/ ".
			AppliqueeButeeMobilisablePhaseDurable.EditionPrefix = "1/ ";
			AppliqueeButeeMobilisablePhaseProvisoire.EditionPrefix = "1/ ";
		}

		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		public CoefPartCasGeneral()
		{
			InitProperties();
		}
		
		/// <summary>
		/// Methode utilisé pour restaurer les coefs par défaut au moment du loadFromXml
		/// </summary>
		public void CopyFrom(CoefPartCasGeneral coefPartCasGeneral)
		{
			// Recreates every Data before copying, so labels and prefixes are reset to the
			// defaults, and objects previously handed out no longer change with this instance.
			InitProperties();
			
			PonderationSurchargePermanente.Value = coefPartCasGeneral.PonderationSurchargePermanente.Value;
			PonderationSurchargeVariable.Value = coefPartCasGeneral.PonderationSurchargeVariable.Value;
			PonderationMomentsEffortTranchant.Value = coefPartCasGeneral.PonderationMomentsEffortTranchant.Value;
			AppliqueeButeeMobilisablePhaseDurable.Value = coefPartCasGeneral.AppliqueeButeeMobilisablePhaseDurable.Value;
			AppliqueeButeeMobilisablePhaseProvisoire.Value = coefPartCasGeneral.AppliqueeButeeMobilisablePhaseProvisoire.Value;
			AppliqueeButeeMobilisee.Value = coefPartCasGeneral.AppliqueeButeeMobilisee.Value;
			PonderationPressionActiveTerres.Value = coefPartCasGeneral.PonderationPressionActiveTerres.Value;
			PonderationPressionDiffEau.Value = coefPartCasGeneral.PonderationPressionDiffEau.Value;
			
			PonderationSurchargeAppliqueeEcranPermanentFavorable.Value = coefPartCasGeneral.PonderationSurchargeAppliqueeEcranPermanentFavorable.Value;
			PonderationSurchargeAppliqueeEcranPermanentDefavorable.Value = coefPartCasGeneral.PonderationSurchargeAppliqueeEcranPermanentDefavorable.Value;
			PonderationSurchargeAppliqueeEcranVariable.Value = coefPartCasGeneral.PonderationSurchargeAppliqueeEcranVariable.Value;
		}
		
		/// <summary>
		/// Methode de comparaison
		/// </summary>
		public bool EstEgalA(CoefPartCasGeneral coeffs)
		{
			var estEgal = true;
			
			// AppliqueeButeeMobilisee is compared like the rest. The comparison is exact on
			// doubles.
			estEgal = estEgal && (PonderationSurchargePermanente.Value == coeffs.PonderationSurchargePermanente.Value);
			estEgal = estEgal && (PonderationSurchargeVariable.Value == coeffs.PonderationSurchargeVariable.Value);
			estEgal = estEgal && (PonderationMomentsEffortTranchant.Value == coeffs.PonderationMomentsEffortTranchant.Value);
			estEgal = estEgal && (AppliqueeButeeMobilisablePhaseDurable.Value == coeffs.AppliqueeButeeMobilisablePhaseDurable.Value);
			estEgal = estEgal && (AppliqueeButeeMobilisablePhaseProvisoire.Value == coeffs.AppliqueeButeeMobilisablePhaseProvisoire.Value);
			estEgal = estEgal && (AppliqueeButeeMobilisee.Value == coeffs.AppliqueeButeeMobilisee.Value);
			estEgal = estEgal && (PonderationSurchargeAppliqueeEcranPermanentFavorable.Value == coeffs.PonderationSurchargeAppliqueeEcranPermanentFavorable.Value);
			estEgal = estEgal && (PonderationSurchargeAppliqueeEcranPermanentDefavorable.Value == coeffs.PonderationSurchargeAppliqueeEcranPermanentDefavorable.Value);
			estEgal = estEgal && (PonderationSurchargeAppliqueeEcranVariable.Value == coeffs.PonderationSurchargeAppliqueeEcranVariable.Value);
			estEgal = estEgal && (PonderationPressionDiffEau.Value == coeffs.PonderationPressionDiffEau.Value);
			estEgal = estEgal && (PonderationPressionActiveTerres.Value == coeffs.PonderationPressionActiveTerres.Value);
			
			return estEgal;
		}
		
		/// <summary>
		/// Recuperation du coef de pondération des surcharges applique au cas general
		/// </summary>
		/// <param name="naturePerVar">Permanente ou Variable</param>
		public Data PonderationSurchargeCasGeneral(EnumNatureChargePermanenteVariable naturePerVar)
		{
			// A new Data is returned each time, so changing it has no effect on the stored factor.
			var data = new Data("", EnumDataType.SansUnite, false);
			
			// Any value other than Variable is treated as permanent.
			if (naturePerVar == EnumNatureChargePermanenteVariable.Variable)
			{
				data.Value = PonderationSurchargeVariable.Value;
			}
			else
			{
				data.Value = PonderationSurchargePermanente.Value;
			}
			
			return data;
		}
		
		/// <summary>
		/// Recuperation du coef de pondération des surcharges applique a l'écran
		/// </summary>
		/// <param name="natureDefFav">Favorable ou Défavorable</param>
		/// <param name="naturePerVar">Permanente ou Variable</param>
		public Data PonderationSurchargeAppliqueeEcran(EnumNatureChargeFavorableDefavorable natureDefFav, EnumNatureChargePermanenteVariable naturePerVar)
		{
			var data = new Data("", EnumDataType.SansUnite, false);
			
			if (naturePerVar == EnumNatureChargePermanenteVariable.Variable)
			{
				data.Value = PonderationSurchargeAppliqueeEcranVariable.Value;
			}
			else
			{
				// The favourable/unfavourable split applies only to permanent loads. Variable
				// loads use a single factor.
				if (natureDefFav == EnumNatureChargeFavorableDefavorable.Favorable)
				{
					data.Value = PonderationSurchargeAppliqueeEcranPermanentFavorable.Value;
				}
				else
				{
					data.Value = PonderationSurchargeAppliqueeEcranPermanentDefavorable.Value;
				}
			}
			
			return data;
		}
	}
}
