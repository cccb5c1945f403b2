using System;
using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardK0 : LineToPrintWizardSols
    {
        public Data Phi { get; set; }
        public Data Beta { get; set; }
        public Data Roc { get; set; }
        public Data K0 { get; set; }
        /// <summary>
        /// Action and layer name use the wider first width; the other four columns use the standard
        /// assistant width.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("NomCouche", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("Phi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("Beta", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("Roc", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("K0", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
