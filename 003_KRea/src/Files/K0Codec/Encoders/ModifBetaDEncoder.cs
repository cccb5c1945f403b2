using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a change of the wall's beta.D factor: in its phase one line (wall, factor).
    /// </summary>
    internal class ModifBetaDEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionModificationFacteurBetaD modif = (ActionModificationFacteurBetaD)action;
            return [$"{indiceEcran} {modif.CoefficientBetaD.ToStringExportsCalcul()}"];
        }
    }
}
