/*
 * Abstract base holding a String Numero and five Data auto-properties; derived classes decide
 * which of them become printed columns.
 */
using System;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Printing.LineToPrintWizards
{
    public abstract class LineToPrintWizardAncrage : LineToPrintWizard
    {
        public String Numero { get; set; }
        public Data E { get; set; }
        public Data S { get; set; }
        public Data Lu { get; set; }
        public Data Eh { get; set; }
        public Data K { get; set; }
        
    }
}
