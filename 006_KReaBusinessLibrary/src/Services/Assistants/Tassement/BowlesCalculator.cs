/*
 * Builds the Bowles settlement trough as 100 points from the wall (x = 0) out to the influence
 * distance D. The curve is a parabola that falls from the maximum settlement at the wall to zero
 * at D.
 */
using KReaBusinessLibrary.Assistants.Tassement;

namespace KReaBusinessLibrary.Services.Assistants.Tassement;

public static class BowlesCalculator
{
    public static SerieTassement Compute(BowlesInput input)
    {
        double distanceInfluence =
            CuvetteTassementHelper.ComputeDistanceInfluence(input.He, input.B, input.Phi);
        double maxValue = CuvetteTassementHelper.ComputeTassementMaximal(input.Vw, distanceInfluence, input.C);
        double[] abscisses = CuvetteTassementHelper.ComputeAbscisses(distanceInfluence);

        var points = new PointTassement[abscisses.Length];
        for (int i = 0; i < abscisses.Length; i++)
        {
            double ratio = (distanceInfluence - abscisses[i]) / distanceInfluence;
            // Settlement = smax × 1000 × ((D − x)/D)², so at x = D/2 it is a quarter of the
            // maximum.
            points[i] = new PointTassement(abscisses[i], maxValue * CuvetteTassementHelper.MillimetresParMetre * ratio * ratio);
        }

        return new SerieTassement(EnumMethodeTassement.Bowles, points);
    }
}
