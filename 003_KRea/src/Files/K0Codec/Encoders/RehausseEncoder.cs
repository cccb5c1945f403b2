using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a raising of the wall: in its phase one line (wall, new head level, then the
    /// added section's top and base levels, inertia product, own weight and cylindrical
    /// stiffness).
    /// </summary>
    internal class RehausseEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionRehausseEcran rehausse = (ActionRehausseEcran)action;
            if (avantPhasage)
            {
                // The new head is a node of the wall from the start.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(rehausse.NouveauNiveauTeteEcran));
                return [];
            }
            return [$"{indiceEcran} {rehausse.NouveauNiveauTeteEcran.ToStringExportsCalcul()} {rehausse.NiveauTeteSection.ToStringExportsCalcul()} {rehausse.NiveauBaseSection.ToStringExportsCalcul()} {rehausse.ProduitInertieSection.ToStringExportsCalcul()} {rehausse.PoidsPropreSection.ToStringExportsCalcul()} {rehausse.RigiditeCylindriqueSection.ToStringExportsCalcul()}"];
        }
    }
}
