/*
 * Turns a linear force action into kernel text lines. Before phasing it declares the force's
 * application level and angle, and records that level for the screen. Afterwards it writes the
 * force value, or a zero for a deactivated target.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.K0Codec.Encoders
{
    internal class ForceEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            var lines = new List<string>();
            // The cast throws if anything other than an ActionForceLineaire reaches this encoder.
            ActionForceLineaire forceAction = (ActionForceLineaire)action;
            if (avantPhasage)
            {
                // Adds the application level to the screen's characteristic levels held by
                // soilManager, so the soil side sees this level.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new KReaBusinessLibrary.ConvertibleData.Data(forceAction.NiveauApplication));
                lines.Add($"{forceAction.NumeroAction + idOffset} {indiceEcran} {forceAction.NiveauApplication.ToStringExportsCalcul()} {forceAction.Angle.ToStringExportsCalcul()}");
            }
            else
            {
                // Deactivation writes the target action's identifier with a zero value, which
                // cancels the force declared earlier. For example, target 4 with idOffset 100
                // gives "104 0".
                if (forceAction.TypeActivation != EnumActiverDesactiver.Desactiver)
                    lines.Add($"{forceAction.NumeroAction + idOffset} {forceAction.ValeurEffort.ToStringExportsCalcul()}");
                else
                    lines.Add($"{forceAction.ActionCible.NumeroAction+idOffset} 0");
            }
            return lines;

        }
    }
}
