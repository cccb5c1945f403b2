using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    /// <summary>
    /// Panel of a 3D Boussinesq surcharge: the action's values through the plain action panel.
    /// </summary>
    public class SurchargeBoussinesqPanel3D : ActionDataPanel
    {
        public SurchargeBoussinesqPanel3D(ActionSurchargeBoussinesq3D action) : base(action)
        {
        }
    }
}
