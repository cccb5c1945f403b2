/*
 * Defines two values, Tirant = 0 and Buton = 1; the other four members are aliases, so they
 * compare equal to these two.
 */
namespace KReaBusinessLibrary.Actions
{
    public partial class ActionAncrageLiaison
    {
        public enum EnumTypeAncrageLiaison
        {
            Tirant = 0,
            Buton = 1,
            // Other names of the two.
            TirantSeul = Tirant,
            Ancrage = Tirant,
            STRUT = Buton,
            LinearStrut = Buton
        }
    }
}
