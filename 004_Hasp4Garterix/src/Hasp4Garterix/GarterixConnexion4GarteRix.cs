namespace Hasp4Garterix{

    public enum ScopeConnexion { None, LocalOnly, RemoteOnly };
    /// <summary>
    /// Underlying values follow declaration order from 0 to 4. Reordering changes any stored or
    /// passed numeric value.
    /// </summary>
    public enum ModeConnexion { Monoposte, Reseaux, PelviRen, GarteRixLDK, Time}    

}
