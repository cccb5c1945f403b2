/*
 * Requires each combinable object to expose a readable and writable Famille property.
 */
namespace KReaBusinessLibrary.CasDeCharges
{
    public interface ICombinable
    {
        // Property
        Famille Familly { get; set; }
    }
}
