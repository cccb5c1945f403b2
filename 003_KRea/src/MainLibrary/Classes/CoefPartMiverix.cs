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
	/// Partial factors for the Miverix anchorage check: the reference anchor force and the
	/// destabilising force.
	/// </summary>
	public class CoefPartMiverix
	{
		#region Proprietes
		# region PonderationEffortAncrageReference

		/// <summary>
		/// Pondération sur l'effort d'ancrage de référence
		/// </summary>
		public Data PonderationEffortAncrageReference { get; set; }

		#endregion

		# region PonderationEffortDestabilisant

		/// <summary>
		/// Pondération sur l'effort déstabilisant
		/// </summary>
		public Data PonderationEffortDestabilisant { get; set; }

		#endregion
		#endregion
		
		#region Constructeur
		
		public CoefPartMiverix()
		{
			PonderationEffortAncrageReference = new Data("γ1", EnumDataType.SansUnite2Decimales, false);
			PonderationEffortDestabilisant = new Data("γ2", EnumDataType.SansUnite2Decimales, false);
		}
		#endregion
		
		#region Methodes Generales
		
		/// <summary>
		/// Methode utilisé pour restaurer les coefs par défaut au moment du loadFromXml
		/// </summary>
		public void CopyFrom(CoefPartMiverix coefPartMiverix)
		{
			// Copies values only; the existing Data instances are kept.
			PonderationEffortAncrageReference.Value = coefPartMiverix.PonderationEffortAncrageReference.Value;
			PonderationEffortDestabilisant.Value = coefPartMiverix.PonderationEffortDestabilisant.Value;
		}
		
		/// <summary>
		/// Methode de comparaison
		/// </summary>
		public bool EstEgalA(CoefPartMiverix coeffs)
		{
			var estEgal = true;
			
			estEgal = estEgal && (PonderationEffortAncrageReference.Value == coeffs.PonderationEffortAncrageReference.Value);
			estEgal = estEgal && (PonderationEffortDestabilisant.Value == coeffs.PonderationEffortDestabilisant.Value);
			
			return estEgal;
		}
		#endregion
	}
}
