using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardParoiCompositeProfileMetallique : LineToPrintWizardEcran
    {
        public string Profile { get; set; }
        public Data E1 { get; set; }
        public Data eh1 { get; set; }
        public Data d1 { get; set; }
        public Data ep1 { get; set; }
        public Data I1 { get; set; }
        public Data E2 { get; set; }
        public Data ep2 { get; set; }

        /// <summary>
        /// This is the same layout as the mixed piles composite wall without E12 and d2. Keep the
        /// two column lists in step when a shared column changes.
        /// </summary>
        protected override System.Collections.Generic.List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<PropertiesToDisplay> result = new System.Collections.Generic.List<PropertiesToDisplay>();
                        
            result.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Profile", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            
            result.Add(new PropertiesToDisplay("E1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("eh1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("d1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("ep1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("I1", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("E2", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("ep2", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            
            // EI closes the row. It is not declared here.
            result.Add(new PropertiesToDisplay("EI", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
