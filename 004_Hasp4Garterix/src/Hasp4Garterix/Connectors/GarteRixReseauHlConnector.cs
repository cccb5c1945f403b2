/*
 * Matches the monoposte connector in features, handles and ReadMemory, and differs only in its own
 * VendorCode constant. Both Hasp handles are created once per instance and shared through the
 * properties. ReadMemory reads the Main file through the main-program handle.
 */
#region Statements

using Aladdin.HASP;

#endregion

namespace Hasp4GarteRix.Connectors
{
    internal class GarteRixReseauHlConnector : IHasp4GarterixConnector
    {
        private const string VendorCodeHl =
            "YOUR_VENDOR_CODE_HERE";

        /// <summary>
        /// These use the same two program numbers as the monoposte connector, so only the vendor
        /// code tells the two connectors apart.
        /// </summary>
        private static readonly HaspFeature Feature = HaspFeature.FromProgNum(15);
        private static readonly HaspFeature FeatureOptionDoubleRideaux = HaspFeature.FromProgNum(16);
        private readonly Hasp _haspDoubleRideau;
        private readonly Hasp _haspObject;

        public GarteRixReseauHlConnector()
        {
            // The main-program handle is built first, from the static feature returned by
            // MainProgramFeature.
            _haspObject = new Hasp(MainProgramFeature);
            _haspDoubleRideau = new Hasp(DoubleRideauFeature);
        }

        public HaspFeature MainProgramFeature
        {
            get { return Feature; }
        }

        public HaspFeature DoubleRideauFeature
        {
            get { return FeatureOptionDoubleRideaux; }
        }

        public Hasp MainProgramHaspObject
        {
            get { return _haspObject; }
        }

        public Hasp DoubleRideauHaspObject
        {
            get { return _haspDoubleRideau; }
        }

        public string VendorCode
        {
            get { return VendorCodeHl; }
        }

        public string ReadMemory()
        {
            // This is the same handle that MainProgramHaspObject exposes. The DoubleRideau handle
            // is never read here.
            return _haspObject.ReadMemory(HaspFileId.Main);
        }
    }
}
