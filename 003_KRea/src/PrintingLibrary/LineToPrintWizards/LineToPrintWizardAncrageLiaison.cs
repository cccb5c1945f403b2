using System.Collections.Generic;
using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardAncrageLiaison : LineToPrintWizardAncrage
    {
        /// <summary>
        /// Columns print in this order, all with the same assistant width; each name must match a
        /// property of this class.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>() ;
            lp.Add(new PropertiesToDisplay("Numero", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique)) ;
            lp.Add(new PropertiesToDisplay("E", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique)) ;
            lp.Add(new PropertiesToDisplay("S", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique)) ;
            lp.Add(new PropertiesToDisplay("Lu", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique)) ;
            lp.Add(new PropertiesToDisplay("Eh", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique)) ;
            lp.Add(new PropertiesToDisplay("K", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp ;
        }
    }
}
