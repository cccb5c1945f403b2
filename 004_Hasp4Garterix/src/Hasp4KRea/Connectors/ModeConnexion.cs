namespace Hasp4KRea.Connectors
{
    public enum ModeConnexion
    {
        PelviRen,
        KReaLDK
    }

    /// <summary>
    /// Chooses which licence managers a legacy login may use.
    /// </summary>
    public enum ScopeConnexion
    {
        /// <summary>
        /// Aucune contrainte
        /// </summary>
        None,
        /// <summary>
        /// Seulement serveur local
        /// </summary>
        LocalOnly,
        /// <summary>
        /// Seulement serveurs distants
        /// </summary>
        RemoteOnly
    }
}
