/*
 * Records the soil levels touched by an ELU coefficient action among the screen's characteristic
 * levels, and returns no text lines on any path. Nothing is recorded before phasing, or when the
 * project does not ask for ELU checks. Otherwise four shifted soil levels are added, plus the
 * base-of-embedment level when the embedment method uses it.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class ActionMelEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return new List<string>();
            if (!action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.EffectuerVerificationsELU) return new();
            ActionCoefficientMEL actionMel = (ActionCoefficientMEL)action;
            // NiveauxSolEncours is read as four consecutive entries per screen. Screen 1 uses
            // indices 0 to 3 and screen 2 uses indices 4 to 7. The first two entries are shifted
            // by the left over-excavation and the last two by the right one.
            int indiceFirstSolGauche = (indiceEcran - 1) * 4;
            // Elevation projects subtract the over-excavation and depth projects add it. For
            // example, a level of 10 with an over-excavation of 0.5 gives 9.5 as an elevation or
            // 10.5 as a depth.
            int facteur = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.TypeProjetCotesProfondeurs == EnumTypeProjetCotesProfondeurs.Cotes ? -1 : 1;
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new("", soilManager.NiveauxSolEncours[indiceFirstSolGauche] + actionMel.SurExcavationGauche.Value * facteur, EnumDataType.NegativeValid));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new("", soilManager.NiveauxSolEncours[indiceFirstSolGauche + 1] + actionMel.SurExcavationGauche.Value * facteur, EnumDataType.NegativeValid));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new("", soilManager.NiveauxSolEncours[indiceFirstSolGauche + 2] + actionMel.SurExcavationDroite.Value * facteur, EnumDataType.NegativeValid));
            soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new("", soilManager.NiveauxSolEncours[indiceFirstSolGauche + 3] + actionMel.SurExcavationDroite.Value * facteur, EnumDataType.NegativeValid));
            // The base-of-embedment level is only added when the embedment method is driven by
            // that level.
            if (actionMel.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.NiveauBaseFiche)
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new(actionMel.NiveauBaseFiche));
            // The result is an empty list here as well, because this encoder only feeds the
            // characteristic levels.
            return new List<string>();
        }
    }
}
