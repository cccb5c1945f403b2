namespace KRea.Gui.ActionPanels.Travaux
{
    partial class Excavation3DPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbxCoteExcavation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtChoixEcran = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbListEcrans = new KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit();
            this.ctlCoteExcavationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxGeometrieExcavation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtGeometrieZh = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).BeginInit();
            this.gbxCoteExcavation.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListEcrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).BeginInit();
            this.gbxGeometrieExcavation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ExcavationInt;
            this.pbxAction.Location = new System.Drawing.Point(307, 3);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
            this.ctlScrollAction.Controls.Add(this.gbxGeometrieExcavation);
            this.ctlScrollAction.Location = new System.Drawing.Point(2, 29);
            this.ctlScrollAction.Margin = new System.Windows.Forms.Padding(2);
            this.ctlScrollAction.Size = new System.Drawing.Size(642, 752);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxGeometrieExcavation, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // gbxCoteExcavation
            // 
            this.gbxCoteExcavation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCoteExcavation.Controls.Add(this.tableLayoutPanel2);
            this.gbxCoteExcavation.IsLocalized = true;
            this.gbxCoteExcavation.Location = new System.Drawing.Point(0, 3);
            this.gbxCoteExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxCoteExcavation.Name = "gbxCoteExcavation";
            this.gbxCoteExcavation.Size = new System.Drawing.Size(300, 97);
            this.gbxCoteExcavation.TabIndex = 0;
            this.gbxCoteExcavation.Text = "Cote de l'excavation_";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ctlCoteExcavationRadio, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 26);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(298, 67);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 61F));
            this.tableLayoutPanel6.Controls.Add(this.txtChoixEcran, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.cmbListEcrans, 1, 0);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 37);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(293, 27);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // txtChoixEcran
            // 
            this.txtChoixEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtChoixEcran.Appearance.Options.UseForeColor = true;
            this.txtChoixEcran.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
            this.txtChoixEcran.IsLocalized = true;
            this.txtChoixEcran.IsPerSystemUnitData = false;
            this.txtChoixEcran.Location = new System.Drawing.Point(3, 3);
            this.txtChoixEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChoixEcran.Name = "txtChoixEcran";
            this.txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            this.txtChoixEcran.Size = new System.Drawing.Size(75, 16);
            this.txtChoixEcran.TabIndex = 4;
            this.txtChoixEcran.Text = "ChoixEcran_";
            // 
            // cmbListEcrans
            // 
            this.cmbListEcrans.Location = new System.Drawing.Point(117, 3);
            this.cmbListEcrans.Name = "cmbListEcrans";
            this.cmbListEcrans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbListEcrans.Size = new System.Drawing.Size(164, 22);
            this.cmbListEcrans.TabIndex = 1;
            // 
            // ctlCoteExcavationRadio
            // 
            this.ctlCoteExcavationRadio.IsControlLoading = false;
            this.ctlCoteExcavationRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteExcavationRadio.Location = new System.Drawing.Point(3, 4);
            this.ctlCoteExcavationRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ctlCoteExcavationRadio.Name = "ctlCoteExcavationRadio";
            this.ctlCoteExcavationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteExcavationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteExcavationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteExcavationRadio.Properties.Columns = 2;
            this.ctlCoteExcavationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Interieur_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Exterieur_")});
            this.ctlCoteExcavationRadio.SelectedItem = null;
            this.ctlCoteExcavationRadio.Size = new System.Drawing.Size(289, 26);
            this.ctlCoteExcavationRadio.TabIndex = 0;
            // 
            // gbxGeometrieExcavation
            // 
            this.gbxGeometrieExcavation.Controls.Add(this.txtGeometrieZh);
            this.gbxGeometrieExcavation.IsLocalized = true;
            this.gbxGeometrieExcavation.Location = new System.Drawing.Point(1, 99);
            this.gbxGeometrieExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxGeometrieExcavation.Name = "gbxGeometrieExcavation";
            this.gbxGeometrieExcavation.Size = new System.Drawing.Size(300, 57);
            this.gbxGeometrieExcavation.TabIndex = 1;
            this.gbxGeometrieExcavation.Text = "Geometrie de l'exacavation_";
            // 
            // txtGeometrieZh
            // 
            this.txtGeometrieZh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGeometrieZh.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGeometrieZh.IsKeyUpManaged = false;
            this.txtGeometrieZh.IsLocalized = true;
            this.txtGeometrieZh.IsReadOnly = false;
            this.txtGeometrieZh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtGeometrieZh.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelText = "zh_";
            this.txtGeometrieZh.LabelUnitWidth = 90;
            this.txtGeometrieZh.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelWidth = 55;
            this.txtGeometrieZh.Location = new System.Drawing.Point(5, 26);
            this.txtGeometrieZh.Margin = new System.Windows.Forms.Padding(2);
            this.txtGeometrieZh.Name = "txtGeometrieZh";
            this.txtGeometrieZh.SharedLocalizedString = "";
            this.txtGeometrieZh.Size = new System.Drawing.Size(291, 26);
            this.txtGeometrieZh.TabIndex = 0;
            this.txtGeometrieZh.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtGeometrieZh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtGeometrieZh.TextBoxWidth = 80;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gbxCoteExcavation, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(300, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 100);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // Excavation3DPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Excavation3DPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).EndInit();
            this.gbxCoteExcavation.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListEcrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).EndInit();
            this.gbxGeometrieExcavation.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private KRea.Gui.Common.Controls.KReaGroupBox gbxCoteExcavation;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxGeometrieExcavation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlCoteExcavationRadio;
        private KRea.Gui.Common.Controls.KReaLabelValue txtGeometrieZh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private KRea.Gui.Common.Controls.KReaLabel txtChoixEcran;
        private KRea.Gui.Common.Controls.KReaCheckedComboBoxEdit cmbListEcrans;
    }
}
