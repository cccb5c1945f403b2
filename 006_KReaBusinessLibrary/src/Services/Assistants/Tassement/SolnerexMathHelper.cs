/*
 * Raises a double to an integer power by repeated multiplication for the settlement calculators.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

using System.Runtime.CompilerServices;

public static class SolnerexMathHelper
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double Pow(double value, int exposant)
    {
        double result = 1;
        // An exponent of zero or a negative one skips the loop and returns 1.
        for (int i = 0; i < exposant; i++)
        {
            result *= value;
        }

        return result;
    }
}
