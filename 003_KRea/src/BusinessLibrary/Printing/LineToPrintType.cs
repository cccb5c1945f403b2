/*
 * Three kinds of printed line, numbered 0, 1 and 2; each later name is an alias for one of them.
 */
namespace KReaBusinessLibrary.Printing
{
    public enum LineToPrintType : int
    {
        Sol,
        Ecran,
        Ancrage,
        /// <summary>
        /// An alias has the same value as its target, so the two compare equal.
        /// </summary>
        Terrain = Sol,
        LineToPrintInSol = Sol,
        LineToPrintInEcran = Ecran,
        LineToPrintInConsoles = Ancrage
    }
}
