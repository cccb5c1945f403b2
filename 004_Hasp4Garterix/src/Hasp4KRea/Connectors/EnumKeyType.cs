/*
 * Kind of key a session runs on, which SessionInfo sets from the key's capabilities.
 */
namespace Hasp4KRea.Connectors
{
    public enum EnumKeyType
    {
        Usb,
        SoftKey
    }
}
