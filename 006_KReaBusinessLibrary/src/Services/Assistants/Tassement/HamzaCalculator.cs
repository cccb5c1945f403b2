/*
 * Builds a settlement profile from a fifth-degree polynomial and samples it at abscissae that
 * CuvetteTassementHelper derives from a width x1max. Compute turns Ymax into a peak value s1max
 * and Vw into a width parameter i1, and derives x1max from i1. ComputeCoefficients then produces
 * six coefficients from these values. EvaluePolynome reads the coefficients with the highest power
 * first, so both methods must keep the same order.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

using System;
using System.Runtime.CompilerServices;
using KReaBusinessLibrary.Assistants.Tassement;

public static class HamzaCalculator
{
    public static SerieTassement Compute(HamzaInput input)
    {
        // s1max is Ymax divided by 1.4; for example, Ymax 14 gives s1max 10.
        double s1max = input.Ymax / 1.4;
        // i1 grows with Vw and shrinks with s1max. With s1max 10 and Vw 28.12, 0.75·28.12 / 21.09
        // gives i1 = 1. An s1max of zero divides by zero.
        double i1 = (0.75 * input.Vw / (2.109 * s1max));
        // x1max is i1·(1 + √(2π)), about 3.507·i1, so i1 = 1 gives about 3.507.
        double x1max = i1 * (1 + Math.Sqrt(2 * Math.PI));

        // Entry 0 multiplies x^5 and entry 5 is the constant term.
        double[] coefficients = ComputeCoefficients(s1max, i1, x1max);
        double[] abscisses = CuvetteTassementHelper.ComputeAbscisses(x1max);

        PointTassement[] points = new PointTassement[abscisses.Length];
        for (int i = 0; i < abscisses.Length; i++)
        {
            // Each point pairs an abscissa with the polynomial's value there, in the helper's
            // order.
            points[i] = new PointTassement(abscisses[i], EvaluePolynome(coefficients, abscisses[i]));
        }

        return new SerieTassement(EnumMethodeTassement.Hamza, points);
    }

    /// <summary>
    /// Every coefficient except the constant is divided by a product containing i1 and x1max, so a
    /// zero i1 (and therefore a zero x1max) divides by zero.
    /// </summary>
    private static double[] ComputeCoefficients(double s1max, double i1, double x1max)
    {
        double denominator = (64 * SolnerexMathHelper.Pow(i1, 5) - 256 * SolnerexMathHelper.Pow(i1, 4) * x1max
            + 400 * SolnerexMathHelper.Pow(i1, 3) * SolnerexMathHelper.Pow(x1max, 2)
            - 304 * SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 3)
            + 112 * i1 * SolnerexMathHelper.Pow(x1max, 4)
            - 16 * SolnerexMathHelper.Pow(x1max, 5));

        // Shared denominator for the x^5, x^4 and x^2 coefficients.
        double sharedDenominator = SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 2) * denominator;

        // The x^3 coefficient divides by i1·x1max²·denominator and the x coefficient by
        // i1·x1max·denominator instead of the shared value. The constant needs no division.
        return
        [
            s1max * (-19392 * SolnerexMathHelper.Pow(i1, 4) + 77568 * SolnerexMathHelper.Pow(i1, 3) * x1max
                + 11648 * SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 2)
                - 50432 * i1 * SolnerexMathHelper.Pow(x1max, 3)
                + 12608 * SolnerexMathHelper.Pow(x1max, 4)) / sharedDenominator,

            s1max * (77568 * SolnerexMathHelper.Pow(i1, 5) - 271488 * SolnerexMathHelper.Pow(i1, 4) * x1max
                - 128032 * SolnerexMathHelper.Pow(i1, 3) * SolnerexMathHelper.Pow(x1max, 2)
                + 149344 * SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 3)
                + 31520 * i1 * SolnerexMathHelper.Pow(x1max, 4)
                - 18912 * SolnerexMathHelper.Pow(x1max, 5)) / sharedDenominator,

            s1max * (-96960 * SolnerexMathHelper.Pow(i1, 5) + 232704 * SolnerexMathHelper.Pow(i1, 4) * x1max
                + 384000 * SolnerexMathHelper.Pow(i1, 3) * SolnerexMathHelper.Pow(x1max, 2)
                - 42624 * SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 3)
                - 264768 * i1 * SolnerexMathHelper.Pow(x1max, 4)
                + 75648 * SolnerexMathHelper.Pow(x1max, 5)) / (i1 * SolnerexMathHelper.Pow(x1max, 2) * denominator),

            s1max * (38784 * SolnerexMathHelper.Pow(i1, 7) + 38784 * SolnerexMathHelper.Pow(i1, 6) * x1max
                - 455712 * SolnerexMathHelper.Pow(i1, 5) * SolnerexMathHelper.Pow(x1max, 2)
                - 60192 * SolnerexMathHelper.Pow(i1, 4) * SolnerexMathHelper.Pow(x1max, 3)
                + 226944 * SolnerexMathHelper.Pow(i1, 3) * SolnerexMathHelper.Pow(x1max, 4)
                + 25216 * SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 5)
                - 44128 * i1 * SolnerexMathHelper.Pow(x1max, 6)
                + 6304 * SolnerexMathHelper.Pow(x1max, 7)) / sharedDenominator,

            s1max * (-77568 * SolnerexMathHelper.Pow(i1, 6) + 213312 * SolnerexMathHelper.Pow(i1, 5) * x1max
                - 96960 * SolnerexMathHelper.Pow(i1, 4) * SolnerexMathHelper.Pow(x1max, 2)
                + 151296 * SolnerexMathHelper.Pow(i1, 3) * SolnerexMathHelper.Pow(x1max, 3)
                - 201728 * SolnerexMathHelper.Pow(i1, 2) * SolnerexMathHelper.Pow(x1max, 4)
                + 88256 * i1 * SolnerexMathHelper.Pow(x1max, 5)
                - 12608 * SolnerexMathHelper.Pow(x1max, 6)) / (i1 * x1max * denominator),

            606 * s1max
        ];
    }

    /// <summary>
    /// Needs at least six coefficients and sums each one times its power of x, from x^5 down to
    /// x^0.
    /// </summary>
    private static double EvaluePolynome(double[] coefficients, double x)
    {
        return coefficients[0] * SolnerexMathHelper.Pow(x, 5)
            + coefficients[1] * SolnerexMathHelper.Pow(x, 4)
            + coefficients[2] * SolnerexMathHelper.Pow(x, 3)
            + coefficients[3] * SolnerexMathHelper.Pow(x, 2)
            + coefficients[4] * x
            + coefficients[5];
    }
}

/// <summary>
/// Compute turns Ymax into s1max and Vw into i1.
/// </summary>
public readonly record struct HamzaInput(double Ymax, double Vw);
