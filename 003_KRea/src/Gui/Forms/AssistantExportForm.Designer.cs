namespace KRea.Gui.Forms
{
    partial class AssistantExportForm
    {
        private KRea.Gui.Common.Controls.KReaButton btnExport;
        private KRea.Gui.Common.Controls.KReaButton btnCancel;
        private KRea.Gui.Common.Controls.KReaLabel lblAction;
        private KRea.Gui.Common.Controls.KReaTextBox txtImgFile;
        private KRea.Gui.Common.Controls.KReaButton btnSaveImg;
        private KRea.Gui.Common.Controls.KReaButton btnSaveXL;
        private KRea.Gui.Common.Controls.KReaTextBox txtExcelFile;
        private System.Windows.Forms.RadioButton rbImgBuffer;
        private System.Windows.Forms.RadioButton rbExcelFile;
        private System.Windows.Forms.RadioButton rbImgFile;
        private System.Windows.Forms.RadioButton rbCsvBuffer;
        private System.Windows.Forms.RadioButton rbExcelBuffer;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantExportForm));
            this.btnExport = new KRea.Gui.Common.Controls.KReaButton();
            this.btnCancel = new KRea.Gui.Common.Controls.KReaButton();
            this.lblAction = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtImgFile = new KRea.Gui.Common.Controls.KReaTextBox();
            this.btnSaveImg = new KRea.Gui.Common.Controls.KReaButton();
            this.btnSaveXL = new KRea.Gui.Common.Controls.KReaButton();
            this.txtExcelFile = new KRea.Gui.Common.Controls.KReaTextBox();
            this.rbImgBuffer = new System.Windows.Forms.RadioButton();
            this.rbExcelFile = new System.Windows.Forms.RadioButton();
            this.rbImgFile = new System.Windows.Forms.RadioButton();
            this.rbCsvBuffer = new System.Windows.Forms.RadioButton();
            this.rbExcelBuffer = new System.Windows.Forms.RadioButton();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtImgFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.IsLocalized = true;
            this.btnExport.Location = new System.Drawing.Point(248, 201);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Exporter";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.IsLocalized = true;
            this.btnCancel.Location = new System.Drawing.Point(329, 201);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAction
            // 
            this.lblAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAction.Appearance.Options.UseForeColor = true;
            this.lblAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblAction.IsLocalized = true;
            this.lblAction.IsPerSystemUnitData = false;
            this.lblAction.Location = new System.Drawing.Point(12, 12);
            this.lblAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(351, 16);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Choisissez une option ci-dessous pour exporter vos données";
            // 
            // txtImgFile
            // 
            this.txtImgFile.IsBeingModified = false;
            this.txtImgFile.IsKeyUpManaged = false;
            this.txtImgFile.IsLocalized = true;
            this.txtImgFile.Location = new System.Drawing.Point(12, 124);
            this.txtImgFile.Name = "txtImgFile";
            this.txtImgFile.Properties.ReadOnly = true;
            this.txtImgFile.Size = new System.Drawing.Size(351, 22);
            this.txtImgFile.TabIndex = 4;
            this.txtImgFile.TabStop = false;
            // 
            // btnSaveImg
            // 
            this.btnSaveImg.Enabled = false;
            this.btnSaveImg.IsLocalized = true;
            this.btnSaveImg.Location = new System.Drawing.Point(369, 125);
            this.btnSaveImg.Name = "btnSaveImg";
            this.btnSaveImg.Size = new System.Drawing.Size(35, 20);
            this.btnSaveImg.TabIndex = 5;
            this.btnSaveImg.Tag = "png";
            this.btnSaveImg.Text = "...";
            this.btnSaveImg.Click += new System.EventHandler(this.btnSaveImg_Click);
            // 
            // btnSaveXL
            // 
            this.btnSaveXL.Enabled = false;
            this.btnSaveXL.IsLocalized = true;
            this.btnSaveXL.Location = new System.Drawing.Point(369, 174);
            this.btnSaveXL.Name = "btnSaveXL";
            this.btnSaveXL.Size = new System.Drawing.Size(35, 20);
            this.btnSaveXL.TabIndex = 7;
            this.btnSaveXL.Tag = "xls";
            this.btnSaveXL.Text = "...";
            this.btnSaveXL.Click += new System.EventHandler(this.btnSaveXL_Click);
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.IsBeingModified = false;
            this.txtExcelFile.IsKeyUpManaged = false;
            this.txtExcelFile.IsLocalized = true;
            this.txtExcelFile.Location = new System.Drawing.Point(12, 173);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.Properties.ReadOnly = true;
            this.txtExcelFile.Size = new System.Drawing.Size(351, 22);
            this.txtExcelFile.TabIndex = 7;
            // 
            // rbImgBuffer
            // 
            this.rbImgBuffer.AutoSize = true;
            this.rbImgBuffer.Location = new System.Drawing.Point(13, 32);
            this.rbImgBuffer.Name = "rbImgBuffer";
            this.rbImgBuffer.Size = new System.Drawing.Size(190, 20);
            this.rbImgBuffer.TabIndex = 1;
            this.rbImgBuffer.TabStop = true;
            this.rbImgBuffer.Tag = "ImgBuffer";
            this.rbImgBuffer.Text = "Image vers le presse-papiers";
            this.rbImgBuffer.UseVisualStyleBackColor = true;
            this.rbImgBuffer.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbExcelFile
            // 
            this.rbExcelFile.AutoSize = true;
            this.rbExcelFile.Location = new System.Drawing.Point(13, 150);
            this.rbExcelFile.Name = "rbExcelFile";
            this.rbExcelFile.Size = new System.Drawing.Size(177, 20);
            this.rbExcelFile.TabIndex = 6;
            this.rbExcelFile.TabStop = true;
            this.rbExcelFile.Tag = "ExcelFile";
            this.rbExcelFile.Text = "Vers un fichier Excel (.xls)";
            this.rbExcelFile.UseVisualStyleBackColor = true;
            this.rbExcelFile.CheckedChanged += new System.EventHandler(this.rbExcelFile_CheckedChanged);
            // 
            // rbImgFile
            // 
            this.rbImgFile.AutoSize = true;
            this.rbImgFile.Location = new System.Drawing.Point(13, 101);
            this.rbImgFile.Name = "rbImgFile";
            this.rbImgFile.Size = new System.Drawing.Size(183, 20);
            this.rbImgFile.TabIndex = 4;
            this.rbImgFile.TabStop = true;
            this.rbImgFile.Tag = "ImgFile";
            this.rbImgFile.Text = "Vers un fichier image (.png)";
            this.rbImgFile.UseVisualStyleBackColor = true;
            this.rbImgFile.CheckedChanged += new System.EventHandler(this.rbImgFile_CheckedChanged);
            // 
            // rbCsvBuffer
            // 
            this.rbCsvBuffer.AutoSize = true;
            this.rbCsvBuffer.Location = new System.Drawing.Point(13, 78);
            this.rbCsvBuffer.Name = "rbCsvBuffer";
            this.rbCsvBuffer.Size = new System.Drawing.Size(292, 20);
            this.rbCsvBuffer.TabIndex = 3;
            this.rbCsvBuffer.TabStop = true;
            this.rbCsvBuffer.Tag = "CsvBuffer";
            this.rbCsvBuffer.Text = "Contenu au format CSV vers le presse-papiers";
            this.rbCsvBuffer.UseVisualStyleBackColor = true;
            this.rbCsvBuffer.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbExcelBuffer
            // 
            this.rbExcelBuffer.AutoSize = true;
            this.rbExcelBuffer.Location = new System.Drawing.Point(13, 55);
            this.rbExcelBuffer.Name = "rbExcelBuffer";
            this.rbExcelBuffer.Size = new System.Drawing.Size(298, 20);
            this.rbExcelBuffer.TabIndex = 2;
            this.rbExcelBuffer.TabStop = true;
            this.rbExcelBuffer.Tag = "ExcelBuffer";
            this.rbExcelBuffer.Text = "Contenu au format Excel vers le presse-papiers";
            this.rbExcelBuffer.UseVisualStyleBackColor = true;
            this.rbExcelBuffer.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // AssistantExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(417, 239);
            this.Controls.Add(this.rbExcelBuffer);
            this.Controls.Add(this.rbCsvBuffer);
            this.Controls.Add(this.rbImgFile);
            this.Controls.Add(this.rbExcelFile);
            this.Controls.Add(this.rbImgBuffer);
            this.Controls.Add(this.txtExcelFile);
            this.Controls.Add(this.btnSaveXL);
            this.Controls.Add(this.btnSaveImg);
            this.Controls.Add(this.txtImgFile);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Name = "AssistantExportForm";
            this.Text = "AssistantExportForm";
            ((System.ComponentModel.ISupportInitialize)(this.txtImgFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
