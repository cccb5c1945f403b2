using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel of a 3D waling (lierne): the action's values through the plain action panel.
    /// </summary>
    public class LiernePanel3D : ActionDataPanel
    {
        public LiernePanel3D(ActionLierne3D action) : base(action)
        {
        }
    }
}
