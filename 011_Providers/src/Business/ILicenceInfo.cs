/*
 * Pairs a key id with the V2c text that an online activation returns.
 */
namespace Providers.Business
{
    internal interface ILicenceInfo
    {
        string V2c { get; set; }
        string KeyId { get; set; }

    }
}
