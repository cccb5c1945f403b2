/*
 * Parses the KeyInfo XML of a logged-in session into the key id, its network type, whether it is a
 * software or USB key, and where its license manager runs. A missing element or a bad number
 * throws inside the constructor and is caught there. HaspId then becomes an error text, and
 * properties not yet set keep their defaults, such as Local false and IpHost null.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace Hasp4KRea.Connectors
{
    public class SessionInfo
    {
        public string HaspId { get; private set; }
        public int NetHaspType { get; private set; }
        public bool Local { get; private set; }
        public string IpHost { get; private set; }
        public EnumKeyType KeyType { get; private set; }

        public SessionInfo(string sessionInfo)
        {
            try
            {
                XDocument doc = XDocument.Parse(sessionInfo);
                // A haspsl element anywhere under keycaps marks a software key; without one the
                // key counts as USB.
                KeyType = doc.Element("hasp_info").Element("keyspec").Element("keycaps").Descendants("haspsl").Any() ? EnumKeyType.SoftKey : EnumKeyType.Usb;
                HaspId = doc.Element("hasp_info").Element("keyspec").Element("hasp").Element("haspid").Value;
                NetHaspType = Convert.ToInt32(doc.Element("hasp_info").Element("keyspec").Element("hasp").Element("nethasptype").Value);
                //Global
                if (doc.Element("hasp_info").Element("keyspec").Descendants("port").Any())
                {
                    //local 
                    if (doc.Element("hasp_info").Element("keyspec").Element("port").Descendants("type").Any())
                    {
                        // A port with a type child counts as the local manager, so the host is set
                        // to loopback instead of being read from the XML.
                        IpHost = "127.0.0.1";
                        Local = true;
                    }
                    else
                    {
                        IpHost = doc.Element("hasp_info").Element("keyspec").Element("port").Element("address").Value;
                        Local = false;
                    }
                }
                else if (doc.Element("hasp_info").Element("keyspec").Descendants("serveraddress").Any())
                {
                    // With no port element, a serveraddress element gives the remote manager's
                    // address.
                    IpHost = doc.Element("hasp_info").Element("keyspec").Element("serveraddress").Element("address").Value;
                    Local = false;
                }
                else
                {
                    // With neither element present, the session counts as local.
                    IpHost = "127.0.0.1";
                    Local = true;
                }
            }
            catch
            {
                HaspId = "Session info error";
            }
        }
    }
}
