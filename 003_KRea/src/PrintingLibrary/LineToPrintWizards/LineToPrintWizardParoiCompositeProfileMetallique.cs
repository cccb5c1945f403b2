/*
 * Describes one printed row of the composite-wall metallic-profile wizard and lists its printed
 * columns in order.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    /// <summary>
    /// It has the same layout as the mixed-pile row without the E12 and d2 columns.
    /// </summary>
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
        /// The order of the list is the column order on the page; the columns are named by strings.
        /// </summary>
        protected override System.Collections.Generic.List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<IPropertiesToDisplay> result = new System.Collections.Generic.List<IPropertiesToDisplay>();
                        
            // Action and Profile are the text columns and get the wider first-column width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Profile", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            
            // Each value column uses the standard assistant width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("eh1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("d1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("ep1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("I1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("ep2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            
            // EI closes the row and is not one of the properties declared here.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("EI", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
