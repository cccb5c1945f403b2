using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ExceptionManager = KReaBusinessLibrary.ExceptionManager;
using Logger = KReaBusinessLibrary.Logger;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
	/// <summary>
	/// Computes the soil reaction coefficient kh from the pressuremeter modulus, the rheological
	/// coefficient and the mean EI of the screen.
	/// </summary>
	public class AssistantSchmitt : AssistantBalaySchmitt
	{
		# region Proprietes
		public Data ProduitInertieMoyenEcran { get; set; }
		
		[XmlIgnore]
		public Data CoefficientReaction
		{
			get
			{
				// kh stays at its default value when an input is null or void, alpha is 0, or EI
				// is 0.
				var data = new Data("kh", EnumDataType.CoefficientReaction, true);
				
				if (!Data.IsNullOrVoid(ProduitInertieMoyenEcran) &&
				    !Data.IsNullOrVoid(ModuleDeformationPressiometriqueCouche) &&
				    !Data.IsNullOrVoid(CoefficientRheologiqueCouche))
				{
					if (CoefficientRheologiqueCouche.Value != 0)
					{
						// (Em/alpha)^(4/3). Example: Em/alpha = 8 gives 16.
						var num1 = Math.Pow(ModuleDeformationPressiometriqueCouche.Value / CoefficientRheologiqueCouche.Value, 1.0 / 3.0 * 4);
						var denom2 = Math.Pow(ProduitInertieMoyenEcran.Value, 1.0 / 3.0);
						
						if (denom2 != 0)
							data.Value = 2.0 * num1 / denom2;
					}
				}

				return data;
			}
		}
		# endregion
		
		///<summary>Constructeur par défaut</summary>
		public AssistantSchmitt()
		{
			ProduitInertieMoyenEcran = new Data("EI", EnumDataType.ProduitInertie, true);
		}
		
		///<summary>Init from another assistant</summary>
		///<param name="source">L'assistant à copier</param>
		public void CopyFrom(AssistantSchmitt source)
		{
			//Inheritance
			base.CopyFrom(source);
			
			//Proprietes
			ProduitInertieMoyenEcran.CopyFrom(source.ProduitInertieMoyenEcran);
			// Copies by value into the existing instances, so these Data fields must not be null.
			ModuleDeformationPressiometriqueCouche.CopyFrom(source.ModuleDeformationPressiometriqueCouche);
			CoefficientRheologiqueCouche.CopyFrom(source.CoefficientRheologiqueCouche);

			//Error
			ErrorMessages.CopyFrom(source.ErrorMessages);
		}

		///<summary>Vérification d'intégrité de l'assistant</summary>
		public override bool CheckIntegrity()
		{
			ErrorMessages.Clear();

			return !HasError;
		}

		///<summary>Retourne le LineToPrintWizardKhSchmitt</summary>
		///<returns>LineToPrintWizardKhSchmitt</returns>
		public LineToPrintWizardKhSchmitt GetLineToPrintWizard()
		{
			var wizard = new LineToPrintWizardKhSchmitt();
			
			wizard.Em = new Data(ModuleDeformationPressiometriqueCouche);
			wizard.Alpha = new Data(CoefficientRheologiqueCouche);
			wizard.EI = new Data(ProduitInertieMoyenEcran);
			wizard.kh = new Data(CoefficientReaction);
			
			return wizard;
		}
	}
}
