/*
 * Row type deriving from LineToPrintWizardSols with four Data values, Em, Alpha, EI and kh, and a
 * six-entry column list. Action and NomCouche lead at FirstEnteteDataAssistantWidth. The rest use
 * EnteteDataAssistantWidth, all as TypCell.unique cells, in declaration order.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardKhSchmitt : LineToPrintWizardSols
    {
        public Data Em { get; set; }
        public Data Alpha { get; set; }
        public Data EI { get; set; }
        public Data kh { get; set; }
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            // Em and Alpha open the list as in LineToPrintWizardKhBalay; this class puts EI where
            // that class puts a, and both end with kh.
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Em", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Alpha", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("EI", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("kh", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
