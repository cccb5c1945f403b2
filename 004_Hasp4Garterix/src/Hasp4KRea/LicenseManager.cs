/*
 * Holds the host name, IP address and id of one license manager found by GetAvailableProducts. The
 * id is put into a scope to query that manager's keys.
 */
namespace Hasp4Krea
{
    public class LicenseManager
    {
        public string HostName { get; }
        public string Ip { get; }
        public string Id { get; }

        public LicenseManager(string hostName, string ip, string id)
        {
            HostName = hostName;
            Ip = ip;
            Id = id;
        }
    }
}
