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
            ThreePhase = 4,
            ElastoplastiqueAvecReduction = 5,
            Vertical = 6,
            TalusPresqueVertical = 7,
            SymetriqueMobilisable = 8,
            Identique = 9,
            Horizontal = 10,
            Culmann = 11
        }
    }
}
