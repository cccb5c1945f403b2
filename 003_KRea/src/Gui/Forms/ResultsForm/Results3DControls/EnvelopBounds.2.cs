/*
 * Groups three SeriesBounds values into one readonly struct, set once through its primary
 * constructor and never changed afterwards.
 */
using KRea.ChartTools;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

public readonly struct EnvelopBounds(SeriesBounds depMinMax, SeriesBounds momMinMax, SeriesBounds tranchantMinMax)
{
    public SeriesBounds DepMinMax { get; } = depMinMax;
    public SeriesBounds MomMinMax { get; } = momMinMax;
    public SeriesBounds TranchantMinMax { get; } = tranchantMinMax;
}
