/*
 * Builds a piecewise-linear settlement profile of three or four points from a maximal settlement
 * and an influence distance x2, and the profile always ends at zero at 2·x2.
 */
namespace KReaBusinessLibrary.Services.Assistants.Tassement;

using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Assistants.Tassement;

public static class OuCalculator
{
    /// <summary>
    /// When the substratum depth is unknown, this value stands in for Hg, so the 2·He limit applies
    /// unless He exceeds 500.
    /// </summary>
    private const double HgSubstratumInconnu = 1000;

    public static SerieTassement Compute(OuInput input)
    {
        // The product Ymax × ratio is converted to millimetres with the helper's factor.
        double tassementMaximal = input.Ymax * input.RapportTassement * CuvetteTassementHelper.MillimetresParMetre;

        double hgApplique = input.ProfondeurSubstratumConnue ? input.Hg : HgSubstratumInconnu;
        // Worked example: He 10 and a known Hg of 15 give x2 = min(20, 15) = 15.
        double x2 = Math.Min(2 * input.He, hgApplique);

        if (input.PresenceCoucheArgileMolle)
        {
            // A soft clay layer can only widen x2; with Hf 25 and B 18, x2 becomes max(15, 18) =
            // 18.
            x2 = Math.Max(x2, Math.Min(input.Hf, input.B));
        }

        var points = new List<PointTassement>();

        // Cantilever walls (EcranConsole) give a peak at the wall; otherwise the peak sits at x2 /
        // 3 with half of it at the wall.
        if (input.ConditionsAppui == EnumConditionsAppuiTassement.EcranConsole)
        {
            points.Add(new PointTassement(0, tassementMaximal));
            points.Add(new PointTassement(x2, tassementMaximal / 6));
            points.Add(new PointTassement(2 * x2, 0));
        }
        else
        {
            points.Add(new PointTassement(0, tassementMaximal * 0.5));
            points.Add(new PointTassement(x2 / 3, tassementMaximal));
            points.Add(new PointTassement(x2, tassementMaximal / 6));
            points.Add(new PointTassement(2 * x2, 0));
        }

        return new SerieTassement(EnumMethodeTassement.Ou, points);
    }
}

public readonly record struct OuInput(
    double He, double B, double Ymax, double RapportTassement,
    bool ProfondeurSubstratumConnue, double Hg,
    bool PresenceCoucheArgileMolle, double Hf,
    EnumConditionsAppuiTassement ConditionsAppui);
