/*
 * Describes one printed row of the continuous-wall wizard and lists its printed columns in order.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardParoiContinue : LineToPrintWizardEcran
    {
        public Data E {get; set; }
        public Data r { get; set; }
        public Data ep { get; set; }
        public Data Rc { get; set; }

        /// <summary>
        /// Rc is declared with the other values but printed after EI, since the list order sets the
        /// column order.
        /// </summary>
        protected override System.Collections.Generic.List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<IPropertiesToDisplay> result = new System.Collections.Generic.List<IPropertiesToDisplay>();

            // Only Action uses the wider first-column width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("r", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("ep", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));

            // EI is not declared in this class but is printed between ep and Rc.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("EI", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Rc", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
