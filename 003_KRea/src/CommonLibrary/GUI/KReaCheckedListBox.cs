using DevExpress.XtraEditors;

namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// Liste de valeur avec sélection multiple
    /// </summary>
    public class KReaCheckedListBox : CheckedListBoxControl
    {
        public override string ToString()
        {
            // Gives the control name, which the logs use to identify it.
            return string.Format("{0}", this.Name);
        }
    }
}
