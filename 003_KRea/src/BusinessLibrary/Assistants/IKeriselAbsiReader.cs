using System.Collections.Generic;
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Assistants
{
    /// <summary>
    /// How a Kerisel-Absi value was found: read as it stands in the tables, interpolated inside a
    /// page, or interpolated between pages.
    /// </summary>
    public enum EnumTypeResultatKerisel
    {
        Exact,
        Interpole,
        DoubleInterpole,
        OK = Exact,
        NB_MANQUANTE_1 = Interpole,
        NB_MANQUANTE_2 = DoubleInterpole
    }

    /// <summary>
    /// Reader of the Kerisel-Absi tables (KRea.Files.KeriselAbsiReader).
    /// </summary>
    public interface IKeriselAbsiReader
    {
        List<List<Data>> GetPage(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu, double value1, double value2);
        EnumTypeResultatKerisel GetData(AssistantKeriselAbsi.EnumTypeMilieu typeMilieu, double value1, double value2, double value3, double value4, out Data resultat);
    }
}
