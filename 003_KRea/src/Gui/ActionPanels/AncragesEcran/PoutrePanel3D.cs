using KReaBusinessLibrary.Actions.Actions3D;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel of a 3D beam (poutre): the action's values through the plain action panel.
    /// </summary>
    public class PoutrePanel3D : ActionDataPanel
    {
        public PoutrePanel3D(ActionPoutre3D action) : base(action)
        {
        }
    }
}
