/*
 * Encodes an anchor or link joining the two screens. Only the call made for screen 1 writes
 * anything, so the connection is emitted once. Before phasing it writes a definition line that
 * holds both screens' anchor levels. During phasing it writes a line with stiffness, prestress and
 * force limits. Calls for any other screen index return an empty list and record no levels.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class AncrageLiaisonEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            List<string> lignes = new();
            // The last definition field is 1 under two-stage anchoring, or when the prestress does
            // not change; otherwise it is 2. For example, single-stage anchoring with a prestress
            // change writes 2.
            bool parAncrages = (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps);
            if (indiceEcran == 1)
            {
                // The cast happens only inside the screen-1 branch, so calls for other screens
                // never read the action's properties.
                ActionAncrageLiaison ancrageLiaison = (ActionAncrageLiaison)action;
                if (avantPhasage)
                {
                    // Both screens receive their own anchor level in this single call, because no
                    // output is produced for screen 2.
                    soilManager.NiveauxCaracteristiquesEcran1.Add(new(ancrageLiaison.NiveauAncrageEcran1));
                    soilManager.NiveauxCaracteristiquesEcran2.Add(new(ancrageLiaison.NiveauAncrageEcran2));
                    // The definition line uses NumeroAction without idOffset, unlike the phase
                    // lines. The literal 1 sits before the screen-1 level and the literal 2 before
                    // the screen-2 level. The type code is 1 for a tie rod and 2 otherwise, and
                    // the mode code is 1 for compression and 2 otherwise.
                    lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9}",
                         ancrageLiaison.NumeroAction,
                         ancrageLiaison.TypeLiaison == ActionAncrageLiaison.EnumTypeAncrageLiaison.Tirant ? 1 : 2,
                         "1",
                         ancrageLiaison.NiveauAncrageEcran1.ToStringExportsCalcul(),
                         "2",
                         ancrageLiaison.NiveauAncrageEcran2.ToStringExportsCalcul(),
                         ancrageLiaison.Longueur.ToStringExportsCalcul(),
                         ancrageLiaison.ModeTravailUnilateral == EnumModeTravail.Compression ? 1 : 2,
                         ancrageLiaison.ParentPhase.IndexInOrderedPhaseList,
                         (parAncrages || !ancrageLiaison.ChangePrecontrainte) ? "1" : "2"));
                }
                else
                {
                    // Activer and Modifier write the same five values. Desactiver keeps the
                    // identifier but zeroes the stiffness, the prestress and both force limits.
                    // Any other activation value adds no line.
                    switch (ancrageLiaison.TypeActivation)
                    {
                        case EnumActiverDesactiver.Activer:
                            // Fields: identifier shifted by idOffset, stiffness, prestress,
                            // minimum force and maximum force.
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                ancrageLiaison.NumeroAction + idOffset,
                                ancrageLiaison.Raideur.ToStringExportsCalcul(),
                                ancrageLiaison.Precontrainte.ToStringExportsCalcul(),
                                ancrageLiaison.EffortMinimal.ToStringExportsCalcul(),
                                ancrageLiaison.EffortMaximal.ToStringExportsCalcul()));
                            break;
                        case EnumActiverDesactiver.Desactiver:
                            // Deactivation writes this action's own number, not the number of a
                            // target action.
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                ancrageLiaison.NumeroAction + idOffset,
                                "0", "0", "0", "0"));
                            break;
                        case EnumActiverDesactiver.Modifier:
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                ancrageLiaison.NumeroAction + idOffset,
                                ancrageLiaison.Raideur.ToStringExportsCalcul(),
                                ancrageLiaison.Precontrainte.ToStringExportsCalcul(),
                                ancrageLiaison.EffortMinimal.ToStringExportsCalcul(),
                                ancrageLiaison.EffortMaximal.ToStringExportsCalcul()));
                            break;
                    }
                }
            }
            return lignes;
        }
    }
}
