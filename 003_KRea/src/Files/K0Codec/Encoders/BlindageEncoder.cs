/*
 * Writes one blindage line per screen in the phase pass only, with head and foot levels followed
 * by two constant 1 fields, and adds the foot level to the screen's characteristic levels; before
 * phasing it returns nothing.
 */
using KReaBusinessLibrary.Actions;

namespace KRea.Files.K0Codec.Encoders
{
    internal class BlindageEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> result = [];

            ActionPoseBlindage actionBlindage = (ActionPoseBlindage)action;

            if (!avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(actionBlindage.NiveauPiedBlindage);

                result.Add($"{indiceEcran} {actionBlindage.NiveauTeteBlindage.ToStringExportsCalcul()} {actionBlindage.NiveauPiedBlindage.ToStringExportsCalcul()} 1 1");
            }

            return result;
        }
    }
}
