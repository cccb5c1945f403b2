using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.Hydraulique
{
    /// <summary>
    /// Panel of a 3D water action (hydraulique): the action's values through the plain action panel.
    /// </summary>
    public class HydrauliquePanel3D : ActionDataPanel
    {
        public HydrauliquePanel3D(ActionHydraulique3D action) : base(action)
        {
        }
    }
}
