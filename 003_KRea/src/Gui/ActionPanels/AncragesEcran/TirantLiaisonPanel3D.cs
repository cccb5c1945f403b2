using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel of a 3D tie rod between two walls (tirant de liaison): the action's values through the plain action panel.
    /// </summary>
    public class TirantLiaisonPanel3D : ActionDataPanel
    {
        public TirantLiaisonPanel3D(ActionTirantLiaison3D action) : base(action)
        {
        }
    }
}
