using KRea.CommonLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardRankine : LineToPrintWizardSols
    {
        public string Coefficient { get; set; }
        public Data Phi { get; set; }
        public Data Beta { get; set; }
        public Data Valeur { get; set; }

        /// <summary>
        /// A soil-layer row always starts with Action and NomCouche, both inherited from
        /// LineToPrintWizardSols, in the wider width. The coefficient columns follow.
        /// </summary>
        protected override System.Collections.Generic.List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            System.Collections.Generic.List<PropertiesToDisplay> result = new System.Collections.Generic.List<PropertiesToDisplay>();
            
            result.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("NomCouche", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));

            result.Add(new PropertiesToDisplay("Coefficient", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Phi", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Beta", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            result.Add(new PropertiesToDisplay("Valeur", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return result;
        }
    }
}
