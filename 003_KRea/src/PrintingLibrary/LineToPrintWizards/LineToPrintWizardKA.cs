using System;
using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardKA : LineToPrintWizardSols
    {
        public String Coefficient { get; set; }
        public Data Lambda { get; set; }
        public Data Phi { get; set; }
        public Data DeltaSurPhi { get; set; }
        public Data BetaSurPhi { get; set; }
        public Data Valeur { get; set; }
        /// <summary>
        /// Eight columns: the two wide identifying columns, then the coefficient name and five
        /// numeric values.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
			List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>();
			lp.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("NomCouche", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Coefficient", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Lambda", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Phi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("DeltaSurPhi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("BetaSurPhi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Valeur", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
