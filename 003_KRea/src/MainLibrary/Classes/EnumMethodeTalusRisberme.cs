namespace KReaBusinessLibrary.Actions
{
    public partial class OptionTalusRisberme
    {
        /// <summary>
        /// Values are set explicitly so stored numbers keep meaning if members are reordered.
        /// </summary>
        public enum EnumMethodeTalusRisberme
        {
            SurchargesEquivalentes = 0,
            MethodeSimplifiee = 1,
            CalculALaRupturePlan = 2,
            CalculALaRuptureArc = 3,
            // The newer code's names of the same four methods (the kernel encoders switch on one name
            // per method and write code value + 1; the script codec and the options form name the others).
            Identique = SurchargesEquivalentes,
            AUBRIAU_SOLLOGOUB = SurchargesEquivalentes,
            ThreePhase_LiquidusVasygroup = SurchargesEquivalentes,
            SymetriqueMobilise = SurchargesEquivalentes,
            Horizontal = MethodeSimplifiee,
            MANDEL_SALENCON = MethodeSimplifiee,
            SymetriqueMobilisable = MethodeSimplifiee,
            Vertical = CalculALaRupturePlan,
            INTERPOLATION = CalculALaRupturePlan,
            ThreePhase_KReaOld = CalculALaRupturePlan,
            Culmann = CalculALaRupturePlan,
            TalusPresqueVertical = CalculALaRuptureArc,
            AUSSOURD = CalculALaRuptureArc,
            ThreePhase_TalusResults = CalculALaRuptureArc,
            Coquard = CalculALaRuptureArc,
            ElastoplastiqueAvecReduction = CalculALaRuptureArc
        }
    }
}
