using KReaBusinessLibrary.Actions;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Builds the display line of one anchor's results and says which of its results (force,
    /// moment) the synthesis shows (KRea.Files.K0Codec.AnchorFormater picks one per anchor type).
    /// </summary>
    public interface IAnchorResultFormater
    {
        string GetDisplayString(KReaAction action, ResultatsEffortsAncrage results);

        bool ShowMomentOnSynthesis { get; }

        bool ShowForceOnSynthesis { get; }
    }
}
