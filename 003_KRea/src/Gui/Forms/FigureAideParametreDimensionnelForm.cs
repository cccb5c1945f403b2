/*
 * Shows one borderless picture editor, stretched to fill the client area inside a 5-pixel margin
 * and loaded with a help image from resources. The titled constructor runs the designer setup
 * first, then may replace the caption with a localized string.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using KReaBusinessLibrary;

using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;

using KRea.Properties;
namespace KRea.Gui.Forms
{
    public class FigureAideParametreDimensionnelForm : DialogForm
    {
        private KReaPictureEdit pbxAide;
        private IContainer components = null;

        public FigureAideParametreDimensionnelForm() {
            this.InitializeComponent();
        }

        public FigureAideParametreDimensionnelForm(string titleLocalizerKey)
            : this() {
            // An empty key or a missing localizer keeps the placeholder caption set in
            // InitializeComponent.
            if (!string.IsNullOrEmpty(titleLocalizerKey) && Project.Localizer != null) {
                this.Text = Project.Localizer[titleLocalizerKey, KReaBusinessLibrary.Localization.LocalizedGroup.Gui]; ;
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pbxAide = new KReaPictureEdit();
            ((ISupportInitialize)this.pbxAide.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // pbxAide
            // 
            this.pbxAide.EditValue = Resources.FigureAideParametreDimensionnel_ParamA;
            this.pbxAide.Location = new Point(5, 5);
            this.pbxAide.Name = "pbxAide";
            this.pbxAide.Properties.Appearance.BackColor = Color.Transparent;
            this.pbxAide.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAide.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxAide.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAide.Size = new Size(444, 288);
            this.pbxAide.TabIndex = 0;
            // 
            // FigureAideParametreDimensionnelForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(454, 298);
            this.Controls.Add(this.pbxAide);
            this.MaximizeBox = false;
            this.Name = "FigureAideParametreDimensionnelForm";
            this.Text = "Figure d'aide_";
            ((ISupportInitialize)this.pbxAide.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
