/*
 * Holds one unitless coefficient for each of sixteen soil states and groups those states into six
 * soil families. The constructor fills SoilTypes keyed by EnumSoilTypeState, and
 * GetSoilTypeNameFromState maps a state to its family with a switch. The English aliases in both
 * enums share values with the French names, so either spelling reaches the same entry and the same
 * family.
 */
using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Printing;
using KReaBusinessLibrary.Printing.LineToPrintWizards;
using KReaBusinessLibrary.Resultats;


namespace KReaBusinessLibrary.Assistants
{
    public sealed class ProgramSoilType
    {
        #region Enum

        public enum EnumSoilTypeState
        {
            /// <summary>
            /// Sixteen distinct values, 0 to 15 in declaration order, grouped by family with one to
            /// four states each.
            /// </summary>
            Tourbe_NormalementConsolide,

            Argile_SurConsolide,
            Argile_NormalementConsolide,
            Argile_SousConsolide,

            Limon_SurConsolide,
            Limon_NormalementConsolide,
            Limon_SousConsolide,

            Sable_SurConsolide,
            Sable_NormalementConsolide,
            Sable_SousConsolide,

            SableEtGraviers_SurConsolide,
            SableEtGraviers_NormalementConsolide,

            Roche_TresPeuFracture,
            Roche_Normal,
            Roche_TresFracture,
            Roche_TresAltere,

            // The names the newer soil-state form uses, in the order it lists them for each
            // family (matched to the states above by that position).
            Normal = Tourbe_NormalementConsolide,
            ClayNormal = Argile_SurConsolide,
            WellConsolidated = Argile_NormalementConsolide,
            CompactBetween = Argile_SousConsolide,
            SiltyLooseNormal = Limon_SurConsolide,
            SiltyDenseNormal = Limon_NormalementConsolide,
            SiltyLooseBetween = Limon_SousConsolide,
            /// <summary>
            /// For example, SandLoosePorosity45 equals Sable_SurConsolide, so SoilTypes gives 0.5
            /// and GetSoilTypeNameFromState gives Sable, which is also Sand.
            /// </summary>
            SandLoosePorosity45 = Sable_SurConsolide,
            SandLooseDenseitymax35 = Sable_NormalementConsolide,
            SandLooseDenseitymax30 = Sable_SousConsolide,
            GravelLooseDensityMax35 = SableEtGraviers_SurConsolide,
            GravelLooseDensityMax30 = SableEtGraviers_NormalementConsolide,
            SimilarWithGOST = Roche_TresPeuFracture,
            SimilarWithSNIP = Roche_Normal,
            RockFractured = Roche_TresFracture,
            RockAltered = Roche_TresAltere
        }

        /// <summary>
        /// Six family values, 0 to 5; each English alias equals one French name, so Sand == Sable
        /// is true.
        /// </summary>
        public enum EnumSoilType
        {
            Tourbe,
            Argile,
            Limon,
            Sable,
            SableEtGraviers,
            Roche,

            // The names the newer soil-state form uses.
            Peat = Tourbe,
            Clay = Argile,
            Silt = Limon,
            Sand = Sable,
            GravelAndSand = SableEtGraviers,
            Rock = Roche
        }

        #endregion

        #region Singleton

        /// <summary>
        /// Readonly and created with the class, so Instance needs no null test; the public
        /// constructor still lets code build separate tables.
        /// </summary>
        private static readonly ProgramSoilType m_Instance = new ProgramSoilType();

        public static ProgramSoilType Instance 
        {
            get
            {
                return m_Instance;
            }
        }

        #endregion

        #region Propriétés

        public Dictionary<EnumSoilTypeState, Data> SoilTypes { get; set; }

        #endregion

        #region Constructeur

