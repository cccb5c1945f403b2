/*
 * Row type deriving from LineToPrintWizardEcran that adds five Data values and lists seven printed
 * columns. Action, inherited from LineToPrintWizardEcran, comes first at
 * FirstEnteteDataAssistantWidth. The five properties of this class follow at
 * EnteteDataAssistantWidth, and the inherited EI comes last.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public class LineToPrintWizardParoiCompositePieuxCirculaire : LineToPrintWizardEcran
    {
		public Data E1 { get; set; }
		public Data eh1 { get; set; }
		public Data d1 { get; set; }
		public Data E2 { get; set; }
		public Data ep2 { get; set; }
		
        protected override List<IPropertiesToDisplay> GetPropertiesToDisplay()
        {
			List<IPropertiesToDisplay> lp = new List<IPropertiesToDisplay>() ;
			// Unlike the LineToPrintWizardSols rows, only one column, Action, uses
			// FirstEnteteDataAssistantWidth, because no NomCouche entry is listed.
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("Action", ConfigPrinting.FirstEnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("E1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("eh1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("d1", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("E2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("ep2", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
			// EI is declared on LineToPrintWizardEcran but printed after this class's own columns.
			lp.Add(new PropertiesToDisplay.PropertiesToDisplay("EI", ConfigPrinting.EnteteDataAssistantWidth, TypCell.unique));
            return lp;
        }
    }
}
