/*
 * The licence kind. GetLocalLicences chooses Trial only for some keys that have exactly two
 * features.
 */
namespace Providers.Business
{
    public enum LicenceTypeEnum
    {
        Full,
        Trial
    }
}
