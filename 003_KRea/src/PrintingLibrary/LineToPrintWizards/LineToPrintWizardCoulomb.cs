using System;
using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardCoulomb : LineToPrintWizardSols
    {
        public String Coefficient { get; set; }
        public Data Phi { get; set; }
        public Data Beta { get; set; }
        public Data Lambda { get; set; }
        public Data DeltaSurPhi { get; set; }
        public Data Valeur { get; set; }
        /// <summary>
        /// Action and NomCouche take the wider first-column width; their properties are not
        /// declared here and must exist on the soil base for the grid to fill them.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("NomCouche", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Coefficient", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Phi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Beta", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Lambda", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("DeltaSurPhi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Valeur", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
