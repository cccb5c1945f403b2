/*
 * Wraps two HASP handles, one built from feature 11 for the main program and one from feature 12
 * for the double-rideau option, and exposes them with a vendor code through
 * IHasp4GarterixConnector. ReadMemory takes a fixed 48-byte block from the ReadOnly file of the
 * main handle and returns it as trimmed text, or an empty string on any failed status.
 */
using Aladdin.HASP;
using Hasp4Garterix;
using System.Text;

namespace Hasp4GarteRix.Connectors
{
    internal class GarteRixLDKConnector : IHasp4GarterixConnector
    {
        private Hasp haspObject;
        private Hasp haspDoubleRideau;

        public GarteRixLDKConnector()
        {
            haspObject = new Hasp(MainProgramFeature);
            haspDoubleRideau = new Hasp(DoubleRideauFeature);
        }

        public Aladdin.HASP.HaspFeature MainProgramFeature
        {
            get { return feature; }
        }

        public Aladdin.HASP.HaspFeature DoubleRideauFeature
        {
            get { return featureOptionDoubleRideaux; }
        }

        public Aladdin.HASP.Hasp MainProgramHaspObject
        {
            get { return haspObject; }
        }

        public Aladdin.HASP.Hasp DoubleRideauHaspObject
        {
            get { return haspDoubleRideau; }
        }

        public Hasp4Garterix.ModeConnexion ModeDeConnexion
        {
            // Returns Monoposte, the same value as GarteRixMonoposteHLConnector, so
            // ModeDeConnexion alone does not tell these two connectors apart.
            get { return ModeConnexion.Monoposte; }
        }

        public string VendorCode
        {
            get { return vendorCode; }
        }

        public string ReadMemory()
        {
            HaspFile file = haspObject.GetFile(HaspFileId.ReadOnly);
            byte[] buffer = new byte[48];
            var readResult = file.Read(buffer, 0, buffer.Length);
            var readString = "";
            if(readResult == Aladdin.HASP.HaspStatus.StatusOk)
            {
                // NUL padding becomes spaces and Trim drops them at both ends: "ABC" followed by
                // 45 zero bytes yields "ABC", while a NUL between characters stays as a space.
                readString = Encoding.GetEncoding(1252).GetString(buffer).Replace('\u0000', ' ').Trim();
            }
            return readString;
        }

        #region Internal fields

        private static string vendorCode =
    "<VENDOR_CODE_MONOPOSTE>";

        private static HaspFeature feature = HaspFeature.FromFeature(11); //Main program
        private static HaspFeature featureOptionDoubleRideaux = HaspFeature.FromFeature(12);
        #endregion    
    }
}
