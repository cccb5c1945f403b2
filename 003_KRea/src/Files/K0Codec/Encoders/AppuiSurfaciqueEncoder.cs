/*
 * Encodes a surface support applied to one side of one screen over a level range. Before phasing
 * it registers the upper and lower levels as characteristic levels and emits a definition line. In
 * the phase pass it emits the surface stiffness, prestress and pressure bounds, or zeros when the
 * support is deactivated. Unlike the link encoder, every screen index produces output.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class AppuiSurfaciqueEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            ActionAppuiSurfacique actionAS = (ActionAppuiSurfacique)action;

            // Two-step anchoring forces the final flag of the definition line to 1, whatever
            // ChangePrecontrainte says.
            bool AncrageHorizontal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == KReaBusinessLibrary.DonneesInitiales.EnumMethodeAncrage.EnDeuxTemps;

            List<string> result = new List<string>();

            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(actionAS.NiveauSuperieur));
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(actionAS.NiveauInferieur));

                // Fields are the offset action number, screen, side (1 left, 2 otherwise), upper
                // level, lower level, angle, 1 for compression or 2 otherwise, phase index, and
                // the prestress flag, which is 2 only when ChangePrecontrainte is set and
                // anchoring is not two-step.
                result.Add($"{actionAS.NumeroAction + idOffset} {indiceEcran} {(actionAS.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {actionAS.NiveauSuperieur.ToStringExportsCalcul()} {actionAS.NiveauInferieur.ToStringExportsCalcul()} {actionAS.Angle.ToStringExportsCalcul()} {(actionAS.ModeTravail == EnumModeTravail.Compression ? 1 : 2)} {actionAS.ParentPhase.IndexInOrderedPhaseList} {(AncrageHorizontal || !actionAS.ChangePrecontrainte ? 1 : 2)}");
            }
            else
            {
                // Modifier writes the same fields as Activer under the same offset number, and
                // Desactiver writes zeros; other values add no line.
                switch (actionAS.TypeActivation)
                {
                    case EnumActiverDesactiver.Activer:
                        result.Add($"{actionAS.NumeroAction + idOffset} {actionAS.RaideurSurfacique.ToStringExportsCalcul()} {actionAS.Precontrainte.ToStringExportsCalcul()} {actionAS.PressionMinimale.ToStringExportsCalcul()} {actionAS.PressionMaximale.ToStringExportsCalcul()}");
                        break;
                    case EnumActiverDesactiver.Desactiver:
                        result.Add($"{actionAS.NumeroAction + idOffset} 0 0 0 0");
                        break;
                    case EnumActiverDesactiver.Modifier:
                        result.Add($"{actionAS.NumeroAction + idOffset} {actionAS.RaideurSurfacique.ToStringExportsCalcul()} {actionAS.Precontrainte.ToStringExportsCalcul()} {actionAS.PressionMinimale.ToStringExportsCalcul()} {actionAS.PressionMaximale.ToStringExportsCalcul()}");
                        break;
                }
            }
            return result;
        }
    }
}
