/*
 * Encodes a rotational fixity at one level of a screen. Before phasing it records that level among
 * the screen's characteristic levels and writes a definition line. During phasing it writes the
 * rotational stiffness and the initial, minimum and maximum moments, or zeros on deactivation.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class EncastrementEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // The last definition field is 1 under two-stage anchoring or when the initial moment
            // does not change, and 2 otherwise. Here the flag tests ChangeMinitial rather than a
            // prestress change.
            bool parAncrages = (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps);
            List<string> lignes = new();
            ActionEncastrement encastrement = (ActionEncastrement)action;
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(encastrement.NiveauApplication));
                // Fields: shifted identifier, screen index, level, a literal 2, ordered phase
                // index and the flag. Unlike the other one-sided encoders, no side code is
                // written.
                lignes.Add(string.Format("{0} {1} {2} {3} {4} {5}",
                     encastrement.NumeroAction + idOffset,
                     indiceEcran,
                     encastrement.NiveauApplication.ToStringExportsCalcul(),
                     "2",
                     encastrement.ParentPhase.IndexInOrderedPhaseList,
                     (parAncrages || !encastrement.ChangeMinitial) ? "1" : "2"));
                return lignes;
            }
            else
            {
                // Activation values outside the three cases add no line, so the returned list
                // stays empty.
                switch (encastrement.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}", encastrement.NumeroAction + idOffset,
                            encastrement.RaideurRotation.ToStringExportsCalcul(),
                            encastrement.MomentInitial.ToStringExportsCalcul(),
                            encastrement.MomentMinimal.ToStringExportsCalcul(),
                            encastrement.MomentMaximal.ToStringExportsCalcul()));
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation writes the target action's shifted number followed by four
                        // zeros: one passed as an argument and three fixed in the format. Activer
                        // and Modifier write this action's own number.
                        lignes.Add(string.Format("{0} {1} 0 0 0", encastrement.ActionCible.NumeroAction + idOffset,
                            "0"));
                        break;
                    case EnumActiverDesactiver.Modifier:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}", encastrement.NumeroAction + idOffset,
                            encastrement.RaideurRotation.ToStringExportsCalcul(),
                            encastrement.MomentInitial.ToStringExportsCalcul(),
                            encastrement.MomentMinimal.ToStringExportsCalcul(),
                            encastrement.MomentMaximal.ToStringExportsCalcul()));
                        break;
                }
            }
            return lignes;
        }
    }
}
