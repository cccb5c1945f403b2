/*
 * Encodes a Boussinesq surcharge on one side of a screen. Before phasing it records the
 * application level and writes a geometry line. During phasing it writes the corrector parameter
 * and the load value. It also keeps the LoadsManager list in step: activation adds an entry and
 * deactivation removes one.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class BoussinesqEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionSurchargeBoussinesq charge = (ActionSurchargeBoussinesq)action;
            List<string> lignes = new();
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(charge.NiveauApplication));
                // Fields: shifted identifier, screen index, side (1 left, 2 right), then 0 if the
                // action is in the first ordered phase and 1 otherwise, then level, distance to
                // the screen, width and a literal 0.
                lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7}",
                    charge.NumeroAction + idOffset,
                    indiceEcran,
                    charge.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                    charge.ParentPhase.IndexInOrderedPhaseList == 0 ? 0 : 1,
                    charge.NiveauApplication.ToStringExportsCalcul(),
                    charge.DistanceEcran.ToStringExportsCalcul(),
                    charge.LargeurApplication.ToStringExportsCalcul(),
                    0));
            }
            else
            {
                switch (charge.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        lignes.Add(string.Format("{0} {1} {2}", charge.NumeroAction + idOffset,
                            charge.ParametreCorrecteur.ToStringExportsCalcul(),
                            charge.ValeurSurcharge.ToStringExportsCalcul()));
                        // The entry is keyed by screen, side and shifted number, and the
                        // Desactiver branch removes entries by that same key.
                        loadManager.AddChargeToList(indiceEcran, charge.CoteApplication, charge.NumeroAction + idOffset, charge);
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation addresses ActionCible, not this action. The number written
                        // and the key removed are built from the target's side and number, shifted
                        // by idOffset. The two zeros clear the corrector parameter and the load
                        // value.
                        lignes.Add(string.Format("{0} 0 {1}", charge.ActionCible.NumeroAction + idOffset, "0"));
                        loadManager.RemoveChargeFromList(indiceEcran, charge.ActionCible.CoteApplication, charge.ActionCible.NumeroAction + idOffset);
                        break;
                    case EnumActiverDesactiver.Modifier:
                        // Modification also writes the target's number, but it leaves the
                        // LoadsManager list untouched.
                        lignes.Add(string.Format("{0} {1} {2}", charge.ActionCible.NumeroAction + idOffset,
                            charge.ParametreCorrecteur.ToStringExportsCalcul(),
                            charge.ValeurSurcharge.ToStringExportsCalcul()));
                        break;
                }
            }
            return lignes;
        }        
    }
}
