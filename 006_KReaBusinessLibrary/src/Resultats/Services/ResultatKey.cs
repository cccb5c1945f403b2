/*
 * Value-equal key made of a screen number plus X and Y coordinates.
 */
namespace KReaBusinessLibrary.Resultats.Services
{
    public readonly record struct ResultatKey(int ScreenNumber, double X, double Y)
    {
    }
}
