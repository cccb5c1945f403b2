using KRea.Gui.Forms;

namespace KRea.Gui.Common.Panels
{
    public partial class ActionPanel
    {
        /// <summary>
        /// After a panel saved into its action: marks the actions in error and redraws the wall.
        /// </summary>
        partial void RefreshMainForm()
        {
            MainForm.Instance?.UpdateMainFormFromErrors();
            MainForm.Instance?.UpdateDrawingPanel();
        }
    }
}
