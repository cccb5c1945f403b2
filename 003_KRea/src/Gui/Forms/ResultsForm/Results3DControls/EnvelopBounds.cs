/*
 * An immutable value that groups three SeriesBounds set once by the constructor, exposed as
 * DepMinMax, MomMinMax and TranchantMinMax.
 */
using KRea.ChartTools;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    public readonly struct EnvelopBounds
    {
        public EnvelopBounds(SeriesBounds depMinMax, SeriesBounds momMinMax, SeriesBounds tranchantMinMax)
        {
            DepMinMax = depMinMax;
            MomMinMax = momMinMax;
            TranchantMinMax = tranchantMinMax;
        }

        public SeriesBounds DepMinMax { get; }
        public SeriesBounds MomMinMax { get; }
        public SeriesBounds TranchantMinMax { get; }
    }
}
