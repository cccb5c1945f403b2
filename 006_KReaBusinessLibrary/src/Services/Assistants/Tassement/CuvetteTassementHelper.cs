/*
 * Shared geometry for the Bowles and Clough–O'Rourke troughs: the influence distance D, the
 * maximum settlement c·Vw/D, and evenly spaced abscissas.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

internal static class CuvetteTassementHelper
{
    internal const double MillimetresParMetre = 1000d;
    internal const int NombrePointsCourbe = 100;

    internal static double ComputeDistanceInfluence(double he, double b, double phi)
    {
        // Example with He = 10, B = 4 and φ = 30°: term = 0.5·4·tan 60° ≈ 3.46, so D ≈ 13.46·tan
        // 30° ≈ 7.77. When φ = 0, the whole of B is used and tan 45° = 1.
        double terme = phi == 0d
            ? b
            : 0.5d * b * Math.Tan(Tools.DegreesToRadians(45d + phi / 2d));
        return (he + terme) * Math.Tan(Tools.DegreesToRadians(45d - phi / 2d));
    }

    internal static double ComputeTassementMaximal(double vw, double distanceInfluence, double c)
    {
        return c * vw / distanceInfluence;
    }

    internal static double[] ComputeAbscisses(double abscisseMax)
    {
        var abscisses = new double[NombrePointsCourbe];
        // 99 steps span the 100 points, e.g. abscisseMax = 9.9 gives a step of 0.1.
        double pas = abscisseMax / (NombrePointsCourbe - 1);

        for (int i = 0; i < NombrePointsCourbe; i++)
        {
            abscisses[i] = pas * i;
        }

        // Garantit que la fin de la cuvette tombe exactement sur la distance d'influence,
        // sans accumulation d'erreur d'arrondi.
        abscisses[NombrePointsCourbe - 1] = abscisseMax;

        return abscisses;
    }
}
