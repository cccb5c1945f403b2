/*
 * A mutable holder for the key id and V2c text that CreateLicence reads from an activation reply.
 */
namespace Providers.Business
{
    internal class LicenceInfo : ILicenceInfo
    {
        public string V2c { get; set; }
        public string KeyId { get; set; }
    }
}
