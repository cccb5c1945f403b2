/*
 * Holds the design values of a vertical force balance: the earth pressure, Tirants and Lineaires
 * resultants, the wall weight and the overall vertical resultant, each created with its label in
 * the constructor. Only the direction test reads a value, and nothing here sums the parts into
 * ResultanteEffortsVerticaux.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    public class VerifBilanVertMISS
    {
        public Data ResultanteVerticalPressionTerres { get; set; }
        public Data ResultanteVerticalEffortsTirants { get; set; }
        public Data ResultanteVerticalEffortsLineaires { get; set; }
        public Data PoidsEcran { get; set; }
        public Data ResultanteEffortsVerticaux { get; set; }

        /// <summary>
        /// Returns true for a resultant of 0 or more, so zero counts as downward; a negative
        /// resultant gives false.
        /// </summary>
        public bool EstVersLeBasResultante
        {
            get { return ResultanteEffortsVerticaux.Value >= 0; }
        }

        public VerifBilanVertMISS()
        {
            ResultanteVerticalPressionTerres = Data.GetInitializedData(ResultanteVerticalPressionTerres, "Pv,d", EnumDataType.Effort, true);
            ResultanteVerticalEffortsTirants = Data.GetInitializedData(ResultanteVerticalEffortsTirants, "Tv,d", EnumDataType.Effort, true);
            ResultanteVerticalEffortsLineaires = Data.GetInitializedData(ResultanteVerticalEffortsLineaires, "Fv,d", EnumDataType.Effort, true);
            ResultanteEffortsVerticaux = Data.GetInitializedData(ResultanteEffortsVerticaux, "Rv,d", EnumDataType.Effort, true);
            PoidsEcran = Data.GetInitializedData(PoidsEcran, "P,d", EnumDataType.Effort, true);
        }
    }
}
