using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a soil layer redefinition: in its phase one line (wall, side, top and base of the
    /// layer, then the new soil parameters).
    /// </summary>
    internal class ModifCoucheEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionRedefinitionCouchesSols modif = (ActionRedefinitionCouchesSols)action;
            Data toit = modif.GetNiveauSolModifie(modif.CoteApplication);
            Data baseCouche = modif.GetNiveauBaseSolModifie(modif.CoteApplication);
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(toit));
            return [$"{indiceEcran} {(modif.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {toit.ToStringExportsCalcul()} {baseCouche.ToStringExportsCalcul()} {K0Utilities.FormatSol(modif.SolApresModifications)}"];
        }
    }
}
