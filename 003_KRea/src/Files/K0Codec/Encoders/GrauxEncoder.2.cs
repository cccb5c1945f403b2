/*
 * Encodes a Graux surcharge action as a definition record before phasing and as a value record
 * during phasing. Action numbers are shifted by idOffset so that they stay unique across screens.
 * During phasing, the LoadsManager's load list is kept in step: activation adds an entry and
 * deactivation removes the target's entry.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System.Collections.Generic;


namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a <see cref="ActionSurchargeGraux"/> object into a string format suitable for further processing or storage.
    /// </summary>
    internal class GrauxEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // The cast throws for any other action type.
            ActionSurchargeGraux ag = (ActionSurchargeGraux)action;
            List<string> datas = [];

            // The definition record holds nine fields. Example: NumeroAction 4 with idOffset 100
            // is written as 104. The fourth field is 0 when the parent phase is first in the
            // ordered list, otherwise 1.
            if (avantPhasage)
            {
                // The application level becomes a characteristic level of the screen.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(ag.NiveauApplication));

                //NE140	NumAction NumEcran Cote(1/2) DebutExecutionAvant(0:Debut Tache Def/1:Fin tache Def) GammaApplication LargeurApplication AngleConstantFormuleTangente(Graux RGU-F41-C)	ProportionnaliteTangenteAngleFrottement(Graux RGU-F41-C)
                datas.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8}", ag.NumeroAction + idOffset,
                                                                                indiceEcran,
                                                                                (action.CoteApplication == Actions.EnumCoteParoi.Gauche ? 1 : 2),
                                                                                action.ParentPhase.IndexInOrderedPhaseList == 0 ? 0 : 1,
                                                                                ag.NiveauApplication.ToStringExportsCalcul(),
                                                                                ag.DistanceEcran.ToStringExportsCalcul(),
                                                                                ag.LargeurApplication.ToStringExportsCalcul(),
                                                                                ag.AngleConstantFormuleTangente.ToStringExportsCalcul(),
                                                                                ag.ProportionnaliteTangenteAngleFrottement.ToStringExportsCalcul()));
            }
            else
            {
                // A value outside these three cases adds no record, and an empty list is returned.
                switch (ag.TypeActivation)
                {
                    case Actions.EnumActiverDesactiver.Activer: //simple linear load

                        //on ajoute "NumAction   1 Value"
                        //NE141 NumAction ModeChargement ValeurCharGaucheDroite
                        datas.Add(string.Format("{0} 1 {1}", (ag.NumeroAction + idOffset), ag.ValeurSurcharge.ToStringExportsCalcul()));
                        // The load is registered under the screen, side and offset number, which
                        // are the same keys a later deactivation uses.
                        loadManager.AddChargeToList(indiceEcran, action.CoteApplication, action.NumeroAction + idOffset, ag);
                        break;

                    case Actions.EnumActiverDesactiver.Desactiver: //deactivation action

                        //récupération de l'action où l'on met la valeur de la densité à 0
                        datas.Add(string.Format("{0} 1 {1}", new object[] { (ag.ActionCible.NumeroAction + idOffset), "0" }));

                        // The target's side and number are used instead of this action's, so the
                        // entry added when the target was activated is the one removed.
                        loadManager.RemoveChargeFromList(indiceEcran, ag.ActionCible.CoteApplication, ag.ActionCible.NumeroAction + idOffset);
                        break;

                    case Actions.EnumActiverDesactiver.Modifier: // Nullifying action
                        // The target's load is overwritten with the new value under the target's
                        // number; the load list is left unchanged.
                        datas.Add(string.Format("{0} 1 {1}", new object[] { (ag.ActionCible.NumeroAction + idOffset), (ag.ValeurSurcharge.ToStringExportsCalcul()) }));
                        break;
                }
            }

            // The list holds one record, or none when no case matched.
            return datas;
        }
    }
}
