using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    /// <summary>
    /// Panel of a 3D surface load (charge surfacique): the action's values through the plain action panel.
    /// </summary>
    public class ChargeSurfaciquePanel3D : ActionDataPanel
    {
        public ChargeSurfaciquePanel3D(ChargeSurfacique3D action) : base(action)
        {
        }
    }
}
