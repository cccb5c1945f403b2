// Stand-in for the Sentinel admin .NET API (the local licence manager's admin interface), which can't
// be had here. It always refuses: no licence manager answers, so connect, adminGet and adminSet
// return LmNotFound, write nothing into the output and change no configuration.
// Only the members that 011_Providers calls are here.

namespace SafeNet.Sentinel
{
    public enum AdminStatus
    {
        StatusOk,
        LmNotFound
    }

    public class AdminApi
    {
        private const AdminStatus Refusal = AdminStatus.LmNotFound;

        public AdminApi(string host, ushort port, string password)
        {
        }

        public AdminStatus connect()
        {
            return Refusal;
        }

        public AdminStatus adminGet(string scope, string query, ref string output)
        {
            return Refusal;
        }

        public AdminStatus adminSet(string action, ref string output)
        {
            return Refusal;
        }
    }
}
