namespace KRea.PrintingLibrary.Components.Tables
{
    /// <summary>
    /// Holds two untyped values for printing. The type is not checked here.
    /// </summary>
    public class PrintAnnotation
    {
        public object Coefficient { get; set; }
        public object EntetePptes { get; set; }

        // Constructor that accepts parameters for Coefficient and EntetePptes
        public PrintAnnotation(object coefficient, object entetePptes)
        {
            Coefficient = coefficient;
            EntetePptes = entetePptes;
        }
    }
}
