/*
 * Produces the kernel lines for a circular walling. Before the phasing it writes one definition
 * line and adds the walling's level to the wall's characteristic levels in the soil manager. In a
 * phase it writes either a stiffness line for an activation or change, or a zeroed line for a
 * removal.
 */
using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a circular walling: its definition (id, wall, level, radius, working mode, phase,
    /// prestress option) before the phasing, then its cylindrical stiffness, prestress and force
    /// limits in the phases that activate, change or remove it.
    /// </summary>
    internal class LierneEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            // When anchoring is done in two steps, the prestress option below is always "1".
            bool ancragePrecontrainte = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps;
            ActionLierne lierne = (ActionLierne)action;
            if (avantPhasage)
            {
                // A new Data built from the level is added, not the walling's own instance.
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(lierne.NiveauApplication));
                // Working mode is 1 for compression and 2 for any other mode; the last field is
                // "2" only when the walling changes prestress outside two-step anchoring.
                return [$"{lierne.NumeroAction + idOffset} {indiceEcran} {lierne.NiveauApplication.ToStringExportsCalcul()} {lierne.Rayon.ToStringExportsCalcul()} {(lierne.ModeTravail == EnumModeTravail.Compression ? 1 : 2)} {lierne.ParentPhase.IndexInOrderedPhaseList} {(!ancragePrecontrainte && lierne.ChangePrecontrainte ? "2" : "1")}"];
            }
            switch (lierne.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                case EnumActiverDesactiver.Modifier:
                    return [$"{lierne.NumeroAction + idOffset} {lierne.RigiditeCylindrique.ToStringExportsCalcul()} {lierne.Precontrainte.ToStringExportsCalcul()} {lierne.EffortMinimal.ToStringExportsCalcul()} {lierne.EffortMaximal.ToStringExportsCalcul()}"];
                case EnumActiverDesactiver.Desactiver:
                    // A removal names the number of the walling it targets, not its own, and sets
                    // all four values to zero.
                    return [$"{lierne.ActionCible.NumeroAction + idOffset} 0 0 0 0"];
            }
            // Any other activation type writes no line for this phase.
            return [];
        }
    }
}
