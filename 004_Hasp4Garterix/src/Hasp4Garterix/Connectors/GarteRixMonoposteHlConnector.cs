/*
 * Wraps two Sentinel HASP handles, one for the main program feature and one for the DoubleRideau
 * option, and exposes them through IHasp4GarterixConnector together with their features and a
 * vendor code. The constructor builds both handles from static features. ReadMemory reads the Main
 * memory file through the main-program handle.
 */
#region Statements

using Aladdin.HASP;

#endregion

namespace Hasp4GarteRix.Connectors
{
    internal class GarteRixMonoposteHlConnector : IHasp4GarterixConnector
    {
        private const string VendorCodeHl =
            "YOUR_MONOPOSTE_VENDOR_CODE_HERE";

        /// <summary>
        /// These are static, so every instance shares one feature object per program number.
        /// </summary>
        private static readonly HaspFeature Feature = HaspFeature.FromProgNum(15);
        private static readonly HaspFeature FeatureOptionDoubleRideaux = HaspFeature.FromProgNum(16);
        private readonly Hasp _haspObject;
        private readonly Hasp _haspDoubleRideau;

        public GarteRixMonoposteHlConnector()
        {
            // These read the properties, which return the static fields; static initializers run
            // before any constructor, so neither feature is null here.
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
            // Uses the same object that MainProgramHaspObject returns, so any state a caller sets
            // up on that property applies to this read.
            return _haspObject.ReadMemory(HaspFileId.Main);
        }
    }
}
