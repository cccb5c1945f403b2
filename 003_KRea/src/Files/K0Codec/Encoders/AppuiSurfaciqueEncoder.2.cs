/*
 * Encodes a surface support acting on one side of a screen. Before phasing it records the
 * support's upper and lower levels among the screen's characteristic levels and writes one
 * definition line. During phasing it writes one line carrying surface stiffness, prestress and
 * pressure limits. On deactivation all four of those values are zeroed.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class AppuiSurfaciqueEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionAppuiSurfacique appuiSurfacique = (ActionAppuiSurfacique)action;
            // Under two-stage anchoring the final definition flag is 1 whatever
            // ChangePrecontrainte says. Otherwise it is 1 only when the prestress does not change.
            // For example, single-stage anchoring with a prestress change yields 2.
            bool parAncrages = (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps);
            List<string> lignes = new();
            if (avantPhasage)
            {
                // Both bounds are recorded, so the screen's level list includes the top and the
                // bottom of the support.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(appuiSurfacique.NiveauSuperieur));
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(appuiSurfacique.NiveauInferieur));
                // Fields: shifted identifier, screen index, side (1 left, 2 right), upper level,
                // lower level, angle, working mode (1 compression, 2 otherwise), ordered phase
                // index and the prestress flag.
                lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8}",
                     appuiSurfacique.NumeroAction + idOffset,
                     indiceEcran,
                     appuiSurfacique.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                     appuiSurfacique.NiveauSuperieur.ToStringExportsCalcul(),
                     appuiSurfacique.NiveauInferieur.ToStringExportsCalcul(),
                     appuiSurfacique.Angle.ToStringExportsCalcul(),
                     appuiSurfacique.ModeTravail == EnumModeTravail.Compression ? 1 : 2,
                     appuiSurfacique.ParentPhase.IndexInOrderedPhaseList,
                     (parAncrages || !appuiSurfacique.ChangePrecontrainte) ? "1" : "2"));
                return lignes;
            }
            else
            {
                // Modifier repeats the Activer layout with the current values. An activation value
                // outside the three cases returns an empty list.
                switch (appuiSurfacique.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            appuiSurfacique.NumeroAction + idOffset,
                            appuiSurfacique.RaideurSurfacique.ToStringExportsCalcul(),
                            appuiSurfacique.Precontrainte.ToStringExportsCalcul(),
                            appuiSurfacique.PressionMinimale.ToStringExportsCalcul(),
                            appuiSurfacique.PressionMaximale.ToStringExportsCalcul()));
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        // Deactivation writes the support's own shifted number followed by four
                        // zeros.
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            appuiSurfacique.NumeroAction + idOffset,
                            "0", "0", "0", "0"));
                        break;
                    case EnumActiverDesactiver.Modifier:
                        lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                            appuiSurfacique.NumeroAction + idOffset,
                            appuiSurfacique.RaideurSurfacique.ToStringExportsCalcul(),
                            appuiSurfacique.Precontrainte.ToStringExportsCalcul(),
                            appuiSurfacique.PressionMinimale.ToStringExportsCalcul(),
                            appuiSurfacique.PressionMaximale.ToStringExportsCalcul()));
                        break;
                }
                return lignes;
            }
        }
    }
}
