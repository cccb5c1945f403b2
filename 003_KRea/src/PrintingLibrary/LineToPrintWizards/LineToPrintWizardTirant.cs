/*
 * Describes one printed row of the tie-rod anchoring wizard and lists its printed columns in
 * order.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    /// <summary>
    /// Only six values are declared here; the other printed columns are read by name elsewhere.
    /// </summary>
    public class LineToPrintWizardTirant : LineToPrintWizardAncrage
    {
        public Data Tp { get; set; }
        public Data F { get; set; }
        public Data Y { get; set; }
        public Data DeltaE { get; set; }
        public Data PIn { get; set; }
        public Data POut { get; set; }
        
        /// <summary>
        /// Every column, including the leading Numero, uses the standard width; no wider first
        /// column is used here.
        /// </summary>
        protected override System.Collections.Generic.List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<IPropertiesToDisplay> result = new System.Collections.Generic.List<IPropertiesToDisplay>();

            // Numero, E, S, Lu, Eh and K are named here but not declared in this class.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Numero", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("E", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("S", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Lu", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Eh", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Tp", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("F", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Y", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("DeltaE", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("PIn", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            // K is printed between PIn and POut, so the column order differs from the order of the
            // declared properties.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("K", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("POut", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));

            return result;
        }
    }
}
