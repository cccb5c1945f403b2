/*
 * Row type deriving from LineToPrintWizardSols with a String Coefficient and three Data values:
 * Phi, DeltaSurPhi and Valeur. Its column list holds six entries. Action and NomCouche come first
 * at FirstEnteteDataAssistantWidth, then the four properties of this class at
 * EnteteDataAssistantWidth, all TypCell.unique.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardKacKpc : LineToPrintWizardSols
    {
        public String Coefficient { get; set; }
        public Data Phi { get; set; }
        public Data DeltaSurPhi { get; set; }
        public Data Valeur { get; set; }
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
			List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
			// These four names match LineToPrintWizardCoulomb in the same order, minus Beta and
			// Lambda.
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Coefficient", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Phi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("DeltaSurPhi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Valeur", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
