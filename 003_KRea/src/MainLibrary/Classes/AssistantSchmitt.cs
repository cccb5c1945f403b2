/*
 * Computes a reaction coefficient kh from the pressuremeter modulus, the rheological coefficient
 * and the screen's mean EI, and prepares the data to print it. It also fills a combo box with the
 * EI values of a list of screen sections. The formula is 2.1 × (Em / alpha)^(4/3) / EI^(1/3). kh
 * keeps no value whenever an input is missing or a division would be by zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using ExceptionManager = KReaBusinessLibrary.ExceptionManager;
using Logger = KReaBusinessLibrary.Logger;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Printing.LineToPrintWizards;

namespace KReaBusinessLibrary.Assistants
{
	public class AssistantSchmitt : AssistantBalaySchmitt
	{
		# region Proprietes
		public Data ProduitInertieMoyenEcran { get; set; }
		
		/// <summary>
		/// Recomputed on each read and excluded from XML, so only its inputs are persisted.
		/// </summary>
		[XmlIgnore]
		public Data CoefficientReaction
		{
			get
			{
				var data = new Data("kh", EnumDataType.CoefficientReaction, true);
				
				if (!Data.IsNullOrVoid(ProduitInertieMoyenEcran) &&
				    !Data.IsNullOrVoid(ModuleDeformationPressiometriqueCouche) &&
				    !Data.IsNullOrVoid(CoefficientRheologiqueCouche))
				{
					if (CoefficientRheologiqueCouche.Value != 0)
					{
						// For example, Em / alpha = 8 gives 8^(4/3) = 16; with EI = 27 the
						// denominator is 3, so kh = 2.1 × 16 / 3 = 11.2.
						var numerator = Math.Pow(ModuleDeformationPressiometriqueCouche.Value / CoefficientRheologiqueCouche.Value, 1.0 / 3.0 * 4);
						var denominator = Math.Pow(ProduitInertieMoyenEcran.Value, 1.0 / 3.0);
						
						if (denominator != 0)
							data.Value = 2.1 * numerator / denominator;
					}
				}

				return data;
			}
		}
		# endregion
		
		///<summary>Constructeur par défaut</summary>
		public AssistantSchmitt()
		{
			// Only EI is created here; CopyFrom writes the modulus and alpha into existing
			// instances, so those must already exist.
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

		///<summary>Completes the combo-box</summary>
		///<param name="comboBox">The combo to filled</param>
		///<param name="sections">The sections to add</param>
		public static void CreateComboBoxSections(KReaComboBox comboBox, List<SectionEcran> sections)
		{
			// The flag stays set while the items are rebuilt and is cleared only after index 0 is
			// selected.
			comboBox.IsControlLoading = true;
			
			comboBox.Properties.Items.Clear();
			comboBox.Properties.Items.BeginUpdate();

			// Added before the loop, so index 0 is always a blank entry, even when the sections
			// list is empty or the loop fails.
			comboBox.Properties.Items.Add(new ImageComboBoxItem(string.Empty, null));
			
			try
			{
				foreach(SectionEcran sectionEcran in sections)
				{
					var item = new ImageComboBoxItem();
					
					item.Value = sectionEcran.ProduitInertieSection.DisplayValue;
					item.Description = sectionEcran.ProduitInertieSection.DisplayValue;
					
					comboBox.Properties.Items.Add(item);
				}
			}
			catch(Exception e)
			{
				// The exception is logged and swallowed, leaving the items added before the
				// failure.
				ExceptionManager.ManageException(e, Logger.Level.ERROR);
			}
			finally
			{
				// Runs even after an exception, so the BeginUpdate call is always matched.
				comboBox.Properties.Items.EndUpdate();
			}

			comboBox.SelectedIndex = 0;
			
			comboBox.IsControlLoading = false;
		}

		///<summary>Retourne le LineToPrintWizardKhSchmitt</summary>
		///<returns>LineToPrintWizardKhSchmitt</returns>
		public LineToPrintWizardKhSchmitt GetLineToPrintWizard()
		{
			// Each value is copied into a new Data, so the wizard holds a snapshot of the inputs
			// and of kh.
			var wizard = new LineToPrintWizardKhSchmitt();
			
			wizard.Em = new Data(ModuleDeformationPressiometriqueCouche);
			wizard.Alpha = new Data(CoefficientRheologiqueCouche);
			wizard.EI = new Data(ProduitInertieMoyenEcran);
			wizard.kh = new Data(CoefficientReaction);
			
			return wizard;
		}
	}
}
