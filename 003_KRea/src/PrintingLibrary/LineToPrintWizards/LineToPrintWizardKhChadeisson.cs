using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardKhChadeisson : LineToPrintWizardSols
    {
        public Data c { get; set; }
        public Data Phi { get; set; }
        public Data kh { get; set; }
        /// <summary>
        /// The lowercase "c" entry must match the property name exactly for the grid to find it.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("NomCouche", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("c", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("Phi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("kh", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp;            
        }
    }
}
