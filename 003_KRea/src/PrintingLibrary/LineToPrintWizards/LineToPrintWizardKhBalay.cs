/*
 * Row type deriving from LineToPrintWizardSols with four Data values, Em, Alpha, a and kh, and a
 * six-entry column list. Action and NomCouche lead at FirstEnteteDataAssistantWidth. This class's
 * four properties follow in declaration order at EnteteDataAssistantWidth, each as a
 * TypCell.unique cell, in a new list on every call.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardKhBalay : LineToPrintWizardSols
    {
        public Data Em { get; set; }
        public Data Alpha { get; set; }
        public Data a { get; set; }
        public Data kh { get; set; }
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Em", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Alpha", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            // The literals "a" and "kh" keep the lower-case spelling of the properties declared
            // above, and the literals do not follow a rename.
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("a", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("kh", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
