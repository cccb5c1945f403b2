/*
 * Builds the printed column list for LineToPrintWizardButon rows from the Numero and five Data
 * properties inherited from LineToPrintWizardAncrage. The result holds the same six entries, in
 * the same order, as the list built by LineToPrintWizardAncrageLiaison.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardButon : LineToPrintWizardAncrage
    {
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
			List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
			// The Add order sets the list order; every entry uses EnteteDataAssistantWidth and
			// TypCell.unique.
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Numero", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("E", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("S", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Lu", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Eh", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("K", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			return lp;        
        }
    }
}
