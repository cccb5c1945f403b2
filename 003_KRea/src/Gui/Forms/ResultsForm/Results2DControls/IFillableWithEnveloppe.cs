using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultsForm.Results2DControls;

/// <summary>
/// A chart or panel that draws the envelope of the results of all phases.
/// </summary>
public interface IFillableWithEnveloppe
{
    void FillForElsWith(ResultatsEnveloppe enveloppe);

    void FillForEluWith(ResultatsEnveloppe enveloppe);
}
