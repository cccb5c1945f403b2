/*
 * Holds a Tremie together with an action name, for printing.
 */
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.PrintingLibrary.Documents.GeneralData
{
    public class TremieForPrinting
    {
        public string ActionName { get; set; }
        public Tremie Tremie { get; set; }
    }
}
