using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel of a 3D slab (dalle): the action's values through the plain action panel.
    /// </summary>
    public class DallePanel3D : ActionDataPanel
    {
        public DallePanel3D(ActionDalle3D action) : base(action)
        {
        }
    }
}
