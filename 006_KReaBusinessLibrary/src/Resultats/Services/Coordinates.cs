/*
 * Immutable pair of X and Y doubles whose equality compares both values.
 */
namespace KReaBusinessLibrary.Resultats.Services {
    public readonly record struct Coordinates(double X,double Y)
    {
    }
}
