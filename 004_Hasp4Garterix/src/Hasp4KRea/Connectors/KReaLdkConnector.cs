/*
 * Supplies two separate sessions, on features 30 and 31, for the main program and the double
 * rideau add-on, and both use one vendor code. Building the connector does not log in.
 * Hasp4KReaConnect logs each object in through LogFeature, and reads memory through the main
 * session afterwards.
 */
using Aladdin.HASP;

namespace Hasp4KRea.Connectors
{
    class KReaLdkConnector : IHasp4KreaConnector
    {
        private static readonly string vendorCode = "KREA_VENDOR_CODE_PLACEHOLDER";

        private static HaspFeature feature = HaspFeature.FromFeature(30);
        private static HaspFeature featureOptionDoubleRideaux = HaspFeature.FromFeature(31);

        private readonly Hasp haspObject;
        private readonly Hasp haspDoubleRideau;

        /// <summary>
        /// One Hasp object is built per feature, so the add-on can be logged in and out without
        /// touching the main session.
        /// </summary>
        public KReaLdkConnector()
        {
            haspObject = new Hasp(MainProgramFeature);
            haspDoubleRideau = new Hasp(DoubleRideauFeature);
        }

        public HaspFeature MainProgramFeature
        {
            get { return feature; }
        }

        public HaspFeature DoubleRideauFeature
        {
            get { return featureOptionDoubleRideaux; }
        }

        public Hasp MainProgramHaspObject
        {
            get { return haspObject; }
        }

        public Hasp DoubleRideauHaspObject
        {
            get { return haspDoubleRideau; }
        }

        public string VendorCode
        {
            get { return vendorCode; }
        }

        /// <summary>
        /// LogIN calls this only after the main login has succeeded.
        /// </summary>
        public string ReadMemory()
        {
            return haspObject.ReadMemory(HaspFileId.ReadOnly);
        }
    }
}
