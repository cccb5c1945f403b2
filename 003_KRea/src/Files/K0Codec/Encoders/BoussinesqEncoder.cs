/*
 * Encodes a Boussinesq surcharge on one side of a screen. Before phasing it records the
 * application level and emits a geometry line. In the phase pass it emits the correction parameter
 * and load value, and keeps the LoadsManager's list of active loads in step: activation registers
 * the load under screen, side and offset number, and deactivation removes the targeted one.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class BoussinesqEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionSurchargeBoussinesq actionBoussinesq = (ActionSurchargeBoussinesq)action;

            List<string> result = new List<string>();

            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(actionBoussinesq.NiveauApplication));

                // Fields are the offset number, screen, side (1 left, 2 otherwise), 0 if the
                // action's phase is first in order or 1 otherwise, level, distance to the screen,
                // width and a constant 0.
                result.Add($"{actionBoussinesq.NumeroAction + idOffset} {indiceEcran} {(actionBoussinesq.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {((actionBoussinesq.ParentPhase.IndexInOrderedPhaseList == 0) ? 0 : 1)} {actionBoussinesq.NiveauApplication.ToStringExportsCalcul()} {actionBoussinesq.DistanceEcran.ToStringExportsCalcul()} {actionBoussinesq.LargeurApplication.ToStringExportsCalcul()} {0}");
            }
            else
            {
                switch (actionBoussinesq.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        result.Add($"{actionBoussinesq.NumeroAction + idOffset} {actionBoussinesq.ParametreCorrecteur.ToStringExportsCalcul()} {actionBoussinesq.ValeurSurcharge.ToStringExportsCalcul()}");
                        loadManager.AddChargeToList(indiceEcran, actionBoussinesq.CoteApplication, actionBoussinesq.NumeroAction + idOffset, actionBoussinesq);
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation writes the target's offset number with zero values, not
                        // this action's own number.
                        result.Add($"{actionBoussinesq.ActionCible.NumeroAction + idOffset} 0 {0}");
                        // The removal key uses the target's side, the side it was registered with.
                        loadManager.RemoveChargeFromList(indiceEcran, actionBoussinesq.ActionCible.CoteApplication, actionBoussinesq.ActionCible.NumeroAction + idOffset);
                        break;
                    case EnumActiverDesactiver.Modifier:
                        // Modifier also rewrites the target's line with this action's values but
                        // leaves the LoadsManager list unchanged.
                        result.Add($"{actionBoussinesq.ActionCible.NumeroAction + idOffset} {actionBoussinesq.ParametreCorrecteur.ToStringExportsCalcul()} {actionBoussinesq.ValeurSurcharge.ToStringExportsCalcul()}");
                        break;
                }
            }
            return result;
        }
    }
}
