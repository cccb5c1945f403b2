/*
 * Turns a slab action into text lines for the calculation file, but only when the wall index is 1;
 * any other index returns an empty list. Before phasing, it records the slab's top and base levels
 * among the characteristic levels of walls 1 and 2. It then writes one definition line that
 * repeats both levels twice. The phasing pass writes surface stiffness, surface prestress and
 * pressure bounds for activation or modification, and zeros for deactivation.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System.Collections.Generic;

namespace KRea.Files.K0Codec.Encoders
{
    class DalleEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Under two-stage anchoring, ChangePrecontrainte is ignored and the definition line
            // carries option 1.
            bool ancragePrecontrainte = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps;

            List<string> lignes = new List<string>();

            // A slab is therefore written only while encoding wall 1, and the call for wall 2 adds
            // nothing.
            if(indiceEcran == 1)
            {
                ActionDalle dalleAction = (ActionDalle)action;

                if (avantPhasage)
                {
                    // Both walls' level lists are filled here, since the call for wall 2 records
                    // nothing.
                    soilManager.NiveauxCaracteristiquesEcran1.Add(new Data(dalleAction.NiveauSuperieur));
                    soilManager.NiveauxCaracteristiquesEcran2.Add(new Data(dalleAction.NiveauSuperieur));

                    soilManager.NiveauxCaracteristiquesEcran1.Add(new Data(dalleAction.NiveauBaseDalle));
                    soilManager.NiveauxCaracteristiquesEcran2.Add(new Data(dalleAction.NiveauBaseDalle));

                    // The tenth field is 1 only when the slab works in compression and not in
                    // traction. For example, compression true and traction false give 1, while
                    // both true, or both false, give 2.
                    lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}",
                        dalleAction.NumeroAction,
                        "2",
                        "1",
                        dalleAction.NiveauSuperieur.ToStringExportsCalcul(),
                        dalleAction.NiveauBaseDalle.ToStringExportsCalcul(),
                        "2",
                        dalleAction.NiveauSuperieur.ToStringExportsCalcul(),
                        dalleAction.NiveauBaseDalle.ToStringExportsCalcul(),
                        dalleAction.LongueurUtile.ToStringExportsCalcul(),
                        !dalleAction.TravailEnTraction && dalleAction.TravailEnCompression ? 1 : 2,
                        dalleAction.ParentPhase.IndexInOrderedPhaseList,
                        //L'option 1 signifie qu'il n'y pas de changement de précontrainte minimale
                        !ancragePrecontrainte && dalleAction.ChangePrecontrainte ? "2" : "1"));
                }
                else
                {
                    // Only the three listed activation types write a line; any other value leaves
                    // the list empty.
                    switch (dalleAction.TypeActivation)
                    {
                        case EnumActiverDesactiver.Activer:
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                dalleAction.NumeroAction + idOffset,
                                dalleAction.RaideurSurfacique.ToStringExportsCalcul(),
                                dalleAction.PrecontrainteSurfacique.ToStringExportsCalcul(),
                                dalleAction.PressionMinimale.ToStringExportsCalcul(),
                                dalleAction.PressionMaximale.ToStringExportsCalcul()));
                            break;
                        // Deactivation writes this action's number with all four values at zero.
                        case EnumActiverDesactiver.Desactiver:
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                dalleAction.NumeroAction + idOffset, "0", "0", "0", "0"));
                            break;
                        // Modification writes the same four surface values as activation, under
                        // this action's own number.
                        case EnumActiverDesactiver.Modifier:
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                dalleAction.NumeroAction + idOffset,
                                dalleAction.RaideurSurfacique.ToStringExportsCalcul(),
                                dalleAction.PrecontrainteSurfacique.ToStringExportsCalcul(),
                                dalleAction.PressionMinimale.ToStringExportsCalcul(),
                                dalleAction.PressionMaximale.ToStringExportsCalcul()));
                            break;
                    }
                }
            } 

            // Empty for any wall other than 1, or for an unlisted activation type.
            return lignes;
        }
    }
}
