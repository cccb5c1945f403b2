using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a change of the wall's stiffness: in its phase one line (wall, percentage, new
    /// inertia product, new own weight, new cylindrical stiffness, new radius).
    /// </summary>
    internal class ModifRaideurEcranEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionModificationRaideurEcran modif = (ActionModificationRaideurEcran)action;
            return [$"{indiceEcran} {modif.PourcentageModification.ToStringExportsCalcul()} {modif.NouveauProduitInertie.ToStringExportsCalcul()} {modif.NouveauPoidsPropre.ToStringExportsCalcul()} {modif.NouvelleRigiditeCylindrique.ToStringExportsCalcul()} {modif.NouveauRayon.ToStringExportsCalcul()}"];
        }
    }
}
