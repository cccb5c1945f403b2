using System.Collections.Generic;
using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardButon : LineToPrintWizardAncrage
    {
        /// <summary>
        /// Same columns and widths as the bonded anchor table; each name must match a property
        /// declared on the anchor base.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
			List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>();
			lp.Add(new PropertiesToDisplay("Numero", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("E", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("S", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Lu", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("Eh", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay("K", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
			return lp;        
        }
    }
}
