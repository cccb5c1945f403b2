using System;
using KRea.CommonLibrary.Classes;
using KRea.MainLibrary.Classes;

namespace KRea.PrintingLibrary.LineToPrintWizards
{
    /// <summary>
    /// Wall assistant row; every wall table ends with the EI column taken from here.
    /// </summary>
    public abstract class LineToPrintWizardEcran : LineToPrintWizard
    {
        public String Action { get; set; }
		public Data EI { get; set; }
    }
}
