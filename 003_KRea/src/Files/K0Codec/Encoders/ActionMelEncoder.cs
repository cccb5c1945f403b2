/*
 * Adds the over-excavated soil levels of a screen to its characteristic levels during the phase
 * pass and never emits lines of its own. Nothing happens before phasing or when
 * EffectuerVerificationsELU is off in the project options. Otherwise the four current soil levels
 * of the screen are shifted by the left or right over-excavation, and NiveauBaseFiche is added
 * when the custom-level method is chosen.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class ActionMelEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) //Avant phasage, les D sont calculés
            {
                return [];
            }

            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU)
            {
                return [];
            }

            ActionCoefficientMEL actionMEL = (ActionCoefficientMEL)action;

            // NiveauxSolEncours holds four levels per screen, screen 1 at indices 0 to 3 and
            // screen 2 at 4 to 7; the first two of each group take the left over-excavation and
            // the last two the right.
            int indiceDebutProfondeursSol = (indiceEcran - 1) * 4;
            // The over-excavation is subtracted in elevation mode and added in depth mode: level
            // 10 with 0.5 gives 9.5 or 10.5.
            int facteurMultiplicatif = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjetCotesProfondeurs.Cotes ? -1 : 1;

            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data("", soilManager.NiveauxSolEncours[indiceDebutProfondeursSol + 0] + actionMEL.SurExcavationGauche.Value * facteurMultiplicatif));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data("", soilManager.NiveauxSolEncours[indiceDebutProfondeursSol + 1] + actionMEL.SurExcavationGauche.Value * facteurMultiplicatif));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data("", soilManager.NiveauxSolEncours[indiceDebutProfondeursSol + 2] + actionMEL.SurExcavationDroite.Value * facteurMultiplicatif));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data("", soilManager.NiveauxSolEncours[indiceDebutProfondeursSol + 3] + actionMEL.SurExcavationDroite.Value * facteurMultiplicatif));

            // Only the custom-level method adds a fifth level, NiveauBaseFiche as given.
            if (actionMEL.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.NiveauPersonnalise)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(actionMEL.NiveauBaseFiche));
            }

            return [];
        }
    }
}
