/*
 * Abstract base that gives derived row types a String Action and a Data EI.
 */
using System;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public abstract class LineToPrintWizardEcran : LineToPrintWizard
    {
        public String Action { get; set; }
		public Data EI { get; set; }
    }
}
