/*
 * Row type deriving from LineToPrintWizardSols with four Data values, Phi, Beta, Roc and K0, and a
 * six-entry column list. Action and NomCouche come first at FirstEnteteDataAssistantWidth. The
 * four properties of this class follow in declaration order at EnteteDataAssistantWidth, all as
 * TypCell.unique cells.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardK0 : LineToPrintWizardSols
    {
        public Data Phi { get; set; }
        public Data Beta { get; set; }
        public Data Roc { get; set; }
        public Data K0 { get; set; }
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            // These strings repeat the property names as literals, so renaming Phi, Beta, Roc or
            // K0 does not update them.
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Phi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Beta", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Roc", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("K0", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
