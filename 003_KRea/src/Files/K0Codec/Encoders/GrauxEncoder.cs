/*
 * Turns a Graux surcharge action into kernel text lines. The first call, with avantPhasage set,
 * declares the load's geometry and records its level with soilManager. Later phase calls write
 * activation lines. Activation and deactivation also keep loadManager's per-screen, per-side list
 * of active loads in step with those lines, so the order of calls matters.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.K0Codec.Encoders
{
    internal class GrauxEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Throws if the action is not an ActionSurchargeGraux.
            ActionSurchargeGraux surcharge = (ActionSurchargeGraux)action;
            var lines = new List<string>();
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new KReaBusinessLibrary.ConvertibleData.Data(surcharge.NiveauApplication));
                // Fields: shifted id, screen, side (Amont gives 1, any other side 2), then 0 when
                // the parent phase is first in the ordered list and 1 otherwise, followed by
                // level, distance, width, angle constant and tangent proportionality.
                lines.Add($"{surcharge.NumeroAction+idOffset} {indiceEcran} {(surcharge.CoteApplication == EnumCoteParoi.Amont ? 1 : 2)} {(surcharge.ParentPhase.IndexInOrderedPhaseList==0?0:1)} {surcharge.NiveauApplication.ToStringExportsCalcul()} {surcharge.DistanceEcran.ToStringExportsCalcul()} {surcharge.LargeurApplication.ToStringExportsCalcul()} {surcharge.AngleConstantFormuleTangente.ToStringExportsCalcul()} {surcharge.ProportionnaliteTangenteAngleFrottement.ToStringExportsCalcul()}");
            }
            else
            {
                switch (surcharge.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        lines.Add($"{surcharge.NumeroAction+idOffset} 1 {surcharge.ValeurSurcharge.ToStringExportsCalcul()}");
                        // Registers the load under the same shifted id written above, keyed by
                        // screen and side.
                        loadManager.AddChargeToList(indiceEcran, surcharge.CoteApplication, surcharge.NumeroAction + idOffset, surcharge);
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation addresses the target action and sets its value to 0.
                        lines.Add($"{surcharge.ActionCible.NumeroAction + idOffset} 1 0");
                        // Removal uses the target's side and id, matching the key used when it was
                        // added.
                        loadManager.RemoveChargeFromList(indiceEcran, surcharge.ActionCible.CoteApplication, surcharge.ActionCible.NumeroAction + idOffset);
                        break;
                    // Modifier rewrites the target's value but leaves loadManager's list
                    // untouched. A TypeActivation matching none of the three cases adds no line.
                    case EnumActiverDesactiver.Modifier:
                        lines.Add($"{surcharge.ActionCible.NumeroAction + idOffset} 1 {surcharge.ValeurSurcharge.ToStringExportsCalcul()}");
                        break;
                }
            }
            return lines;
        }
            
    }
}
