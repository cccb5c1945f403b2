using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Provides encoding functionality for <see cref="ActionForceLineaire"/> objects into a specific
    /// string format for use with K0 services.
    /// </summary>
    internal class ForceEncoder : IK0Encoder
    {
        /// <summary>
        /// Before phasing this writes the force definition (id, wall, level, angle); during phasing
        /// it writes only an id and a value.
        /// </summary>
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> datas = [];

            ActionForceLineaire af = (ActionForceLineaire)action;

            if (avantPhasage)
            {
                // Characteristic levels are recorded only in the definition pass, so a force seen
                // only in phasing adds none.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(af.NiveauApplication));

                // The action id is shifted by idOffset, so ids from different walls do not
                // collide; the phasing lines must apply the same offset to match.
                datas.Add(string.Format("{0} {1} {2} {3}", action.NumeroAction + idOffset, indiceEcran, af.NiveauApplication.ToStringExportsCalcul(), af.Angle.ToStringExportsCalcul()));
            }
            else
            {
                // Every activation type other than COMPLEMENT, annulation included, writes the
                // force's own value under its own id.
                if (af.TypeActivation != EnumActiverDesactiver.Desactiver) // Simple linear load
                {
                    // For example, NumeroAction 3 with idOffset 100 and effort 50 would give a
                    // line of 101 or 103 followed by the formatted effort, using id 103.
                    datas.Add(string.Format("{0} {1}", (af.NumeroAction + idOffset), af.ValeurEffort.ToStringExportsCalcul()));
                }
                else // Deactivation action
                {
                    //récupération de l'action où l'on met la valeur de la densité à 0
                    datas.Add(string.Format("{0} {1}", (af.ActionCible.NumeroAction + idOffset), "0"));
                }
            }

            // A single call always returns exactly one line.
            return datas;
        }
    }
}
