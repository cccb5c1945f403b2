/*
 * Describes one printed row of the pile-wall wizard, made only of text columns plus EI.
 */
namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardParoiPile : LineToPrintWizardEcran
    {
        /// <summary>
        /// Type and Section are plain strings, not Data values.
        /// </summary>
        public string Type { get; set; }
        public string Section { get; set; }

        /// <summary>
        /// Action, Type and Section use the first-column width, and EI the standard width.
        /// </summary>
        protected override System.Collections.Generic.List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<IPropertiesToDisplay> result = new System.Collections.Generic.List<IPropertiesToDisplay>();
            
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Type", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("Section", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
                    
            result.Add(new PropertiesToDisplay.PropertiesToDisplay("EI", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
