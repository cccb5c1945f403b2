/*
 * Turns a phased surcharge action into text lines for one wall's calculation file, and keeps the
 * LoadsManager's list of loads in step with those lines. Before phasing, it records the
 * application level among the wall's characteristic levels and writes a definition line with wall,
 * side, a first-phase flag and level. In the phasing pass it writes a three-field line:
 * identifier, a constant 1 and the surcharge value. It adds the load on activation and removes the
 * targeted load on deactivation.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    class CaquotEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> lignes = new List<string>();

            // The cast throws InvalidCastException for any other action type.
            ActionSurchargeCaquotPhasage charge = (ActionSurchargeCaquotPhasage)action;

            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(charge.NiveauApplication));
                // The fourth field is 0 when the action's phase is first in the ordered phase
                // list, and 1 for any later phase.
                lignes.Add(string.Format("{0} {1} {2} {3} {4}", 
                    charge.NumeroAction + idOffset,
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
                        lignes.Add(string.Format("{0} 1 {1}",
                            charge.NumeroAction + idOffset,
                            charge.ValeurSurcharge.ToStringExportsCalcul()));
                        // Registered under the same offset identifier the line carries, so a later
                        // deactivation can pass that identifier back.
                        loadManager.AddChargeToList(indiceEcran, charge.CoteApplication,charge.NumeroAction + idOffset, charge);
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        lignes.Add(string.Format("{0} 1 {1}",
                            charge.ActionCible.NumeroAction + idOffset, "0"));
                        // Side and identifier both come from the targeted action, the values it
                        // was added with on activation.
                        loadManager.RemoveChargeFromList(indiceEcran, charge.ActionCible.CoteApplication, charge.ActionCible.NumeroAction + idOffset);
                        break;
                    // Modification rewrites the targeted load's value in the file but leaves the
                    // LoadsManager list as it is.
                    case EnumActiverDesactiver.Modifier:
                        lignes.Add(string.Format("{0} 1 {1}",
                            charge.ActionCible.NumeroAction + idOffset,
                            charge.ValeurSurcharge.ToStringExportsCalcul()));
                        break;
                }
            }

            return lignes;
        }
    }
}
