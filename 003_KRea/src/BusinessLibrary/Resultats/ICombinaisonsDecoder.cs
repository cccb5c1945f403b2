using KReaBusinessLibrary.CasDeCharges;

namespace KReaBusinessLibrary.Resultats
{
    /// <summary>
    /// Reads the results of the load combinations of a phase from the project's result file
    /// (KRea.Files.K0Codec.K0CombinaisonsDecoder / k0CombinaisonsDecoder).
    /// </summary>
    public interface ICombinaisonsDecoder
    {
        /// <summary>
        /// Every combination asked for the phase, with their envelope.
        /// </summary>
        ResultatsCombinaisons GetResultatsCombinaisonsForPhase(Phase phase);

        /// <summary>
        /// One combination of the phase.
        /// </summary>
        ResultatsCombinaisons GetResultatsCombinaisonForPhase(Phase phase, Combinaison combinaison);
    }
}
