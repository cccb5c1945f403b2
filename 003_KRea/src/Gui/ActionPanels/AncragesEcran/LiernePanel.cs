using KReaBusinessLibrary.Actions;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel of a 2D waling (lierne): the action's values through the plain action panel.
    /// </summary>
    public class LiernePanel : ActionDataPanel
    {
        public LiernePanel(ActionLierne action) : base(action)
        {
        }
    }
}
