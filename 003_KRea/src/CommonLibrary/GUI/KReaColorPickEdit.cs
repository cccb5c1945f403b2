/*
 * Sets up a DevExpress color picker as a small borderless swatch button that cannot take focus. It
 * offers only its basic palette, with the system, web and custom color lists and the full color
 * dialog turned off, and it starts hidden.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace KRea.CommonLibrary.GUI
{
    /// <summary>
    /// Classe représentant un bouton pour palette de couleurs
    /// </summary>
    public class KReaColorPickEdit : ColorPickEdit
    {
        public KReaColorPickEdit()
        {
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Properties.AllowFocused = false;
            this.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5), "", -1, true, false, false, (DevExpress.XtraEditors.ImageLocation)2, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None))});
            this.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Properties.ShowSystemColors = false;
            this.Properties.ShowWebColors = false;
            this.Properties.ShowColorDialog = false;
            this.Properties.ShowCustomColors = false;
            this.Size = new System.Drawing.Size(30, 20);
            // Starts hidden, so whatever places the control must set Visible to show it.
            this.Visible = false;
        }

        public override string ToString()
        {
            // Returns the control's Name, so lists or debug views that show this object display
            // that name rather than the type.
            return String.Format("{0}", this.Name);
        }    

    }
}
