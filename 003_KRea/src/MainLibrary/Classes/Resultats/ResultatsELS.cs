/*
 * Result set typed to LigneResultatsELS rows, adding nothing to Resultats.
 */
namespace KReaBusinessLibrary.Resultats
{
    public class ResultatsELS : Resultats<LigneResultatsELS>
    {
        public ResultatsELS()
        {
            
        }
    }
}
