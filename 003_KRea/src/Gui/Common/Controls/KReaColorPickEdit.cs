/*
 * A borderless, unfocusable DevExpress color picker, 30 by 20 pixels, with a transparent
 * background, centred color and an added ellipsis button. System, web and custom colors and the
 * color dialog are all turned off. It starts hidden, and its ToString gives only its name.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.Common.Controls
{
    public class KReaColorPickEdit : ColorPickEdit
    {
        public KReaColorPickEdit() : base()
        {
            this.Margin = new Padding(0);
            this.Properties.AllowFocused = false;
            this.Properties.Appearance.BackColor = Color.Transparent;
            this.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.None)) });
            this.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Properties.ShowSystemColors = false;
            this.Properties.ShowWebColors = false;
            this.Properties.ShowColorDialog = false;
            this.Properties.ShowCustomColors = false;
            this.Size = new Size(30, 20);
            // Hidden at construction; the control shows only once Visible is set to true.
            Visible = false;
        }

        public override string ToString()
        {
            return string.Format("{0}", Name);
        }


    }
}
