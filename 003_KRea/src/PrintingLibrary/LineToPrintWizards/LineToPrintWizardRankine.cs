/*
 * Describes one printed row of the Rankine soil wizard and lists its printed columns in order.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    /// <summary>
    /// Inherits Action and NomCouche from LineToPrintWizardSols, which become its two leading
    /// columns.
    /// </summary>
    public class LineToPrintWizardRankine : LineToPrintWizardSols
    {
        public string Coefficient { get; set; }
        public Data Phi { get; set; }
        public Data Beta { get; set; }
        public Data Valeur { get; set; }

        /// <summary>
        /// The first two columns identify the action and the soil layer; the four after them show
        /// the coefficient values.
        /// </summary>
        protected override System.Collections.Generic.List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<IPropertiesToDisplay> result = new System.Collections.Generic.List<IPropertiesToDisplay>();
            
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            // NomCouche comes from the base class and gets the wider first-column width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));

            // The coefficient label and its values all use the standard width.
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Coefficient", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Phi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Beta", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Valeur", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
