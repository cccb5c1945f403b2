/*
 * Pairs an action name with a Tremie to be printed.
 */
using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.PrintingLibrary.Documents.GeneralData;

public class TremieForPrinting
{
    public string ActionName { get; set; }

    public Tremie Tremie { get; set; }
}
