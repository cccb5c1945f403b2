using System.Collections.Generic;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Encodes a seismic phase: in its phase one line (horizontal and vertical accelerations,
    /// passive pressure limitation factor).
    /// </summary>
    internal class SeismeEncoder : IK0Encoder
    {
        public IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage)
        {
            if (avantPhasage) return [];
            ActionSeisme seisme = (ActionSeisme)action;
            return [$"{indiceEcran} {seisme.AccelerationHorizontale.ToStringExportsCalcul()} {seisme.AccelerationVerticale.ToStringExportsCalcul()} {seisme.FacteurLimitationButee.ToStringExportsCalcul()}"];
        }
    }
}
