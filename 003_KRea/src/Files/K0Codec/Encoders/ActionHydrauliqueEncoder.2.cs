/*
 * Turns a hydraulic action on a screen into text lines. The first line gives the screen index, the
 * side code (1 for left, 2 for right) and the number of hydraulic points. One line follows for
 * each point, and each point's level is also added to the screen's characteristic levels. The same
 * lines come out whatever avantPhasage is.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class ActionHydrauliqueEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> lignes = new();
            ActionHydraulique hydraulique = (ActionHydraulique)action;

            lignes.Add(string.Format("{0} {1} {2}", indiceEcran,
                hydraulique.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2,
                hydraulique.PointsHydrauliques.Count));

            // The project option decides which quantity each point line carries. The unused column
            // is written as -1, so every point line reads level, potential, pressure. For example,
            // in potential mode a point gives "level potential -1".
            bool potentiel = (((KReaAction)hydraulique).ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.ModeDeDefinitionGradient == EnumModeGradient.Potentiels);

            foreach (PointHydraulique pH in hydraulique.PointsHydrauliques)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(pH.Niveau));
                lignes.Add(string.Format("{0} {1} {2}", pH.Niveau.ToStringExportsCalcul(),
                     potentiel ? pH.PotentielHydraulique.ToStringExportsCalcul() : "-1",
                     potentiel ? "-1" : pH.PressionHydraulique.ToStringExportsCalcul()));
            }
            return lignes;
        }
    }
}
