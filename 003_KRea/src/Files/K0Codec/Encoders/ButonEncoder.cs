/*
 * Turns a strut action into text lines for one wall's calculation file, in one of two passes
 * chosen by avantPhasage. Before phasing, it records the action's level among the wall's
 * characteristic levels in the SoilManager and writes one definition line. In the other pass it
 * writes one line: stiffness, prestress and force bounds for activation or modification, or zeros
 * for deactivation. The anchoring method in the project options decides whether a prestress change
 * can be flagged. The action identifiers are shifted by idOffset in every line.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    class ButonEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // True when the project uses two-stage anchoring; the definition line then writes
            // option 1 whatever ChangePrecontrainte says.
            bool ancragePrecontrainte = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps;

            List<string> lignes = new List<string>();

            // The cast expects the caller to send only strut actions here; any other action type
            // throws InvalidCastException.
            ActionButon butonAction = (ActionButon)action;

            if (avantPhasage)
            {
                // The level is recorded only in the pre-phasing pass, for the wall given by
                // indiceEcran.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(butonAction.NiveauApplication));
                // Fields: offset number, wall, side (1 for the left side, else 2),
                // level, angle, mode (1 for compression, else 2), ordered phase index, option.
                lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7}",
                    butonAction.NumeroAction + idOffset,
                    indiceEcran,
                    butonAction.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                    butonAction.NiveauApplication.ToStringExportsCalcul(),
                    butonAction.Angle.ToStringExportsCalcul(),
                    butonAction.ModeTravail == EnumModeTravail.Unilateral ? 1 : 2,
                    butonAction.ParentPhase.IndexInOrderedPhaseList,
                    //L'option 1 signifie qu'il n'y pas de changement de précontrainte minimale
                    !ancragePrecontrainte && butonAction.ChangePrecontrainte ? "2" : "1"));
            }
            else
            {
                // Only the three listed activation types write a line; any other value returns an
                // empty list.
                switch (butonAction.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        // Activation uses the strut's own number with the same offset as its
                        // definition line. For example, NumeroAction 3 with idOffset 100 gives 103
                        // in both passes.
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            butonAction.NumeroAction + idOffset,
                            butonAction.Raideur.ToStringExportsCalcul(),
                            butonAction.Precontrainte.ToStringExportsCalcul(),
                            butonAction.EffortMinimal.ToStringExportsCalcul(),
                            butonAction.EffortMaximal.ToStringExportsCalcul()));
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation addresses the strut it targets rather than itself, and
                        // zeroes all four values.
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            butonAction.ActionCible.NumeroAction + idOffset, "0", "0", "0", "0"));
                        break;
                    case EnumActiverDesactiver.Modifier:
                        // Modification writes the targeted action's number.
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            butonAction.ActionCible.NumeroAction + idOffset,
                            butonAction.Raideur.ToStringExportsCalcul(),
                            butonAction.Precontrainte.ToStringExportsCalcul(),
                            butonAction.EffortMinimal.ToStringExportsCalcul(),
                            butonAction.EffortMaximal.ToStringExportsCalcul()));
                        break;
                }
            }

            // Holds at most one line.
            return lignes;
        }
    }
}
