/*
 * Reads the first 48 bytes of a key memory file as ISO-8859-1 text, turns NUL bytes into spaces
 * and trims the result. Any read status other than OK gives an empty string.
 */
using System.Text;
using Aladdin.HASP;
using Hasp4Krea;

namespace Hasp4KRea.Connectors
{
    public static class HaspExtension
    {
        public static string ReadMemory(this Hasp hasp, HaspFileId iD)
        {
            HaspFile hf  = hasp.GetFile(iD);
            var data = new byte[48];
            var hst = hf.Read(data, 0, data.Length);
            string customerName="";
            if (hst == HaspStatus.StatusOk)
            {
                customerName = Encoding.GetEncoding("ISO-8859-1").GetString(data).Replace('\0', ' ').Trim();
            }
            return customerName;
        }
    }
}