        public ProgramSoilType()
        {
            // Each of the sixteen state values is added once, so a lookup by any named state,
            // alias included, finds an entry. A value outside 0 to 15 throws KeyNotFoundException.
            this.SoilTypes = new Dictionary<EnumSoilTypeState, Data>();

            // Each Data gets the state's French name as text, its coefficient, SansUnite and
            // false. Within each of the first five families the coefficients never rise, for
            // example Argile goes 1.0, 0.67, 0.5.
            this.SoilTypes.Add(EnumSoilTypeState.Tourbe_NormalementConsolide, new Data("Tourbe_NormalementConsolide", 1.0, EnumDataType.SansUnite, false));

            this.SoilTypes.Add(EnumSoilTypeState.Argile_SurConsolide, new Data("Argile_SurConsolide", 1.0, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Argile_NormalementConsolide, new Data("Argile_NormalementConsolide", 0.67, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Argile_SousConsolide, new Data("Argile_SousConsolide", 0.5, EnumDataType.SansUnite, false));

            this.SoilTypes.Add(EnumSoilTypeState.Limon_SurConsolide, new Data("Limon_SurConsolide", 0.67, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Limon_NormalementConsolide, new Data("Limon_NormalementConsolide", 0.5, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Limon_SousConsolide, new Data("Limon_SousConsolide", 0.5, EnumDataType.SansUnite, false));

            this.SoilTypes.Add(EnumSoilTypeState.Sable_SurConsolide, new Data("Sable_SurConsolide", 0.5, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Sable_NormalementConsolide, new Data("Sable_NormalementConsolide", 0.33, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Sable_SousConsolide, new Data("Sable_SousConsolide", 0.33, EnumDataType.SansUnite, false));

            this.SoilTypes.Add(EnumSoilTypeState.SableEtGraviers_SurConsolide, new Data("SableEtGraviers_SurConsolide", 0.33, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.SableEtGraviers_NormalementConsolide, new Data("SableEtGraviers_NormalementConsolide", 0.25, EnumDataType.SansUnite, false));

            // The rock family does not keep that order: Roche_TresAltere is 0.67, the same as
            // Roche_TresPeuFracture and above Roche_Normal and Roche_TresFracture.
            this.SoilTypes.Add(EnumSoilTypeState.Roche_TresPeuFracture, new Data("Roche_TresPeuFracture", 0.67, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Roche_Normal, new Data("Roche_Normal", 0.5, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Roche_TresFracture, new Data("Roche_TresFracture", 0.33, EnumDataType.SansUnite, false));
            this.SoilTypes.Add(EnumSoilTypeState.Roche_TresAltere, new Data("Roche_TresAltere", 0.67, EnumDataType.SansUnite, false));
        }

        #endregion



        #region Méthodes

        public EnumSoilType GetSoilTypeNameFromState(EnumSoilTypeState state)
        {
            // Cases fall through, so each family's states share one return. Roche_TresPeuFracture,
            // Roche_Normal and Roche_TresFracture reach Roche through default, as does any value
            // outside the enum, which is therefore reported as rock rather than throwing.
            switch (state)
            {
                case EnumSoilTypeState.Tourbe_NormalementConsolide:
                    return EnumSoilType.Tourbe;

                case EnumSoilTypeState.Argile_SurConsolide:
                case EnumSoilTypeState.Argile_NormalementConsolide:
                case EnumSoilTypeState.Argile_SousConsolide:
                    return EnumSoilType.Argile;

                case EnumSoilTypeState.Limon_SurConsolide:
                case EnumSoilTypeState.Limon_NormalementConsolide:
                case EnumSoilTypeState.Limon_SousConsolide:
                    return EnumSoilType.Limon;

                case EnumSoilTypeState.Sable_SurConsolide:
                case EnumSoilTypeState.Sable_NormalementConsolide:
                case EnumSoilTypeState.Sable_SousConsolide:
                    return EnumSoilType.Sable;

                case EnumSoilTypeState.SableEtGraviers_SurConsolide:
                case EnumSoilTypeState.SableEtGraviers_NormalementConsolide:
                    return EnumSoilType.SableEtGraviers;

                case EnumSoilTypeState.Roche_TresAltere:
                default:
                    return EnumSoilType.Roche;
            }
        }

        #endregion
    }
}
