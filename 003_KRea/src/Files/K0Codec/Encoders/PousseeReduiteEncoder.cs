using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a reduced earth pressure: in its phase one line (wall, side, upper and lower
    /// levels, active pressure reduction and passive pressure factor).
    /// </summary>
    internal class PousseeReduiteEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionPousseeReduite poussee = (ActionPousseeReduite)action;
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(poussee.NiveauSuperieur));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(poussee.NiveauInferieur));
            return [$"{indiceEcran} {(poussee.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {poussee.NiveauSuperieur.ToStringExportsCalcul()} {poussee.NiveauInferieur.ToStringExportsCalcul()} {poussee.CoefficientReducteurPoussee.ToStringExportsCalcul()} {poussee.CoefficientMultiplicateurButee.ToStringExportsCalcul()}"];
        }
    }
}
