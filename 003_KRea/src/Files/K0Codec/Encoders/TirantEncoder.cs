using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes an anchor as the strut encoder does: its definition (id, wall, side, level, angle,
    /// working mode, phase, prestress option) before the phasing, then its stiffness, prestress
    /// and force limits in the phases that activate, change or remove it.
    /// </summary>
    internal class TirantEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            bool ancragePrecontrainte = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions.MethodeAncrage == EnumMethodeAncrage.EnDeuxTemps;
            ActionTirant tirant = (ActionTirant)action;
            if (avantPhasage)
            {
                soilManager.NiveauxCaracteristiquesEcran(indiceEcran).Add(new Data(tirant.NiveauApplication));
                return [$"{tirant.NumeroAction + idOffset} {indiceEcran} {(tirant.CoteApplication == EnumCoteParoi.Gauche ? 1 : 2)} {tirant.NiveauApplication.ToStringExportsCalcul()} {tirant.Angle.ToStringExportsCalcul()} {(tirant.ModeTravail == EnumModeTravail.Compression ? 1 : 2)} {tirant.ParentPhase.IndexInOrderedPhaseList} {(!ancragePrecontrainte && tirant.ChangePrecontrainte ? "2" : "1")}"];
            }
            switch (tirant.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                case EnumActiverDesactiver.Modifier:
                    return [$"{tirant.NumeroAction + idOffset} {tirant.Raideur.ToStringExportsCalcul()} {tirant.Precontrainte.ToStringExportsCalcul()} {tirant.EffortMinimal.ToStringExportsCalcul()} {tirant.EffortMaximal.ToStringExportsCalcul()}"];
                case EnumActiverDesactiver.Desactiver:
                    return [$"{tirant.ActionCible.NumeroAction + idOffset} 0 0 0 0"];
            }
            return [];
        }
    }
}
