/*
 * Carries two untyped values, Coefficient and EntetePptes, set by the constructor and writable
 * afterwards.
 */
namespace KRea.PrintingLibrary
{
    public class PrintAnnotation
    {
        public object Coefficient { get; set; }
        public object EntetePptes { get; set; }

        public PrintAnnotation(object coefficient, object entetePptes)
        {
            Coefficient = coefficient;
            EntetePptes = entetePptes;
        }
    }
}
