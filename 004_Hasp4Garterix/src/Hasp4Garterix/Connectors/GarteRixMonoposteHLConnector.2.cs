/*
 * Wraps two HASP handles built with FromProgNum from 15 and 16, one for the main program and one
 * for the double-rideau option, and exposes them with the monoposte vendor code through
 * IHasp4GarterixConnector. ReadMemory reads through the same Hasp object that
 * MainProgramHaspObject hands out, takes 48 bytes from its Main file, and returns the decoded text
 * or an empty string on any failed status.
 */
using System;
using Aladdin.HASP;
using Hasp4Garterix;
using System.Text;

namespace Hasp4GarteRix.Connectors
{
    internal class GarteRixMonoposteHLConnector : IHasp4GarterixConnector
    {
        private Hasp haspObject;
        private Hasp haspDoubleRideau;

        #region constructor
        
        public GarteRixMonoposteHLConnector()
        {
            // The property getters read static fields, which are initialized before their first
            // access, so both handles receive their features here.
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
            get { return ModeConnexion.Monoposte; }
        }

        public string VendorCode
        {
            get { return vendorCode; }
        }

        public string ReadMemory()
        {
            HaspFile file = haspObject.GetFile(HaspFileId.Main);
            byte[] buffer = new byte[48];
            // Reads exactly 48 bytes from offset 0; the buffer size caps how much of the file is
            // ever seen.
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
    "<VENDOR_CODE_MONOPOSTE>";            
        private static HaspFeature feature = HaspFeature.FromProgNum(15); //Main program
        private static HaspFeature featureOptionDoubleRideaux = HaspFeature.FromProgNum(16);

        #endregion
    }
}
