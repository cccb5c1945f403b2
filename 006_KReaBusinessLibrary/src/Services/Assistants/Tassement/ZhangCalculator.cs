/*
 * Samples a settlement trough out to 5·He at abscissae from CuvetteTassementHelper. Each value
 * follows t·exp(−t²/k), where t is an offset plus x/He. The offset, k and the scale depend on the
 * cuvette type.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

using System;
using KReaBusinessLibrary.Assistants.Tassement;

public static class ZhangCalculator
{
    public static SerieTassement Compute(ZhangInput input)
    {
        // Unlike Ou, Ymax is not converted here; the 1000 or 500 factors below scale the result
        // instead.
        double tassementMaximal = input.RapportTassement * input.Ymax;
        double extrapolationX = 5 * input.He;

        double[] abscisses = CuvetteTassementHelper.ComputeAbscisses(extrapolationX);

        PointTassement[] points = new PointTassement[abscisses.Length];
        for (int i = 0; i < abscisses.Length; i++)
        {
            double x = abscisses[i];
            double tassement = ComputeTassement(input, tassementMaximal, x);
            points[i] = new PointTassement(x, tassement);
        }

        return new SerieTassement(EnumMethodeTassement.Zhang, points);
    }

    private static double ComputeTassement(ZhangInput input, double tassementMaximal, double x)
    {
        if (input.TypeCuvette == EnumTypeCuvetteTassement.BatiSurFondationsSuperficielles)
        {
            // At x = 0, t is 0.75 and exp(−0.125) is about 0.8825, giving about 735 times
            // tassementMaximal. An He of zero divides by zero.
            return 1000 * tassementMaximal * (0.75 + x / input.He) * Math.Exp(-SolnerexMathHelper.Pow(0.75 + x / input.He, 2) / 4.5) / 0.9;
        }

        if (input.TypeCuvette == EnumTypeCuvetteTassement.Pipeline)
        {
            // Pipelines use the same curve as shallow-foundation buildings with half the scale.
            return 500 * tassementMaximal * (0.75 + x / input.He) * Math.Exp(-SolnerexMathHelper.Pow(0.75 + x / input.He, 2) / 4.5) / 0.9;
        }

        // Deep foundations use 60% of the maximum, and any other type keeps it whole.
        double tassementApplique = input.TypeCuvette == EnumTypeCuvetteTassement.BatiSurFondationsProfondes
            ? 0.6 * tassementMaximal
            : tassementMaximal;

        // These types use offset 0.7, divisor 5.4 and no 0.9 division.
        return 1000 * tassementApplique * (0.7 + x / input.He) * Math.Exp(-SolnerexMathHelper.Pow(0.7 + x / input.He, 2) / 5.4);
    }
}

public readonly record struct ZhangInput(double He, double Ymax, double RapportTassement, EnumTypeCuvetteTassement TypeCuvette);
