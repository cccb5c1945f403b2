using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes the Miverix options of a phase (checked at ULS only): in its phase one line
    /// (automatic zero-shear point 1 or 0, that point, left and right over-excavations).
    /// </summary>
    internal class MiverixEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionOptionMiverix miverix = (ActionOptionMiverix)action;
            return [$"{indiceEcran} {(miverix.IsPositionZdAutomatique ? 1 : 0)} {miverix.PointEffortTanchantNul.ToStringExportsCalcul()} {miverix.SurExcavationGauche.ToStringExportsCalcul()} {miverix.SurExcavationDroite.ToStringExportsCalcul()}"];
        }
    }
}
