/*
 * A DevExpress checked list box whose only addition is a ToString that returns its name.
 */
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using System.Windows.Forms;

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
