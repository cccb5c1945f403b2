/*
 * Encodes shoring placed on a screen during phasing. It records the shoring's foot level among the
 * screen's characteristic levels. It then writes one line with the screen index, the head level,
 * the foot level and two literal 1 fields. Before phasing it returns an empty list.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class BlindageEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> lignes = new();
            ActionPoseBlindage blindage = (ActionPoseBlindage)action;
            if (!avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(blindage.NiveauPiedBlindage);
                lignes.Add(string.Format("{0} {1} {2} {3} {4}", indiceEcran,
                    blindage.NiveauTeteBlindage.ToStringExportsCalcul(),
                    blindage.NiveauPiedBlindage.ToStringExportsCalcul(), "1", "1"));
            }
            return lignes;
        }
    }
}
