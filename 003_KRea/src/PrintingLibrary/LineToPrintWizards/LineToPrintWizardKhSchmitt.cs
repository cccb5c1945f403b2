using System;
using System.Collections.Generic;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    public class LineToPrintWizardKhSchmitt : LineToPrintWizardSols
    {
        public Data Em { get; set; }
        public Data Alpha { get; set; }
        public Data EI { get; set; }
        public Data kh { get; set; }
        /// <summary>
        /// EI here is this class's own property, not the one from the wall base.
        /// </summary>
        protected override List<PropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<PropertiesToDisplay> lp = new List<PropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay("Action", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("NomCouche", ConfigPrinting._FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("Em", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("Alpha", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("EI", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay("kh", ConfigPrinting._EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
