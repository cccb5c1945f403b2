using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes imposed earth pressures: in its phase a header (wall, side, number of points,
    /// which of the at-rest, active and passive pressures are imposed: 1 or 0), then one line per
    /// point (level, at-rest, active, passive pressure; -1 where not imposed).
    /// </summary>
    internal class PousseButeeeImposeeEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionPousseeButeeImposee imposee = (ActionPousseeButeeImposee)action;
            List<string> lignes = [$"{indiceEcran} {(imposee.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {imposee.PointsPressionImposees.Count} {(imposee.IsPressionsReposImposees ? 1 : 0)} {(imposee.IsPousseeLimiteImposee ? 1 : 0)} {(imposee.IsButeeLimiteImposee ? 1 : 0)}"];
            foreach (PointPressionsImposees point in imposee.PointsPressionImposees)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(point.Niveau));
                lignes.Add($"{point.Niveau.ToStringExportsCalcul()} {(imposee.IsPressionsReposImposees ? point.PressionReposImposee.ToStringExportsCalcul() : "-1")} {(imposee.IsPousseeLimiteImposee ? point.PousseeLimiteImposee.ToStringExportsCalcul() : "-1")} {(imposee.IsButeeLimiteImposee ? point.ButeeLimiteImposee.ToStringExportsCalcul() : "-1")}");
            }
            return lignes;
        }
    }
}
