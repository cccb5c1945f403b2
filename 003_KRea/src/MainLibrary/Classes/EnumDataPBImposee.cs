
namespace KReaBusinessLibrary.Actions
{
    public partial class PointPressionsImposees
    {
        /// <summary>
        /// Backed by int; values follow member order from zero.
        /// </summary>
        public enum EnumDataPBImposee : int
        {
            PressionRepos,
            ButeeLimite,
            PousseeLimite,
            // Other names of the three.
            REPOS = PressionRepos,
            PRepos = PressionRepos,
            BUTEE = ButeeLimite,
            POUSSEE = PousseeLimite,
            PousseeLimiteImposee = PousseeLimite,
            // The panels' names of the imported diagrams: pb the limit passive one, pa the limit active one.
            ButeeLimiteImposee = ButeeLimite,
            Pb = ButeeLimite,
            Pbimposee = ButeeLimite,
            Pa = PousseeLimite,
            Paimposee = PousseeLimite
        }
    }
}
