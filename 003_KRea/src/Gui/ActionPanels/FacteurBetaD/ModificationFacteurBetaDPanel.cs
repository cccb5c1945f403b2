using KReaBusinessLibrary.Actions;

namespace KRea.Gui.ActionPanels.FacteurBetaD
{
    /// <summary>
    /// Panel of a change of the beta-D factor (facteur bêta D): the action's values through the plain action panel.
    /// </summary>
    public class ModificationFacteurBetaDPanel : ActionDataPanel
    {
        public ModificationFacteurBetaDPanel(ActionModificationFacteurBetaD action) : base(action)
        {
        }
    }
}
