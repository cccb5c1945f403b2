/*
 * A DevExpress checked list box whose ToString gives only its name.
 */
using DevExpress.XtraEditors;

namespace KRea.Gui.Common.Controls
{
    public class KReaCheckedListBox : CheckedListBoxControl
    {
        public override string ToString()
        {
            return string.Format("{0}", Name);
        }
    }
}
