/*
 * Row type deriving from LineToPrintWizardSols that adds a String Coefficient and five Data
 * values, and returns eight column descriptors. Action and NomCouche come first at
 * FirstEnteteDataAssistantWidth. The six properties of this class follow at
 * EnteteDataAssistantWidth, all as TypCell.unique cells.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardCoulomb : LineToPrintWizardSols
    {
        public String Coefficient { get; set; }
        public Data Phi { get; set; }
        public Data Beta { get; set; }
        public Data Lambda { get; set; }
        public Data DeltaSurPhi { get; set; }
        public Data Valeur { get; set; }
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
            List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>();
            // Action and NomCouche are not declared in this class. They take the first-header
            // width, while every later column takes EnteteDataAssistantWidth.
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
            lp.Add(new PropertiesToDisplay.PropertiesToDisplay("NomCouche", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
			// From Coefficient through Valeur, the entries follow the declaration order of this
			// class's properties, so a new property only prints once a matching string is added
			// here.
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Coefficient", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Phi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Beta", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Lambda", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("DeltaSurPhi", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Valeur", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
