namespace KRea.MainLibrary.GUI
{
    partial class AssistantSpiruForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbxOptionsCalcul = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbTypePression = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.kReaLabel1 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtPrecisionGeometrie = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbMethodeCalcul = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblMethodeTalusRisberme = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtNbIterMax = new KRea.CommonLibrary.GUI.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).BeginInit();
            this.gbxOptionsCalcul.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypePression.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeCalcul.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxOptionsCalcul
            // 
            this.gbxOptionsCalcul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxOptionsCalcul.Controls.Add(this.tableLayoutPanel1);
            this.gbxOptionsCalcul.Controls.Add(this.txtPrecisionGeometrie);
            this.gbxOptionsCalcul.Controls.Add(this.tableLayoutPanel4);
            this.gbxOptionsCalcul.Controls.Add(this.txtNbIterMax);
            this.gbxOptionsCalcul.IsLocalized = true;
            this.gbxOptionsCalcul.Location = new System.Drawing.Point(8, 8);
            this.gbxOptionsCalcul.Name = "gbxOptionsCalcul";
            this.gbxOptionsCalcul.Size = new System.Drawing.Size(402, 241);
            this.gbxOptionsCalcul.TabIndex = 2;
            this.gbxOptionsCalcul.Text = "Options de calcul_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.8998F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.1002F));
            this.tableLayoutPanel1.Controls.Add(this.cmbTypePression, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.kReaLabel1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 103);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 26);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // cmbTypePression
            // 
            this.cmbTypePression.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTypePression.IsControlLoading = false;
            this.cmbTypePression.IsLocalized = true;
            this.cmbTypePression.IsNotifyValueChangedControl = true;
            this.cmbTypePression.Location = new System.Drawing.Point(199, 3);
            this.cmbTypePression.Name = "cmbTypePression";
            this.cmbTypePression.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypePression.SelectedItemValue = null;
            this.cmbTypePression.Size = new System.Drawing.Size(192, 20);
            this.cmbTypePression.TabIndex = 8;
            // 
            // kReaLabel1
            // 
            this.kReaLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kReaLabel1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.kReaLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.kReaLabel1.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.kReaLabel1.IsLocalized = true;
            this.kReaLabel1.IsPerSystemUnitData = false;
            this.kReaLabel1.Location = new System.Drawing.Point(3, 3);
            this.kReaLabel1.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.kReaLabel1.Name = "kReaLabel1";
            this.kReaLabel1.Size = new System.Drawing.Size(146, 13);
            this.kReaLabel1.TabIndex = 7;
            this.kReaLabel1.Text = "Type de pression souhaitée :_";
            // 
            // txtPrecisionGeometrie
            // 
            this.txtPrecisionGeometrie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPrecisionGeometrie.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPrecisionGeometrie.IsKeyUpManaged = false;
            this.txtPrecisionGeometrie.IsLocalized = true;
            this.txtPrecisionGeometrie.IsReadOnly = false;
            this.txtPrecisionGeometrie.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPrecisionGeometrie.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPrecisionGeometrie.LabelText = "Tolérance au  point d\'arrivée : _";
            this.txtPrecisionGeometrie.LabelUnitWidth = 21;
            this.txtPrecisionGeometrie.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPrecisionGeometrie.LabelWidth = 154;
            this.txtPrecisionGeometrie.Location = new System.Drawing.Point(3, 77);
            this.txtPrecisionGeometrie.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPrecisionGeometrie.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtPrecisionGeometrie.Name = "txtPrecisionGeometrie";
            this.txtPrecisionGeometrie.Size = new System.Drawing.Size(299, 21);
            this.txtPrecisionGeometrie.TabIndex = 8;
            this.txtPrecisionGeometrie.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPrecisionGeometrie.TextBoxWidth = 70;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.8998F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.1002F));
            this.tableLayoutPanel4.Controls.Add(this.cmbMethodeCalcul, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblMethodeTalusRisberme, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 24);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(394, 26);
            this.tableLayoutPanel4.TabIndex = 11;
            // 
            // cmbMethodeCalcul
            // 
            this.cmbMethodeCalcul.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMethodeCalcul.IsControlLoading = false;
            this.cmbMethodeCalcul.IsLocalized = true;
            this.cmbMethodeCalcul.IsNotifyValueChangedControl = true;
            this.cmbMethodeCalcul.Location = new System.Drawing.Point(199, 3);
            this.cmbMethodeCalcul.Name = "cmbMethodeCalcul";
            this.cmbMethodeCalcul.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMethodeCalcul.SelectedItemValue = null;
            this.cmbMethodeCalcul.Size = new System.Drawing.Size(192, 20);
            this.cmbMethodeCalcul.TabIndex = 8;
            // 
            // lblMethodeTalusRisberme
            // 
            this.lblMethodeTalusRisberme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMethodeTalusRisberme.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblMethodeTalusRisberme.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMethodeTalusRisberme.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblMethodeTalusRisberme.IsLocalized = true;
            this.lblMethodeTalusRisberme.IsPerSystemUnitData = false;
            this.lblMethodeTalusRisberme.Location = new System.Drawing.Point(3, 3);
            this.lblMethodeTalusRisberme.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblMethodeTalusRisberme.Name = "lblMethodeTalusRisberme";
            this.lblMethodeTalusRisberme.Size = new System.Drawing.Size(136, 13);
            this.lblMethodeTalusRisberme.TabIndex = 7;
            this.lblMethodeTalusRisberme.Text = "Méthode de calcul utilisée :_";
            // 
            // txtNbIterMax
            // 
            this.txtNbIterMax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNbIterMax.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNbIterMax.IsKeyUpManaged = false;
            this.txtNbIterMax.IsLocalized = true;
            this.txtNbIterMax.IsReadOnly = false;
            this.txtNbIterMax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtNbIterMax.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNbIterMax.LabelText = "Nombre maximal d\'itération : _";
            this.txtNbIterMax.LabelUnitWidth = 21;
            this.txtNbIterMax.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNbIterMax.LabelWidth = 146;
            this.txtNbIterMax.Location = new System.Drawing.Point(3, 52);
            this.txtNbIterMax.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtNbIterMax.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtNbIterMax.Name = "txtNbIterMax";
            this.txtNbIterMax.Size = new System.Drawing.Size(299, 21);
            this.txtNbIterMax.TabIndex = 7;
            this.txtNbIterMax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNbIterMax.TextBoxWidth = 70;
            // 
            // AssistantSpiruForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 377);
            this.Controls.Add(this.gbxOptionsCalcul);
            this.Name = "AssistantSpiruForm";
            this.Text = "Assistant de calcul de diagramme de pressions_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).EndInit();
            this.gbxOptionsCalcul.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypePression.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMethodeCalcul.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaGroupBox gbxOptionsCalcul;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbTypePression;
        private KRea.CommonLibrary.GUI.KReaLabel kReaLabel1;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtPrecisionGeometrie;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtNbIterMax;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbMethodeCalcul;
        private KRea.CommonLibrary.GUI.KReaLabel lblMethodeTalusRisberme;
    }
}
