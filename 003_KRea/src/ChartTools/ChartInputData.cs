/*
 * Holds the ResultatsELS and ResultatsELU result sets for charting, and checks whether the sets
 * required for drawing contain any lines.
 */
using KReaBusinessLibrary.Resultats;

namespace KRea.ChartTools;

public class ChartInputData
{
    /// <summary>
    /// When eLU is true, both sets must be non-null and non-empty; otherwise only ResultatsELS is
    /// checked, and ResultatsELU may be null.
    /// </summary>
    internal bool HasResults(bool eLU)
    {
        if (eLU)
        {
            return ResultatsELS is not null && ResultatsELS.LignesResultats.Count > 0 &&
                   ResultatsELU is not null && ResultatsELU.LignesResultats.Count > 0;
        }
        else
        {
            return ResultatsELS is not null && ResultatsELS.LignesResultats.Count > 0;
        }
    }

    internal ResultatsELS? ResultatsELS { get; set; }
    internal ResultatsELU? ResultatsELU { get; set; }
}
