using System.Collections.Generic;
using KReaBusinessLibrary.Actions;

namespace KRea.Files.K0Codec.Encoders
{
    /// <summary>
    /// Writes the kernel input lines of one action: its definition before the phasing
    /// (avantPhasage), or its line in the phase that holds it.
    /// </summary>
    internal interface IK0Encoder
    {
        IEnumerable<string> Encode(KReaAction action, int indiceEcran, int idOffset, SoilManager soilManager, LoadsManager loadManager, bool avantPhasage);
    }
}
