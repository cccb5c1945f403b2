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
	/// Partial factors for the vertical balance: tie-rod forces, vertical soil forces and screen
	/// weight.
	/// </summary>
	public class CoefPartBilanVertical
	{
		/// <summary>
		/// Propriétés
		/// </summary>
		#region Proprietes
		# region PonderationEffortsVerticauxTirants

		/// <summary>
		/// Pondération des efforts verticaux des tirants
		/// </summary>
		public Data PonderationEffortsVerticauxTirants { get; set; }
		# endregion

		# region PonderationEffortsVerticauxSol

		/// <summary>
		/// Pondération des efforts verticaux sur sol normal ou incliné (no continuité)
		/// </summary>
		public Data PonderationEffortsVerticauxSol { get; set; }
		#endregion
		
		# region PonderationPoidsEcran

		/// <summary>
		/// Pondération des efforts verticaux du poids de l'écran
		/// </summary>
		public Data PonderationPoidsEcran { get; set; }
		#endregion
		#endregion
		
		#region Constructeur

		/// <summary>
		/// Constructeur par défaut
		/// </summary>
		public CoefPartBilanVertical()
		{
			PonderationEffortsVerticauxTirants = new Data("γtv", EnumDataType.SansUnite2Decimales, false);
			PonderationEffortsVerticauxSol = new Data("γpv", EnumDataType.SansUnite2Decimales, false);
			PonderationPoidsEcran = new Data("γp", EnumDataType.SansUnite2Decimales, false);
		}
		#endregion
		
		#region Methodes publiques

		/// <summary>
		/// Methode utilisé pour restaurer les coefs par défaut au moment du loadFromXml
		/// </summary>
		public void CopyFrom(CoefPartBilanVertical coefPartBilanVertical)
		{
			// Copies values only; the Data instances and their labels stay those made by the
			// constructor.
			PonderationEffortsVerticauxTirants.Value = coefPartBilanVertical.PonderationEffortsVerticauxTirants.Value;
			PonderationEffortsVerticauxSol.Value = coefPartBilanVertical.PonderationEffortsVerticauxSol.Value;
			PonderationPoidsEcran.Value = coefPartBilanVertical.PonderationPoidsEcran.Value;
		}
		
		/// <summary>
		/// Methode de comparaison
		/// </summary>
		public bool EstEgalA(CoefPartBilanVertical coeffs)
		{
			// Exact comparison of doubles, so values that differ only by rounding are not equal.
			var estEgal = true;
			
			estEgal = estEgal && (PonderationEffortsVerticauxTirants.Value == coeffs.PonderationEffortsVerticauxTirants.Value);
			estEgal = estEgal && (PonderationEffortsVerticauxSol.Value == coeffs.PonderationEffortsVerticauxSol.Value);
			estEgal = estEgal && (PonderationPoidsEcran.Value == coeffs.PonderationPoidsEcran.Value);
			
			return estEgal;
		}
		#endregion
	}
}
