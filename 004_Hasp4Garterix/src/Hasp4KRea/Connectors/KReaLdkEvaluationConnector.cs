/*
 * Has the same shape as the regular KReaLDK connector, but the main and add-on sessions both use
 * feature 46. AvailableProduct.EvalFeatureId also returns 46. In evaluation mode the add-on login
 * therefore checks the same feature that the main login already used. This connector is chosen
 * only when an evaluation product is logged in.
 */
using Aladdin.HASP;

namespace Hasp4KRea.Connectors
{
    class KReaLdkEvaluationConnector : IHasp4KreaConnector
    {
        private static readonly string vendorCode = "KREA_VENDOR_CODE_PLACEHOLDER";

        private static HaspFeature feature = HaspFeature.FromFeature(46);
        /// <summary>
        /// This is the same feature as the main one, so there is no separate add-on right to check
        /// in evaluation mode.
        /// </summary>
        private static HaspFeature featureOptionDoubleRideaux = HaspFeature.FromFeature(46);

        private readonly Hasp haspObject;
        private readonly Hasp haspDoubleRideau;

        public KReaLdkEvaluationConnector()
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

        public string ReadMemory()
        {
            return haspObject.ReadMemory(HaspFileId.ReadOnly);
        }
    }
}
