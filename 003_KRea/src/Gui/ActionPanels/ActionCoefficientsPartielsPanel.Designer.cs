using KRea.Gui.Common.Controls;
namespace KRea.Gui.ActionPanels
{
    partial class ActionCoefficientsPartielsPanel
    {
        private System.ComponentModel.IContainer components = null;

        private KReaComboBox cmbCoefPartiels;
        private KReaLabel lblCoefPartiels;
        
        private KReaButton btnOpenCoefPartiels;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaGroupBox gbxCoef;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaButton btnParametrePhaseNMoins1;

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            this.cmbCoefPartiels = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblCoefPartiels = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnOpenCoefPartiels = new KReaButton();
            this.gbxCoef = new KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnParametrePhaseNMoins1 = new KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoefPartiels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoef)).BeginInit();
            this.gbxCoef.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Location = new System.Drawing.Point(9, 65);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(164, 35);
            this.pbxAction.TabIndex = 1;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel1);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 783);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            // 
            // cmbCoefPartiels
            // 
            this.cmbCoefPartiels.IsControlLoading = false;
            this.cmbCoefPartiels.IsLocalized = true;
            this.cmbCoefPartiels.IsNotifyValueChangedControl = true;
            this.cmbCoefPartiels.Location = new System.Drawing.Point(84, 4);
            this.cmbCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCoefPartiels.Name = "cmbCoefPartiels";
            this.cmbCoefPartiels.Properties.AllowMouseWheel = false;
            this.cmbCoefPartiels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCoefPartiels.SelectedItemValue = null;
            this.cmbCoefPartiels.Size = new System.Drawing.Size(240, 20);
            this.cmbCoefPartiels.TabIndex = 1;
            // 
            // lblCoefPartiels
            // 
            this.lblCoefPartiels.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoefPartiels.Appearance.Options.UseForeColor = true;
            this.lblCoefPartiels.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.eDefault;
            this.lblCoefPartiels.Enabled = false;
            this.lblCoefPartiels.IsLocalized = true;
            this.lblCoefPartiels.IsPerSystemUnitData = false;
            this.lblCoefPartiels.Location = new System.Drawing.Point(4, 4);
            this.lblCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
            this.lblCoefPartiels.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCoefPartiels.Name = "lblCoefPartiels";
            this.lblCoefPartiels.Size = new System.Drawing.Size(72, 13);
            this.lblCoefPartiels.TabIndex = 0;
            this.lblCoefPartiels.Text = "Coef. partiels_";
            // 
            // btnOpenCoefPartiels
            // 
            this.btnOpenCoefPartiels.IsLocalized = true;
            this.btnOpenCoefPartiels.Location = new System.Drawing.Point(332, 4);
            this.btnOpenCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenCoefPartiels.Name = "btnOpenCoefPartiels";
            this.btnOpenCoefPartiels.Size = new System.Drawing.Size(28, 22);
            this.btnOpenCoefPartiels.TabIndex = 2;
            this.btnOpenCoefPartiels.Text = "...";
            this.btnOpenCoefPartiels.Click += new System.EventHandler(this.BtnOpenCoefPartiels_Click);
            // 
            // gbxCoef
            // 
            this.gbxCoef.AutoSize = true;
            this.gbxCoef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCoef.Controls.Add(this.tableLayoutPanel3);
            this.gbxCoef.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxCoef.IsLocalized = true;
            this.gbxCoef.Location = new System.Drawing.Point(3, 3);
            this.gbxCoef.Name = "gbxCoef";
            this.gbxCoef.ShowCaption = false;
            this.gbxCoef.Size = new System.Drawing.Size(640, 69);
            this.gbxCoef.TabIndex = 1;
            this.gbxCoef.Text = "Coefficients partiels _";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.btnParametrePhaseNMoins1, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCoefPartiels, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbCoefPartiels, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnOpenCoefPartiels, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(364, 64);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gbxCoef, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(646, 783);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // btnParametrePhaseNMoins1
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.btnParametrePhaseNMoins1, 2);
            this.btnParametrePhaseNMoins1.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnParametrePhaseNMoins1.IsLocalized = true;
            this.btnParametrePhaseNMoins1.Location = new System.Drawing.Point(175, 33);
            this.btnParametrePhaseNMoins1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnParametrePhaseNMoins1.Name = "btnParametrePhaseNMoins1";
            this.btnParametrePhaseNMoins1.Size = new System.Drawing.Size(185, 28);
            this.btnParametrePhaseNMoins1.TabIndex = 3;
            this.btnParametrePhaseNMoins1.Text = "Parametres phase n-1_";
            this.btnParametrePhaseNMoins1.Click += new System.EventHandler(this.BtnParametrePhaseNMoins1_Click);
            // 
            // ActionCoefficientsPartielsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Name = "ActionCoefficientsPartielsPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoefPartiels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCoef)).EndInit();
            this.gbxCoef.ResumeLayout(false);
            this.gbxCoef.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
