/*
 * Extends the vertical balance with four design vertical resultants of earth pressures, above and
 * below zn on the Poussee and Butee sides, plus the unitless factor Xcb. The base constructor runs
 * first, so the inherited values are initialized too; nothing here computes a value.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KReaBusinessLibrary.Resultats
{
    public class VerifBilanVertMEL : VerifBilanVertMISS
    {
        public Data ResultanteVerticalePressionsTerresAuDessusZnPoussee { get; set; }
        public Data ResultanteVerticalePressionsTerresAuDessusZnButee { get; set; }
        public Data ResultanteVerticalePressionsTerresSousZnPoussee { get; set; }
        public Data ResultanteVerticalePressionsTerresSousZnButee { get; set; }
        public Data FacteurCorrecteurInclinaison { get; set; }


        public VerifBilanVertMEL()
        {
            // The labels pair 1 and 2 with Poussee and Butee, and + and - with above and below zn.
            ResultanteVerticalePressionsTerresAuDessusZnPoussee = Data.GetInitializedData(ResultanteVerticalePressionsTerresAuDessusZnPoussee, "Pv1+,d", EnumDataType.Effort, true);
            ResultanteVerticalePressionsTerresAuDessusZnButee = Data.GetInitializedData(ResultanteVerticalePressionsTerresAuDessusZnButee, "Pv2+,d", EnumDataType.Effort, true);
            ResultanteVerticalePressionsTerresSousZnPoussee = Data.GetInitializedData(ResultanteVerticalePressionsTerresSousZnPoussee, "Pv1-,d", EnumDataType.Effort, true);
            ResultanteVerticalePressionsTerresSousZnButee = Data.GetInitializedData(ResultanteVerticalePressionsTerresSousZnButee, "Pv2-,d", EnumDataType.Effort, true);
            // Xcb is unitless, unlike the four Effort resultants.
            FacteurCorrecteurInclinaison = Data.GetInitializedData(FacteurCorrecteurInclinaison, "Xcb", EnumDataType.SansUnite2Decimales, false);
        }
    }
}
