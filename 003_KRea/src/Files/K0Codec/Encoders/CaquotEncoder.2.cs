/*
 * Encodes a Caquot surcharge and declares ChargesSol, which pairs an identifier and an action type
 * with an action reference. Before phasing the encoder records the application level and writes a
 * short definition line. During phasing it writes the surcharge value and keeps the LoadsManager
 * list of active loads in step.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class CaquotEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> lignes = new();
            ActionSurchargeCaquotPhasage charge = (ActionSurchargeCaquotPhasage)action;
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(charge.NiveauApplication));
                // Fields: shifted identifier, screen index, side (1 left, 2 right), then 0 if the
                // action is in the first ordered phase and 1 otherwise, then the application
                // level.
                lignes.Add(string.Format("{0} {1} {2} {3} {4}", charge.NumeroAction + idOffset,
                    indiceEcran,
                    charge.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                    charge.ParentPhase.IndexInOrderedPhaseList == 0 ? 0 : 1,
                    charge.NiveauApplication.ToStringExportsCalcul()));
            }
            else
            {
                switch (charge.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        // The literal 1 in the middle is written in all three cases; only the
                        // value after it changes.
                        lignes.Add(string.Format("{0} 1 {1}", action.NumeroAction + idOffset,
                            charge.ValeurSurcharge.ToStringExportsCalcul()));
                        loadManager.AddChargeToList(indiceEcran, charge.CoteApplication, action.NumeroAction + idOffset, charge);
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation targets ActionCible. It writes the value 0 and removes the
                        // entry keyed by the target's side and shifted number. With the same
                        // idOffset, this matches the key an activation of that target adds.
                        lignes.Add(string.Format("{0} 1 {1}", charge.ActionCible.NumeroAction + idOffset, "0"));
                        loadManager.RemoveChargeFromList(indiceEcran, charge.ActionCible.CoteApplication, charge.ActionCible.NumeroAction + idOffset);
                        break;
                    case EnumActiverDesactiver.Modifier:
                        // Modification updates the value but leaves the load list as it is.
                        lignes.Add(string.Format("{0} 1 {1}", charge.ActionCible.NumeroAction + idOffset,
                            charge.ValeurSurcharge.ToStringExportsCalcul()));
                        break;
                }
            }
            return lignes;
        }
    }
    /// <summary>
    /// Holds an identifier, an action type and an action reference. All three are set together by
    /// the constructor.
    /// </summary>
    internal class ChargesSol
    {
        internal KReaAction actionRef { get; set; }

        internal int identifiant { get; set; }
        internal EnumActions typeAction { get; set; }
        internal ChargesSol(int iD, EnumActions type, KReaAction action) { actionRef = action; identifiant = iD; typeAction = type; }
    }
}
