/*
 * Builds a Clough–O'Rourke trough as a polyline of two or three points, with the maximum
 * settlement at the wall. D only scales that maximum; how far the trough extends depends on He and
 * the soil type.
 */
using KReaBusinessLibrary.Assistants.Tassement;

namespace KReaBusinessLibrary.Services.Assistants.Tassement;

public static class CloughORourkeCalculator
{
    public static SerieTassement Compute(CloughORourkeInput input)
    {
        double distanceInfluence =
            CuvetteTassementHelper.ComputeDistanceInfluence(input.He, input.B, input.Phi);
        double maxValue =
            CuvetteTassementHelper.ComputeTassementMaximal(input.Vw, distanceInfluence, input.C) * CuvetteTassementHelper.MillimetresParMetre;

        var points = new List<PointTassement>
        {
            new(0d, maxValue)
        };

        // With He = 10, sand ends at x = 20 and stiff clay at x = 30. Any other soil type stays
        // flat out to 7.5 and then reaches zero at 20.
        if (input.TypeSol == EnumTypeSolTassement.Sable)
        {
            points.Add(new PointTassement(2d * input.He, 0d));
        }
        else if (input.TypeSol == EnumTypeSolTassement.ArgileRaideATresRaide)
        {
            points.Add(new PointTassement(3d * input.He, 0d));
        }
        else
        {
            points.Add(new PointTassement(0.75d * input.He, maxValue));
            points.Add(new PointTassement(2d * input.He, 0d));
        }

        return new SerieTassement(EnumMethodeTassement.CloughORourke, points);
    }
}
