/*
 * Turns an encastrement action into text lines for one wall's calculation file, in a pre-phasing
 * or a phasing pass chosen by avantPhasage. The pre-phasing pass records the application level
 * among the wall's characteristic levels and writes a six-field definition line. The phasing pass
 * writes rotation stiffness, initial moment and moment bounds on activation or modification, and
 * zeros on deactivation. The project's anchoring method decides whether the definition line may
 * flag a change of initial moment.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    class EncastrementEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Under two-stage anchoring, ChangeMinitial is ignored and the definition line carries
            // option 1.
            bool ancragePrecontrainte = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps;

            List<string> lignes = new List<string>();

            // The cast throws InvalidCastException for any other action type.
            ActionEncastrement encastrementAction = (ActionEncastrement)action;

            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(encastrementAction.NiveauApplication));

                // Fields are: offset number, wall, level, a constant 2, ordered phase index and
                // option. For example, with ChangeMinitial true and anchoring other than
                // EnDeuxTemps, the last field is 2.
                lignes.Add(string.Format("{0} {1} {2} {3} {4} {5}",
                    encastrementAction.NumeroAction + idOffset,
                    indiceEcran,
                    encastrementAction.NiveauApplication.ToStringExportsCalcul(),
                    "2",
                    encastrementAction.ParentPhase.IndexInOrderedPhaseList,
                    //Option 1 signifie qu'il n'y a pas de changement moment initial
                    !ancragePrecontrainte && encastrementAction.ChangeMinitial ? "2" : "1"));
            }
            else
            {
                // Only the three listed activation types write a line; any other value returns an
                // empty list.
                switch (encastrementAction.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            encastrementAction.NumeroAction + idOffset,
                            encastrementAction.RaideurRotation.ToStringExportsCalcul(),
                            encastrementAction.MomentInitial.ToStringExportsCalcul(),
                            encastrementAction.MomentMinimal.ToStringExportsCalcul(),
                            encastrementAction.MomentMaximal.ToStringExportsCalcul()));
                        break;
                    // Deactivation writes the targeted action's number with all four values at
                    // zero.
                    case EnumActiverDesactiver.Desactiver:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            encastrementAction.ActionCible.NumeroAction + idOffset, "0", "0", "0", "0"));
                        break;
                    // Modification writes the same values as activation, under this action's own
                    // number.
                    case EnumActiverDesactiver.Modifier:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            encastrementAction.NumeroAction + idOffset,
                            encastrementAction.RaideurRotation.ToStringExportsCalcul(),
                            encastrementAction.MomentInitial.ToStringExportsCalcul(),
                            encastrementAction.MomentMinimal.ToStringExportsCalcul(),
                            encastrementAction.MomentMaximal.ToStringExportsCalcul()));
                        break;
                }
            }      

            // Holds at most one line.
            return lignes;
        }
    }
}
