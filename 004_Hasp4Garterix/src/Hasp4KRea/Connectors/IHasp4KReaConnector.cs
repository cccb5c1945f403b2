/*
 * Gives the login code the feature, session object and vendor code for the main program and the
 * add-on.
 */
using Aladdin.HASP;

namespace Hasp4KRea.Connectors
{
    interface IHasp4KreaConnector
    {
        HaspFeature MainProgramFeature { get; }
        HaspFeature DoubleRideauFeature { get; }
        Hasp MainProgramHaspObject { get; }
        Hasp DoubleRideauHaspObject { get; }
        string VendorCode { get; }
        string ReadMemory();
    }
}
