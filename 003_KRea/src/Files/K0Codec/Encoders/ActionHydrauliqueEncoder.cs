/*
 * Writes a hydraulic action for one screen as a header line followed by one line per hydraulic
 * point, and records each point's level among that screen's characteristic levels in the soil
 * manager; the output is the same whether or not avantPhasage is set.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class ActionHydrauliqueEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> result = [];

            ActionHydraulique actionHydraulique = (ActionHydraulique)action;

            // Header fields are the screen index, the side code (1 for left, 2 otherwise) and the
            // point count, which equals the number of point lines that follow.
            result.Add($"{indiceEcran} {(actionHydraulique.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {actionHydraulique.PointsHydrauliques.Count}");

            bool isGradientPotentiel = actionHydraulique.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == KReaBusinessLibrary.DonneesInitiales.EnumModeGradient.Potentiels;

            foreach (PointHydraulique pointHydraulique in actionHydraulique.PointsHydrauliques)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(pointHydraulique.Niveau));

                // Only one of potential and pressure is written and the other is set to -1, chosen
                // by the project's gradient mode: in potential mode the line is level, potential,
                // -1.
                result.Add($"{pointHydraulique.Niveau.ToStringExportsCalcul()} {(isGradientPotentiel ? pointHydraulique.PotentielHydraulique.ToStringExportsCalcul() : "-1")} {(isGradientPotentiel ? "-1" : pointHydraulique.PressionHydraulique.ToStringExportsCalcul())}");
            }
            return result;
        }
    }
}
