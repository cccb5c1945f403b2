using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardTirant : LineToPrintWizardAncrage
    {
        public Data Tp { get; set; }
        public Data F { get; set; }
        public Data Y { get; set; }
        public Data DeltaE { get; set; }
        public Data PIn { get; set; }
        public Data POut { get; set; }
        
        /// <summary>
        /// Numero, E, S, Lu, Eh and K are not declared here, so they must come from
        /// LineToPrintWizardAncrage or above. Only Tp, F, Y, DeltaE, PIn and POut are tie-back
        /// specific.
        /// </summary>
        protected override System.Collections.Generic.List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<PropertiesToDisplay> result = new System.Collections.Generic.List<PropertiesToDisplay>();

            // Unlike the wall and soil rows, every column uses the data width, including the
            // leading Numero.
            result.Add(new PropertiesToDisplay("Numero", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("E", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("S", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            
            result.Add(new PropertiesToDisplay("Lu", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Eh", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Tp", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("F", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Y", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("DeltaE", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("PIn", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            // K is placed between PIn and POut, so the printed order differs from the declaration
            // order.
            result.Add(new PropertiesToDisplay("K", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("POut", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));

            return result;
        }
    }
}
