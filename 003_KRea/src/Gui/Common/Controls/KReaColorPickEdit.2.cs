/*
 * A compact DevExpress color picker: 30 by 20, hidden at first, with no border, focus or margin, a
 * transparent background and one centered combo button. It offers no system, web or custom colors
 * and no color dialog.
 */
using DevExpress.Drawing;
using DevExpress.Utils;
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
            this.Properties.BorderStyle = BorderStyles.NoBorder;
            this.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None)) });
            this.Properties.ColorAlignment = HorzAlignment.Center;
            this.Properties.ShowSystemColors = false;
            this.Properties.ShowWebColors = false;
            this.Properties.ShowColorDialog = false;
            this.Properties.ShowCustomColors = false;
            this.Size = new System.Drawing.Size(30, 20);
            // The picker is created hidden, so its host must set Visible to show it.
            this.Visible = false;

        }

        public override string ToString()
        {
            return string.Format("{0}", Name);
        }
    }
}
