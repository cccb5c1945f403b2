using KRea.CommonLibrary.Interfaces;

namespace KRea.MainLibrary.Classes
{
    /// <summary>
    /// Backed by int; values follow member order from zero.
    /// </summary>
    public enum EnumDataPBImposee : int
    {
        PressionRepos,
        ButeeLimite,
        PousseeLimite
    }
}
