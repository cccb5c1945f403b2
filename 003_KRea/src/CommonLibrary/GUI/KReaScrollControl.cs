using DevExpress.XtraEditors;

namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// Contrôle scrollable contenant d'autres contrôles
    /// </summary>
    public class KReaScrollControl : XtraScrollableControl
    {
        public override string ToString()
        {
            // Gives the control name, which the logs use to identify it.
            return string.Format("{0}", this.Name);
        }
    }
}
