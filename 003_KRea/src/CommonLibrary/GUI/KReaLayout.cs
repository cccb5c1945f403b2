using DevExpress.XtraLayout;

namespace KRea.Gui.Common.Controls
{
    /// <summary>
    /// Contrôle de mise en pace affichant les contrôles les uns en dessous et aux côtés des autres.
    /// </summary>
    public class KReaLayout : LayoutControl
    {
        public override string ToString()
        {
            // Gives the control name, which the logs and debugging views use to identify it.
            return string.Format("{0}", this.Name);
        }
    }
}
