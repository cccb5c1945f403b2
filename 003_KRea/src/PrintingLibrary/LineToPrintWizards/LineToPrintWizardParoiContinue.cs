using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardParoiContinue : LineToPrintWizardEcran
    {
        public Data E {get; set; }
        public Data r { get; set; }
        public Data ep { get; set; }
        public Data Rc { get; set; }

        /// <summary>
        /// EI sits between ep and Rc, so the printed order is not the order the properties are
        /// declared in.
        /// </summary>
        protected override System.Collections.Generic.List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<PropertiesToDisplay> result = new System.Collections.Generic.List<PropertiesToDisplay>();

            result.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            
            result.Add(new PropertiesToDisplay("E", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("r", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("ep", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));

            result.Add(new PropertiesToDisplay("EI", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            // Rc is printed after EI, even though it is declared with the other values.
            result.Add(new PropertiesToDisplay("Rc", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
