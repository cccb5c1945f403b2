/*
 * Read-only wrapper that forwards Niveau, PousseeLimiteImposee and ButeeLimiteImposee to the
 * IPointPressionsImposees it is given, so each read reaches that object at the time it is made.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.Forms.SpiruFormControls
{
    internal class PointPressionsImposeesVm : IPointPressionsImposees
    {
        private readonly IPointPressionsImposees _point;

        public Data Niveau => _point.Niveau;

        public Data PousseeLimiteImposee => _point.PousseeLimiteImposee;

        public Data ButeeLimiteImposee => _point.ButeeLimiteImposee;

        public PointPressionsImposeesVm(IPointPressionsImposees point)
        {
            _point = point;
        }
    }
}
