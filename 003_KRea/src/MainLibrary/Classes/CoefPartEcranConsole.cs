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
	/// Partial factors for a cantilever screen: water, earth pressure, and passive resistance in
	/// durable and provisional phases.
	/// </summary>
	public class CoefPartEcranConsole
	{
		#region Proprietes

		# region PonderationEau

		/// <summary>
		/// Pondération sur les pressions d'eau
		/// </summary>
		public Data PonderationEau { get; set; }

		#endregion
		
		# region PonderationPoussee

		/// <summary>
		/// Pondération sur les pressions des terres
		/// </summary>
		public Data PonderationPoussee { get; set; }

		#endregion
		
		# region PonderationButee

		/// <summary>
		/// Pondération sur les butées en phase durable
		/// </summary>
		public Data PonderationButeeDurable { get; set; }
		#endregion
		
		# region PonderationButee

		/// <summary>
		/// Pondération sur les butées en phase provisoire
		/// </summary>
		public Data PonderationButeeProvisoire { get; set; }
		# endregion
		#endregion
		
		#region Constructeur
		
		public CoefPartEcranConsole()
		{
			PonderationEau = new Data("γe", EnumDataType.SansUnite2Decimales, false);
			PonderationPoussee = new Data("γa", EnumDataType.SansUnite2Decimales, false);
			
			PonderationButeeDurable = new Data("γb", EnumDataType.SansUnite2Decimales, false);
			PonderationButeeProvisoire = new Data("γb", EnumDataType.SansUnite2Decimales, false);
			
			// Both passive factors are edited as reciprocals, and both use the label "γb".
			PonderationButeeProvisoire.EditionPrefix = "1/ ";
			PonderationButeeDurable.EditionPrefix = "1/ ";
		}
		#endregion
		
		#region Methodes Generales

		/// <summary>
		/// Retourne le coef dite gamma B selon la nature de la phase
		/// </summary>
		public Data getPonderationButee(Phase.EnumNaturePhase naturePhase)
		{
			// Any phase other than Provisoire gets the durable factor. The stored instance is
			// returned, so changes made by the caller apply to this object.
			if (naturePhase == Phase.EnumNaturePhase.Provisoire)
				return PonderationButeeProvisoire;
			else
				return PonderationButeeDurable;
		}

		/// <summary>
		/// Methode utilisé pour restaurer les coefs par défaut au moment du loadFromXml
		/// </summary>
		public void CopyFrom(CoefPartEcranConsole coefPartEcranConsole)
		{
			PonderationEau.Value = coefPartEcranConsole.PonderationEau.Value;
			PonderationPoussee.Value = coefPartEcranConsole.PonderationPoussee.Value;
			PonderationButeeDurable.Value = coefPartEcranConsole.PonderationButeeDurable.Value;
			PonderationButeeProvisoire.Value = coefPartEcranConsole.PonderationButeeProvisoire.Value;
		}
		
		/// <summary>
		/// Methode de comparaison
		/// </summary>
		public bool EstEgalA(CoefPartEcranConsole coeffs)
		{
			var estEgal = true;
			
			estEgal = estEgal && (PonderationEau.Value == coeffs.PonderationEau.Value);
			estEgal = estEgal && (PonderationPoussee.Value == coeffs.PonderationPoussee.Value);
			estEgal = estEgal && (getPonderationButee(Phase.EnumNaturePhase.Durable).Value == coeffs.getPonderationButee(Phase.EnumNaturePhase.Durable).Value);
			estEgal = estEgal && (getPonderationButee(Phase.EnumNaturePhase.Provisoire).Value == coeffs.getPonderationButee(Phase.EnumNaturePhase.Provisoire).Value);
			
			return estEgal;
		}
		#endregion
	}
}
