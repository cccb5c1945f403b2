using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a concentrated moment on the wall: its definition (id, wall, level) before the
    /// phasing, then its value in the phases that activate, change or remove it.
    /// </summary>
    internal class MomentEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionMoment moment = (ActionMoment)action;
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(moment.NiveauApplication));
                return [$"{moment.NumeroAction + idOffset} {indiceEcran} {moment.NiveauApplication.ToStringExportsCalcul()}"];
            }
            // A deactivation writes the targeted moment's id with value 0.
            if (moment.TypeActivation == EnumActiverDesactiver.Desactiver)
                return [$"{moment.ActionCible.NumeroAction + idOffset} 0"];
            int numero = moment.TypeActivation == EnumActiverDesactiver.Activer ? moment.NumeroAction : moment.ActionCible.NumeroAction;
            return [$"{numero + idOffset} {moment.ValeurMoment.ToStringExportsCalcul()}"];
        }
    }
}
