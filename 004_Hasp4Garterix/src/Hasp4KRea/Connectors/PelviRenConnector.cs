/*
 * Serves PelviRen mode with one feature and one Hasp object, used for both the main program and
 * the add-on. Both session properties return the same object, so logging the add-on out would end
 * the main login. For that reason Hasp4KReaConnect skips add-on login and logout in this mode.
 */
using Aladdin.HASP;

namespace Hasp4KRea.Connectors
{
    class PelviRenConnector : IHasp4KreaConnector
    {
        private const string VendorCodePelviRen = "PELVIREN_VENDOR_CODE_PLACEHOLDER";
        private static readonly HaspFeature FeaturePelviRen = HaspFeature.FromFeature(2);
        private readonly Hasp _haspPelviRen;

        public PelviRenConnector()
        {
            _haspPelviRen = new Hasp(FeaturePelviRen);
        }

        public HaspFeature MainProgramFeature
        {
            get { return FeaturePelviRen; }
        }

        public HaspFeature DoubleRideauFeature
        {
            // Returns the main feature, because this mode has no add-on feature of its own.
            get { return FeaturePelviRen; }
        }

        public Hasp MainProgramHaspObject
        {
            get { return _haspPelviRen; }
        }

        public Hasp DoubleRideauHaspObject
        {
            get { return _haspPelviRen; }
        }

        public string VendorCode
        {
            get { return VendorCodePelviRen; }
        }

        public string ReadMemory()
        {
            return _haspPelviRen.ReadMemory(HaspFileId.ReadOnly);
        }
    }
}
