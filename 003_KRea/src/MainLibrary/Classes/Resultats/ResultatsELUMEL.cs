/*
 * Adds two MEL verification objects, VerifBilanVertMEL and VerifDefButMEL, to the inherited
 * results, creates both in its constructor, and fixes ReferenceFbF0 at 1.2.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    public class ResultatsELUMEL : ResultatsELU
    {
        public const double ReferenceFbF0 = 1.2;

        public VerifBilanVertMEL VerifBilanVertMEL { get; set; }

        public VerifDefButMEL VerifDefButMEL { get; set; }

        public ResultatsELUMEL()
        {
            VerifBilanVertMEL = new VerifBilanVertMEL();
            VerifDefButMEL = new VerifDefButMEL();
        }
    }
}
