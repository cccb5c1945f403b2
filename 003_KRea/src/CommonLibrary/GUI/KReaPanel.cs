/*
 * Panel control that starts with no border and whose ToString returns only its name.
 */
namespace KRea.Gui.Common.Controls
{
    using DevExpress.XtraEditors;

    public class KReaPanel : PanelControl
    {
        public KReaPanel()
        {
            base.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        public override string ToString()
        {
            return string.Format("{0}", base.Name);
        }

    }
}
