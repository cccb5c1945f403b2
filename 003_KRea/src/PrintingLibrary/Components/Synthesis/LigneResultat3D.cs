/*
 * Holds one row of the 3D synthesis results: a phase name and five maximum values, each converted
 * from a double into a Data object with a display format chosen for that quantity.
 */
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.PrintingLibrary.Components.Synthesis
{
    internal class LigneResultat3D
    {
        #region Constructors
        /// <summary>
        /// The empty constructor leaves Phase and all five Data properties null until they are
        /// assigned.
        /// </summary>
        public LigneResultat3D()
        { }

        public LigneResultat3D(string phaseName, double deplacementMax, double momentMax, double effortNormalMax, double effortTranchantMax, double rapportButeeMax)
        {
            Phase = phaseName;
            // Every value is converted by SynthesePrinting3D.CreateDataFromDouble with its own
            // EnumDataType, and only MomentMax passes true as the last argument.
            DeplacementMax = SynthesePrinting3D.CreateDataFromDouble(deplacementMax, EnumDataType.DECIMAL_OR_SCIENTIFIC_5, false);
            MomentMax = SynthesePrinting3D.CreateDataFromDouble(momentMax, EnumDataType.DECIMAL_OR_SCIENTIFIC_NEWTON_METER_X_2, true);
            EffortNormalMax = SynthesePrinting3D.CreateDataFromDouble(effortNormalMax, EnumDataType.DECIMAL_OR_SCIENTIFIC_NEWTON_X_2, false);
            EffortTranchantMax = SynthesePrinting3D.CreateDataFromDouble(effortTranchantMax, EnumDataType.DECIMAL_OR_SCIENTIFIC_NEWTON_X_2, false);
            RapportButee = SynthesePrinting3D.CreateDataFromDouble(rapportButeeMax, EnumDataType.DECIMAL_OR_SCIENTIFIC, false);
        }
        #endregion

        #region Properties
        public string Phase { get; set; }
        public Data DeplacementMax { get; set; }
        public Data MomentMax { get; set; }
        public Data EffortNormalMax { get; set; }
        public Data EffortTranchantMax { get; set; }
        public Data RapportButee { get; set; }
        #endregion
    }
}
