namespace KRea.MainLibrary.GUI
{
    partial class ExcavationEauPanel
    {
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCoteExcavation;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxGeometrieExcavation;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlCoteExcavationRadio;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtGeometrieZh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxGeometrieTalusRisberme;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtZTete;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlTalusRisberme;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkTalusRisberme;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtB;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtA;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtAE;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gbxCoteExcavation = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlCoteExcavationRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxGeometrieExcavation = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.chkTalusRisberme = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.txtGeometrieZh = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxGeometrieTalusRisberme = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtAE = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtB = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtA = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.ctlTalusRisberme = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.txtZTete = new KRea.CommonLibrary.GUI.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).BeginInit();
            this.gbxCoteExcavation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).BeginInit();
            this.gbxGeometrieExcavation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTalusRisberme.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieTalusRisberme)).BeginInit();
            this.gbxGeometrieTalusRisberme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTalusRisberme.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pbxAction.EditValue = KRea.Properties.Resources.Action_ExcavationInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(4);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
            this.ctlScrollAction.Margin = new System.Windows.Forms.Padding(2);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // gbxCoteExcavation
            // 
            this.gbxCoteExcavation.Controls.Add(this.ctlCoteExcavationRadio);
            this.gbxCoteExcavation.IsLocalized = true;
            this.gbxCoteExcavation.Location = new System.Drawing.Point(0, 3);
            this.gbxCoteExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gbxCoteExcavation.Name = "gbxCoteExcavation";
            this.gbxCoteExcavation.Size = new System.Drawing.Size(257, 46);
            this.gbxCoteExcavation.TabIndex = 0;
            this.gbxCoteExcavation.Text = "Cote de l'excavation_";
            // 
            // ctlCoteExcavationRadio
            // 
            this.ctlCoteExcavationRadio.IsControlLoading = false;
            this.ctlCoteExcavationRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteExcavationRadio.Location = new System.Drawing.Point(4, 20);
            this.ctlCoteExcavationRadio.Name = "ctlCoteExcavationRadio";
            this.ctlCoteExcavationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteExcavationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteExcavationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteExcavationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteExcavationRadio.SelectedItem = null;
            this.ctlCoteExcavationRadio.Size = new System.Drawing.Size(248, 23);
            this.ctlCoteExcavationRadio.TabIndex = 0;
            // 
            // gbxGeometrieExcavation
            // 
            this.gbxGeometrieExcavation.Controls.Add(this.chkTalusRisberme);
            this.gbxGeometrieExcavation.Controls.Add(this.txtGeometrieZh);
            this.gbxGeometrieExcavation.IsLocalized = true;
            this.gbxGeometrieExcavation.Location = new System.Drawing.Point(0, 55);
            this.gbxGeometrieExcavation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gbxGeometrieExcavation.Name = "gbxGeometrieExcavation";
            this.gbxGeometrieExcavation.Size = new System.Drawing.Size(257, 87);
            this.gbxGeometrieExcavation.TabIndex = 1;
            this.gbxGeometrieExcavation.Text = "Geometrie de l'exacavation_";
            // 
            // chkTalusRisberme
            // 
            this.chkTalusRisberme.Location = new System.Drawing.Point(5, 59);
            this.chkTalusRisberme.Name = "chkTalusRisberme";
            this.chkTalusRisberme.Properties.Caption = "Définir un talus ou une risberme_";
            this.chkTalusRisberme.Size = new System.Drawing.Size(268, 19);
            this.chkTalusRisberme.TabIndex = 7;
            // 
            // txtGeometrieZh
            // 
            this.txtGeometrieZh.AutoSize = true;
            this.txtGeometrieZh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGeometrieZh.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGeometrieZh.IsKeyUpManaged = false;
            this.txtGeometrieZh.IsLocalized = true;
            this.txtGeometrieZh.IsReadOnly = false;
            this.txtGeometrieZh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtGeometrieZh.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelText = "zh_";
            this.txtGeometrieZh.LabelUnitWidth = 55;
            this.txtGeometrieZh.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtGeometrieZh.LabelWidth = 40;
            this.txtGeometrieZh.Location = new System.Drawing.Point(4, 23);
            this.txtGeometrieZh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtGeometrieZh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtGeometrieZh.Name = "txtGeometrieZh";
            this.txtGeometrieZh.Size = new System.Drawing.Size(206, 55);
            this.txtGeometrieZh.TabIndex = 0;
            this.txtGeometrieZh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtGeometrieZh.TextBoxWidth = 93;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gbxGeometrieTalusRisberme, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gbxCoteExcavation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxGeometrieExcavation, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 16);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(257, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(257, 313);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // gbxGeometrieTalusRisberme
            // 
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtAE);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtB);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtA);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.ctlTalusRisberme);
            this.gbxGeometrieTalusRisberme.Controls.Add(this.txtZTete);
            this.gbxGeometrieTalusRisberme.IsLocalized = true;
            this.gbxGeometrieTalusRisberme.Location = new System.Drawing.Point(0, 148);
            this.gbxGeometrieTalusRisberme.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gbxGeometrieTalusRisberme.Name = "gbxGeometrieTalusRisberme";
            this.gbxGeometrieTalusRisberme.Size = new System.Drawing.Size(257, 162);
            this.gbxGeometrieTalusRisberme.TabIndex = 5;
            this.gbxGeometrieTalusRisberme.Text = "Geometrie Talus / Risberme_";
            // 
            // txtAE
            // 
            this.txtAE.AutoSize = true;
            this.txtAE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAE.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAE.IsKeyUpManaged = false;
            this.txtAE.IsLocalized = true;
            this.txtAE.IsReadOnly = false;
            this.txtAE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAE.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAE.LabelText = "αe_";
            this.txtAE.LabelUnitWidth = 55;
            this.txtAE.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAE.LabelWidth = 40;
            this.txtAE.Location = new System.Drawing.Point(5, 123);
            this.txtAE.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAE.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAE.Name = "txtAE";
            this.txtAE.Size = new System.Drawing.Size(206, 20);
            this.txtAE.TabIndex = 7;
            this.txtAE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAE.TextBoxWidth = 93;
            // 
            // txtB
            // 
            this.txtB.AutoSize = true;
            this.txtB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtB.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtB.IsKeyUpManaged = false;
            this.txtB.IsLocalized = true;
            this.txtB.IsReadOnly = false;
            this.txtB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtB.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtB.LabelText = "b_";
            this.txtB.LabelUnitWidth = 55;
            this.txtB.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtB.LabelWidth = 40;
            this.txtB.Location = new System.Drawing.Point(5, 98);
            this.txtB.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtB.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtB.Name = "txtB";
            this.txtB.Size = new System.Drawing.Size(206, 55);
            this.txtB.TabIndex = 8;
            this.txtB.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtB.TextBoxWidth = 93;
            // 
            // txtA
            // 
            this.txtA.AutoSize = true;
            this.txtA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtA.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtA.IsKeyUpManaged = false;
            this.txtA.IsLocalized = true;
            this.txtA.IsReadOnly = false;
            this.txtA.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtA.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtA.LabelText = "a_";
            this.txtA.LabelUnitWidth = 55;
            this.txtA.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtA.LabelWidth = 40;
            this.txtA.Location = new System.Drawing.Point(5, 74);
            this.txtA.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtA.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(206, 55);
            this.txtA.TabIndex = 7;
            this.txtA.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtA.TextBoxWidth = 93;
            // 
            // ctlTalusRisberme
            // 
            this.ctlTalusRisberme.IsControlLoading = false;
            this.ctlTalusRisberme.IsNotifyValueChangedControl = true;
            this.ctlTalusRisberme.Location = new System.Drawing.Point(5, 24);
            this.ctlTalusRisberme.Name = "ctlTalusRisberme";
            this.ctlTalusRisberme.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlTalusRisberme.Properties.Appearance.Options.UseBackColor = true;
            this.ctlTalusRisberme.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTalusRisberme.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Talus_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Risberme_")});
            this.ctlTalusRisberme.SelectedItem = null;
            this.ctlTalusRisberme.Size = new System.Drawing.Size(268, 23);
            this.ctlTalusRisberme.TabIndex = 1;
            // 
            // txtZTete
            // 
            this.txtZTete.AutoSize = true;
            this.txtZTete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZTete.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZTete.IsKeyUpManaged = false;
            this.txtZTete.IsLocalized = true;
            this.txtZTete.IsReadOnly = false;
            this.txtZTete.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtZTete.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtZTete.LabelText = "zt_";
            this.txtZTete.LabelUnitWidth = 55;
            this.txtZTete.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtZTete.LabelWidth = 40;
            this.txtZTete.Location = new System.Drawing.Point(5, 52);
            this.txtZTete.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtZTete.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZTete.Name = "txtZTete";
            this.txtZTete.Size = new System.Drawing.Size(206, 55);
            this.txtZTete.TabIndex = 0;
            this.txtZTete.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZTete.TextBoxWidth = 93;
            // 
            // ExcavationEauPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ExcavationEauPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoteExcavation)).EndInit();
            this.gbxCoteExcavation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteExcavationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieExcavation)).EndInit();
            this.gbxGeometrieExcavation.ResumeLayout(false);
            this.gbxGeometrieExcavation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTalusRisberme.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieTalusRisberme)).EndInit();
            this.gbxGeometrieTalusRisberme.ResumeLayout(false);
            this.gbxGeometrieTalusRisberme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTalusRisberme.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
