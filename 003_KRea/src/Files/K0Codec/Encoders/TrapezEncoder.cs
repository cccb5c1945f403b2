using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a trapezoidal load on the wall: its definition (id, wall, top and bottom levels,
    /// angle) before the phasing, then its two values in the phases that activate, change or
    /// remove it.
    /// </summary>
    internal class TrapezEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionChargeTrapezoidale charge = (ActionChargeTrapezoidale)action;
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(charge.NiveauHautTrapeze));
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(charge.NiveauBasTrapeze));
                return [$"{charge.NumeroAction + idOffset} {indiceEcran} {charge.NiveauHautTrapeze.ToStringExportsCalcul()} {charge.NiveauBasTrapeze.ToStringExportsCalcul()} {charge.Angle.ToStringExportsCalcul()}"];
            }
            if (charge.TypeActivation == EnumActiverDesactiver.Desactiver)
                return [$"{charge.ActionCible.NumeroAction + idOffset} 0 0"];
            int numero = charge.TypeActivation == EnumActiverDesactiver.Activer ? charge.NumeroAction : charge.ActionCible.NumeroAction;
            return [$"{numero + idOffset} {charge.ValeurChargeZt.ToStringExportsCalcul()} {charge.ValeurChargeZb.ToStringExportsCalcul()}"];
        }
    }
}
