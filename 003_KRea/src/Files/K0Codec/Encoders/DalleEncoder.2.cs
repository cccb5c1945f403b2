/*
 * Encodes a slab linking the two screens. Only the call for screen 1 writes output, so the slab
 * appears once. Before phasing it records the slab's top and base levels on both screens and
 * writes one definition line. During phasing it writes surface stiffness, surface prestress and
 * pressure limits. Calls for other screen indices return an empty list and record nothing.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    internal class DalleEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // Two-stage anchoring sets the final definition flag to 1. Otherwise the flag is 1
            // only when the prestress does not change.
            bool parAncrages = (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps);
            List<string> lignes = new();
            if (indiceEcran == 1)
            {
                // The cast happens only in the screen-1 branch, so calls for screen 2 never read
                // the slab's properties.
                ActionDalle dalle = (ActionDalle)action;
                if (avantPhasage)
                {
                    // Both screens get the same two levels, because the definition line uses the
                    // slab's single top level and single base level for both sides.
                    soilManager.NiveauxCaracteristiquesEcran1.Add(new(dalle.NiveauSuperieur));
                    soilManager.NiveauxCaracteristiquesEcran2.Add(new(dalle.NiveauSuperieur));
                    soilManager.NiveauxCaracteristiquesEcran1.Add(new(dalle.NiveauBaseDalle));
                    soilManager.NiveauxCaracteristiquesEcran2.Add(new(dalle.NiveauBaseDalle));
                    // This line uses NumeroAction without idOffset. The literals 2 and 1 come
                    // before the first pair of levels, and 2 before the second pair. The mode
                    // field is 1 only for compression without traction, so a slab that works in
                    // both traction and compression gets 2.
                    lignes.Add(string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11}",
                         dalle.NumeroAction,
                         "2", "1",
                         dalle.NiveauSuperieur.ToStringExportsCalcul(),
                         dalle.NiveauBaseDalle.ToStringExportsCalcul(),
                         "2",
                         dalle.NiveauSuperieur.ToStringExportsCalcul(),
                         dalle.NiveauBaseDalle.ToStringExportsCalcul(),
                         dalle.LongueurUtile.ToStringExportsCalcul(),
                         (!dalle.TravailEnTraction && dalle.TravailEnCompression) ? 1 : 2,
                         dalle.ParentPhase.IndexInOrderedPhaseList,
                         (parAncrages || !dalle.ChangePrecontrainte) ? "1" : "2"));
                }
                else
                {
                    // Activer and Modifier emit identical lines, Desactiver zeroes the four
                    // values, and any other activation value adds no line.
                    switch (dalle.TypeActivation)
                    {
                        case EnumActiverDesactiver.Activer:
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                dalle.NumeroAction + idOffset,
                                dalle.RaideurSurfacique.ToStringExportsCalcul(),
                                dalle.PrecontrainteSurfacique.ToStringExportsCalcul(),
                                dalle.PressionMinimale.ToStringExportsCalcul(),
                                dalle.PressionMaximale.ToStringExportsCalcul()));
                            break;
                        case EnumActiverDesactiver.Desactiver:
                            // Deactivation writes the slab's own shifted number followed by four
                            // zeros.
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}", dalle.NumeroAction + idOffset,
                            "0", "0", "0", "0"));
                            break;
                        case EnumActiverDesactiver.Modifier:
                            lignes.Add(string.Format("{0} {1} {2} {3} {4}",
                                dalle.NumeroAction + idOffset,
                                dalle.RaideurSurfacique.ToStringExportsCalcul(),
                                dalle.PrecontrainteSurfacique.ToStringExportsCalcul(),
                                dalle.PressionMinimale.ToStringExportsCalcul(),
                                dalle.PressionMaximale.ToStringExportsCalcul()));
                            break;
                    }
                }
            }
            return lignes;
        }
    }
}
