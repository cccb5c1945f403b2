/*
 * Mirrors the monoposte HL connector, with the same FromProgNum features 15 and 16 and the same
 * Main-file read, and differs in the vendor code it carries and the mode it reports.
 * ConnectorFactory returns it for ModeConnexion.Reseaux, after which callers use its two handles
 * and VendorCode through IHasp4GarterixConnector.
 */
using Aladdin.HASP;
using Hasp4Garterix;
using System;
using System.Text;

namespace Hasp4GarteRix.Connectors
{
    internal class GarteRixReseauHLConnector : IHasp4GarterixConnector
    {
        private Hasp haspDoubleRideau;
        private Hasp haspObject;

        #region constructor        
        public GarteRixReseauHLConnector()
        {
            haspObject = new Hasp(MainProgramFeature);
            haspDoubleRideau = new Hasp(DoubleRideauFeature);
        }

        #endregion

        #region Access to fields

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
            // Returns PelviRen rather than Reseaux, so a caller comparing ModeDeConnexion with the
            // mode it passed to ConnectorFactory gets a different value for this connector.
            get { return ModeConnexion.PelviRen; }
        }

        public string VendorCode
        {
            get { return vendorCode; }
        }

        /// <summary>
        /// Unlike the LDK and PelviRen connectors, this reads the Main file, not the ReadOnly one.
        /// Any failed status yields an empty string.
        /// </summary>
        public string ReadMemory()
        {
            HaspFile file = haspObject.GetFile(HaspFileId.Main);
            byte[] buffer = new byte[48];
            // The whole buffer is decoded even when the stored text is shorter, so the trailing
            // zero bytes must be stripped below; a 10-character name padded with 38 NULs comes
            // back as just those 10 characters.
            var readResult = file.Read(buffer, 0, buffer.Length);
            var readString = "";
            if (readResult == Aladdin.HASP.HaspStatus.StatusOk)
            {
                readString = Encoding.GetEncoding(1252).GetString(buffer).Replace('\u0000', ' ').Trim();
            }
            return readString;
        }

        #endregion


        #region Internal fields

        private static string vendorCode =
    "<VENDOR_CODE_RESEAU>";        
        private static HaspFeature feature = HaspFeature.FromProgNum(15); //Main program
        private static HaspFeature featureOptionDoubleRideaux = HaspFeature.FromProgNum(16);

        #endregion
    }
}
