/*
 * Row type deriving from LineToPrintWizardSols with three Data values, c, Phi and kh, giving the
 * shortest column list among these wizard rows: five entries. Action and NomCouche come first at
 * FirstEnteteDataAssistantWidth, then c, Phi and kh at EnteteDataAssistantWidth.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardKhChadeisson : LineToPrintWizardSols
    {
        public Data c { get; set; }
        public Data Phi { get; set; }
        public Data kh { get; set; }
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            // The literal "c" keeps the lower-case spelling of its property.
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("c", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Phi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("kh", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;            
        }
    }
}
