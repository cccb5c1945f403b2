/*
 * Split container whose string form is just the control's Name.
 */
using DevExpress.XtraEditors;

namespace KRea.Gui.Common.Controls;

public class KReaSplitContainer : SplitContainerControl
{
    public override string ToString()
    {
        return $"{Name}";
    }
}
