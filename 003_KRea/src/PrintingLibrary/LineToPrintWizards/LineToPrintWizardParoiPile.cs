namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardParoiPile : LineToPrintWizardEcran
    {
        public string Type { get; set; }
        public string Section { get; set; }

        /// <summary>
        /// This pile wall row has only text columns (Type, Section) besides Action, and then EI.
        /// </summary>
        protected override System.Collections.Generic.List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<PropertiesToDisplay> result = new System.Collections.Generic.List<PropertiesToDisplay>();
            
            result.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            // Type and Section are strings, so they take the wider first-column width, like
            // Action.
            result.Add(new PropertiesToDisplay("Type", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Section", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
                    
            result.Add(new PropertiesToDisplay("EI", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
