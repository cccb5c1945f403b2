/*
 * Encodes a strut acting on one side of a screen. Before phasing it records the application level
 * and writes a definition line with side, level, angle, working mode, phase index and a prestress
 * flag. During phasing it writes stiffness, prestress and force limits for activation or
 * modification, and zeroes them for deactivation.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class ButonEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Two-stage anchoring makes the final definition flag 1 whatever ChangePrecontrainte
            // says. With any other method, a prestress change gives 2.
            bool parAncrages = (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps);
            List<string> lignes = new();
            ActionButon butonier = (ActionButon)action;
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(butonier.NiveauApplication));
                // The working-mode code here is 1 for Unilateral and 2 otherwise, while the
                // neighbouring encoders test for Compression instead.
                lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7}",
                     butonier.NumeroAction + idOffset,
                     indiceEcran,
                     butonier.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                     butonier.NiveauApplication.ToStringExportsCalcul(),
                     butonier.Angle.ToStringExportsCalcul(),
                     butonier.ModeTravail == EnumModeTravail.Unilateral ? 1 : 2,
                     butonier.ParentPhase.IndexInOrderedPhaseList,
                     (parAncrages || !butonier.ChangePrecontrainte) ? "1" : "2"));
            }
            else
            {
                // Any activation value outside the three cases produces no line.
                switch (butonier.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}", butonier.NumeroAction + idOffset,
                            butonier.Raideur.ToStringExportsCalcul(),
                            butonier.Precontrainte.ToStringExportsCalcul(),
                            butonier.EffortMinimal.ToStringExportsCalcul(),
                            butonier.EffortMaximal.ToStringExportsCalcul()));
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation writes the target action's number, while Activer and
                        // Modifier write this action's own number; all of them are shifted by
                        // idOffset.
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}", butonier.ActionCible.NumeroAction + idOffset,
                            "0", "0", "0", "0"));
                        break;
                    case EnumActiverDesactiver.Modifier:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}", butonier.NumeroAction + idOffset,
                            butonier.Raideur.ToStringExportsCalcul(),
                            butonier.Precontrainte.ToStringExportsCalcul(),
                            butonier.EffortMinimal.ToStringExportsCalcul(),
                            butonier.EffortMaximal.ToStringExportsCalcul()));
                        break;
                }
            }
            return lignes;
        }
    }
}
