/*
 * Picture control set up as a transparent, borderless image that cannot take focus. Its ToString
 * returns only its control name.
 */
namespace KRea.Gui.Common.Controls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System.Drawing;

    public class KReaPictureEdit : PictureEdit
    {
        public KReaPictureEdit()
        {
            base.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyles.NoBorder;
            base.Properties.AllowFocused = false;
        }

        public override string ToString()
        {
            return string.Format("{0}", base.Name);
        }
    }
}
