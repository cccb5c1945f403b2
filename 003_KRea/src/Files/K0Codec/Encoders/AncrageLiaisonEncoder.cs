/*
 * Encodes an ActionAncrageLiaison that ties the two screens together, so only the call for screen
 * 1 writes anything and calls for any other screen return an empty list. Before phasing it records
 * the link level on each screen and emits one definition line. In the phase pass it emits one line
 * with stiffness, prestress and force bounds, or zeros on deactivation.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    internal class AncrageLiaisonEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> result = [];

            // True when anchoring is done in two steps (EnDeuxTemps); it forces the last field of
            // the definition line to 1.
            bool ancrageHorizontal = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == KReaBusinessLibrary.DonneesInitiales.EnumMethodeAncrage.EnDeuxTemps;

            if (indiceEcran == 1)
            {
                ActionAncrageLiaison actionAL = (ActionAncrageLiaison)action;

                if (avantPhasage)
                {
                    soilManager.NiveauxCaracteristiquesEcran1.Add(new Data(actionAL.NiveauAncrageEcran1));
                    soilManager.NiveauxCaracteristiquesEcran2.Add(new Data(actionAL.NiveauAncrageEcran2));

                    // Fields are the action number, 1 for Tirant or 2 otherwise, screen 1 and its
                    // level, screen 2 and its level, length, 1 for compression or 2 otherwise,
                    // phase index, then 1 unless prestress changes without two-step anchoring.
                    result.Add($"{actionAL.NumeroAction} {(actionAL.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant ? 1 : 2)} 1 " +
                        $"{actionAL.NiveauAncrageEcran1.ToStringExportsCalcul()} 2 {actionAL.NiveauAncrageEcran2.ToStringExportsCalcul()} {actionAL.Longueur.ToStringExportsCalcul()} {(actionAL.ModeTravailUnilateral == EnumModeTravail.Compression ? 1 : 2)} {actionAL.ParentPhase.IndexInOrderedPhaseList} {(ancrageHorizontal || !actionAL.ChangePrecontrainte ? 1 : 2)}"); ;
                }
                else
                {
                    // Activer and Modifier write the same line keyed by the offset action number,
                    // Desactiver zeroes all four values, and any other TypeActivation adds
                    // nothing.
                    switch (actionAL.TypeActivation)
                    {
                        case EnumActiverDesactiver.Activer:
                            result.Add($"{actionAL.NumeroAction + idOffset} {actionAL.Raideur.ToStringExportsCalcul()} {actionAL.Precontrainte.ToStringExportsCalcul()} {actionAL.EffortMinimal.ToStringExportsCalcul()} {actionAL.EffortMaximal.ToStringExportsCalcul()}");
                            break;
                        case EnumActiverDesactiver.Desactiver:
                            result.Add($"{actionAL.NumeroAction + idOffset} 0 0 0 0");
                            break;
                        case EnumActiverDesactiver.Modifier:
                            result.Add($"{actionAL.NumeroAction + idOffset} {actionAL.Raideur.ToStringExportsCalcul()} {actionAL.Precontrainte.ToStringExportsCalcul()} {actionAL.EffortMinimal.ToStringExportsCalcul()} {actionAL.EffortMaximal.ToStringExportsCalcul()}");
                            break;
                    }
                }
            }
            return result;
        }
    }
}
