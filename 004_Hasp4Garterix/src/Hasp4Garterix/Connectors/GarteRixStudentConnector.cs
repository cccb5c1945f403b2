/*
 * Same connector shape as the monoposte and réseau ones, with two differences: its features are
 * built with FromFeature instead of FromProgNum, and ReadMemory reads the ReadOnly file rather
 * than Main. Both handles are created in the constructor and shared through the properties.
 */
#region Statements

using Aladdin.HASP;

#endregion

namespace Hasp4GarteRix.Connectors
{
    internal class GarteRixStudentConnector : IHasp4GarterixConnector
    {
        private const string VendorCodeStudentLdk =
            "YOUR_VENDOR_CODE_HERE";

        /// <summary>
        /// FromFeature takes these values as feature IDs directly, not as program numbers, so they
        /// are not on the same scale as the other connectors' values.
        /// </summary>
        private static readonly HaspFeature Feature = HaspFeature.FromFeature(11);
        private static readonly HaspFeature FeatureOptionDoubleRideaux = HaspFeature.FromFeature(12);
        private readonly Hasp _haspObject;
        private readonly Hasp _haspDoubleRideau;

        public GarteRixStudentConnector()
        {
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
            get { return VendorCodeStudentLdk; }
        }

        public string ReadMemory()
        {
            // Reads HaspFileId.ReadOnly instead of Main, through the same object that
            // MainProgramHaspObject returns.
            return _haspObject.ReadMemory(HaspFileId.ReadOnly);
        }
    }
}
