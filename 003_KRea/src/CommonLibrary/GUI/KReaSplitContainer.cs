/*
 * Split container whose ToString returns only its control name.
 */
namespace KRea.CommonLibrary.GUI
{
    using DevExpress.XtraEditors;

    public class KReaSplitContainer : SplitContainerControl
    {
        public override string ToString()
        {
            return string.Format("{0}", base.Name);
        }
    }
}
