using KReaBusinessLibrary.Actions;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel of a 2D anchor (tirant): the action's values through the plain action panel.
    /// </summary>
    public class TirantPanel : ActionDataPanel
    {
        public TirantPanel(ActionTirant action) : base(action)
        {
        }
    }
}
