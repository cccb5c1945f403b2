/*
 * Describes one printed row of the composite-wall mixed-pile wizard, with one column for each
 * value the row shows.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    /// <summary>
    /// The Profile text and the Data values are the row's cell contents; GetPropertiesToDisplay
    /// decides which of them are printed and in what order.
    /// </summary>
    public class LineToPrintWizardParoiCompositePieuxMixte : LineToPrintWizardEcran
    {
        public string Profile { get; set; }
        public Data E1 { get; set; }
        public Data eh1 { get; set; }
        public Data d1 { get; set; }
        public Data ep1 { get; set; }
        public Data I1 { get; set; }
        public Data E12 { get; set; }
        public Data d2 { get; set; }
        public Data E2 { get; set; }
        public Data ep2 { get; set; }

        /// <summary>
        /// The order of the list is the column order on the page; the column names are passed as
        /// plain strings.
        /// </summary>
        protected override System.Collections.Generic.List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<IPropertiesToDisplay> result = new System.Collections.Generic.List<IPropertiesToDisplay>();
            
            // The two leading text columns use the wider first-column width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Profile", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            
            // All value columns share the standard assistant width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("eh1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("d1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("ep1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("I1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            // E12 and d2 are the columns this row has beyond the metallic-profile row.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E12", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("d2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("ep2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            
            // EI is always the last column and is not declared in this class.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("EI", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
