/*
 * Wraps a single HASP handle for feature 2 and answers every IHasp4GarterixConnector member from
 * it, so the double-rideau feature and handle are the same objects as the main ones.
 * ConnectorFactory returns it for ModeConnexion.PelviRen, and ReadMemory reads 48 bytes of the
 * ReadOnly file through that one handle, decoding them as Windows-1252 and trimming the NUL
 * padding.
 */
using Aladdin.HASP;
using Hasp4Garterix;
using System.Text;

namespace Hasp4GarteRix.Connectors
{
    internal class PelviRenConnector : IHasp4GarterixConnector
    {
        private Hasp haspPelviRen;

        #region constructor
        
        public PelviRenConnector()
        {
            // Only one Hasp is created, so any session state set on MainProgramHaspObject is also
            // seen through DoubleRideauHaspObject.
            haspPelviRen = new Hasp(MainProgramFeature);         
        }

        #endregion

        #region Access to fields

        public Aladdin.HASP.HaspFeature MainProgramFeature
        {
            get { return featurePelviRen; }
        }

        public Aladdin.HASP.HaspFeature DoubleRideauFeature
        {
            get { return featurePelviRen; } //No DoubleRideau for PelviRen, this should never be used anyway
        }

        public Aladdin.HASP.Hasp MainProgramHaspObject
        {
            get { return haspPelviRen; }
        }

        public Aladdin.HASP.Hasp DoubleRideauHaspObject
        {
            get { return haspPelviRen; } //No DoubleRideau for PelviRen, this should never be used anyway
        }

        public Hasp4Garterix.ModeConnexion ModeDeConnexion
        {
            get { return ModeConnexion.PelviRen; }
        }

        public string VendorCode
        {
            get { return vendorCodePelviRen; }
        }

        public string ReadMemory()
        {
            // Reads the ReadOnly file of the single PelviRen handle. A non-OK status gives an
            // empty string.
            HaspFile file = haspPelviRen.GetFile(HaspFileId.ReadOnly);
            byte[] buffer = new byte[48];
            var readResult = file.Read(buffer, 0, buffer.Length);
            var readString = "";
            if (readResult == Aladdin.HASP.HaspStatus.StatusOk)
            {
                // Code page 1252 maps each byte to one character, so the 48 bytes give 48
                // characters before NULs become spaces and Trim removes whitespace at both ends.
                readString = Encoding.GetEncoding(1252).GetString(buffer).Replace('\u0000', ' ').Trim();
            }
            return readString;
        }

        #endregion


        #region Internal fields

        private static string vendorCodePelviRen =
    "<VENDOR_CODE_PELVIREN>";
        private static HaspFeature featurePelviRen = HaspFeature.FromFeature(2);

        #endregion
    }
}
