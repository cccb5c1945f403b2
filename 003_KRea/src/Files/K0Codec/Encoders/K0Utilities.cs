using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Helpers shared by the K0 encoders.
    /// </summary>
    internal static class K0Utilities
    {
        /// <summary>
        /// Updates the current ground levels of one side of a wall after an excavation or a fill.
        /// The levels are kept four per wall (left top, left base, right top, right base): the
        /// top is the level at the wall, the base the level at the foot of the slope or berm; a
        /// horizontal ground has both at the same level.
        /// </summary>
        internal static void TraiteNiveauSol(int indiceEcran, EnumCoteParoi cote, Data niveauTete, Data niveauBase, OptionTalusRisberme.EnumTalusRisberme typeTalusRisberme, double[] niveauxSolEncours)
        {
            int indice = (indiceEcran - 1) * 4 + (cote == EnumCoteParoi.Gauche ? 0 : 2);
            niveauxSolEncours[indice] = niveauTete.Value;
            niveauxSolEncours[indice + 1] = typeTalusRisberme == OptionTalusRisberme.EnumTalusRisberme.Horizontal ? niveauTete.Value : niveauBase.Value;
        }

        /// <summary>
        /// The soil parameters the kernel reads, on one line: top level, unit weights (wet,
        /// submerged), friction angle, cohesion, earth pressure coefficients (at rest, active,
        /// passive), horizontal subgrade reaction and its increase with depth.
        /// </summary>
        internal static string FormatSol(Soil sol)
        {
            return $"{sol.NiveauToitCouche.ToStringExportsCalcul()} {sol.PoidsVolumiqueHumide.ToStringExportsCalcul()} {sol.PoidsVolumiqueDejauge.ToStringExportsCalcul()} {sol.AngleFrottement.ToStringExportsCalcul()} {sol.Cohesion.ToStringExportsCalcul()} {sol.CoefficientPousseeTerreRepos.ToStringExportsCalcul()} {sol.CoefficientPousseeActiveHorizontale.ToStringExportsCalcul()} {sol.CoefficientPousseePassiveHorizontale.ToStringExportsCalcul()} {sol.CoefficientReactionHorizontal.ToStringExportsCalcul()} {sol.IncrementCoefficientReactionHorizontalProf.ToStringExportsCalcul()}";
        }
    }
}
