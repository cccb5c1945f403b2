/*
 * Common surface for every dongle connector, giving callers features, handles, vendor code, mode
 * and memory text without knowing the concrete type.
 */
using Aladdin.HASP;
using Hasp4Garterix;

namespace Hasp4GarteRix
{
    internal interface IHasp4GarterixConnector
    {
        HaspFeature MainProgramFeature { get; }
        HaspFeature DoubleRideauFeature { get; }
        Hasp MainProgramHaspObject { get; }
        Hasp DoubleRideauHaspObject { get; }
        string VendorCode { get; }
        ModeConnexion ModeDeConnexion { get; }

        string ReadMemory();
    }
}
