using System;
using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardParoiCompositePieuxCirculaire : LineToPrintWizardEcran
    {
		public Data E1 { get; set; }
		public Data eh1 { get; set; }
		public Data d1 { get; set; }
		public Data E2 { get; set; }
		public Data ep2 { get; set; }
		
        /// <summary>
        /// Only Action takes the wide first width, since wall rows have no layer name; EI, from the
        /// base class, comes last.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
			List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>() ;
			lp.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("E1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("eh1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("d1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("E2", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("ep2", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("EI", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
