using System.ComponentModel;
using System.Windows.Forms;
using KRea.CommonLibrary.GUI;
using System;
using System.Linq;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
    partial class AssistantExportForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExport = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnCancel = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblAction = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtImgFile = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.btnSaveImg = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnSaveXL = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtExcelFile = new KRea.CommonLibrary.GUI.KReaTextBox();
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
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.IsLocalized = true;
            this.btnExport.Location = new System.Drawing.Point(146, 203);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "Exporter";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.IsLocalized = true;
            this.btnCancel.Location = new System.Drawing.Point(227, 203);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblAction
            // 
            this.lblAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAction.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblAction.IsLocalized = true;
            this.lblAction.Location = new System.Drawing.Point(12, 12);
            this.lblAction.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(290, 13);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Choisissez une option ci-dessous pour exporter vos données";
            // 
            // txtImgFile
            // 
            this.txtImgFile.IsBeingModified = false;
            this.txtImgFile.IsKeyUpManaged = false;
            this.txtImgFile.Location = new System.Drawing.Point(12, 124);
            this.txtImgFile.Name = "txtImgFile";
            this.txtImgFile.Properties.ReadOnly = true;
            this.txtImgFile.Size = new System.Drawing.Size(249, 20);
            this.txtImgFile.TabIndex = 4;
            this.txtImgFile.TabStop = false;
            // 
            // btnSaveImg
            // 
            this.btnSaveImg.Enabled = false;
            this.btnSaveImg.IsLocalized = true;
            this.btnSaveImg.Location = new System.Drawing.Point(267, 124);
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
            this.btnSaveXL.Location = new System.Drawing.Point(267, 173);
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
            this.txtExcelFile.Location = new System.Drawing.Point(12, 173);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.Properties.ReadOnly = true;
            this.txtExcelFile.Size = new System.Drawing.Size(249, 20);
            this.txtExcelFile.TabIndex = 7;
            // 
            // rbImgBuffer
            // 
            this.rbImgBuffer.AutoSize = true;
            this.rbImgBuffer.Location = new System.Drawing.Point(13, 32);
            this.rbImgBuffer.Name = "rbImgBuffer";
            this.rbImgBuffer.Size = new System.Drawing.Size(164, 17);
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
            this.rbExcelFile.Size = new System.Drawing.Size(149, 17);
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
            this.rbImgFile.Size = new System.Drawing.Size(157, 17);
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
            this.rbCsvBuffer.Size = new System.Drawing.Size(247, 17);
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
            this.rbExcelBuffer.Size = new System.Drawing.Size(253, 17);
            this.rbExcelBuffer.TabIndex = 2;
            this.rbExcelBuffer.TabStop = true;
            this.rbExcelBuffer.Tag = "ExcelBuffer";
            this.rbExcelBuffer.Text = "Contenu au format Excel vers le presse-papiers";
            this.rbExcelBuffer.UseVisualStyleBackColor = true;
            this.rbExcelBuffer.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // AssistantExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 239);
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
            this.MaximumSize = new System.Drawing.Size(320, 271);
            this.Name = "AssistantExportForm";
            this.Text = "AssistantExportForm";
            ((System.ComponentModel.ISupportInitialize)(this.txtImgFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KReaButton btnExport;
        private KReaButton btnCancel;
        private KReaLabel lblAction;
        private KReaTextBox txtImgFile;
        private KReaButton btnSaveImg;
        private KReaButton btnSaveXL;
        private KReaTextBox txtExcelFile;
        private RadioButton rbImgBuffer;
        private RadioButton rbExcelFile;
        private RadioButton rbImgFile;
        private RadioButton rbCsvBuffer;
        private RadioButton rbExcelBuffer;
        private SaveFileDialog saveFileDialog;

        #region Events

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSaveImg_Click(object sender, EventArgs e)
        {
            SetDialogForm(sender);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtImgFile.Text = saveFileDialog.FileName;
                FireNeedSaveTo();
            }
        }

        private void btnSaveXL_Click(object sender, EventArgs e)
        {
            SetDialogForm(sender);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtExcelFile.Text = saveFileDialog.FileName;
                FireNeedSaveTo();
            }
        }

        #endregion
        #region Events management

        #region Fixer le type d'export

        private void rbExcelFile_CheckedChanged(object sender, EventArgs e)
        {
            txtExcelFile.Properties.ReadOnly = !rbExcelFile.Checked;
            if (rbExcelFile.Checked)
                txtExcelFile.Focus();
            btnSaveXL.Enabled = rbExcelFile.Checked;
            // The choice goes into the assistant, as for the other options; while the form loads
            // the assistant already holds it, and its paths are not in the boxes yet.
            if (!IsFormLoading)
                FireNeedSaveTo();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (_AssistantExport.CheckIntegrity())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                if (_AssistantExport.SelectedExport == AssistantExport.EnumTypeExport.ExcelFile)
                    txtExcelFile.SetErrors(_AssistantExport.ErrorMessages.ToList());
                else
                    txtImgFile.SetErrors(_AssistantExport.ErrorMessages.ToList());
                DialogResult = DialogResult.None;
            }
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            FireNeedSaveTo();
        }

        private void rbImgFile_CheckedChanged(object sender, EventArgs e)
        {
            txtImgFile.Properties.ReadOnly = !rbImgFile.Checked;
            if (rbImgFile.Checked)
                txtImgFile.Focus();
            btnSaveImg.Enabled = rbImgFile.Checked;
            if (!IsFormLoading)
                FireNeedSaveTo();
        }
        #endregion
        #endregion
        #region IEventSink<Assistant> Methods
        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantExport assistantExport = (AssistantExport)assistantSource;
            switch (assistantExport.SelectedExport)
            {
                case AssistantExport.EnumTypeExport.CsvBuffer:
                    rbCsvBuffer.Checked = true;
                    break;
                case AssistantExport.EnumTypeExport.ExcelBuffer:
                    rbExcelBuffer.Checked = true;
                    break;
                case AssistantExport.EnumTypeExport.ExcelFile:
                    rbExcelFile.Checked = true;
                    break;
                case AssistantExport.EnumTypeExport.ImgBuffer:
                    rbImgBuffer.Checked = true;
                    break;
                case AssistantExport.EnumTypeExport.ImgFile:
                    rbImgFile.Checked = true;
                    break;
            }
            txtExcelFile.Text = assistantExport.ExcelFile;
            txtImgFile.Text = assistantExport.ImgFile;
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantExport assistantExport = (AssistantExport)assistantSource;
            foreach (Control control in Controls)
            {
                if (control.GetType() == typeof(RadioButton))
                {
                    RadioButton rb = control as RadioButton;
                    if (rb.Checked)
                    {
                        assistantExport.SelectedExport =
                            (AssistantExport.EnumTypeExport)Enum.Parse(typeof(AssistantExport.EnumTypeExport),
                                rb.Tag.ToString());
                    }
                }
            }


            assistantExport.ExcelFile = txtExcelFile.Text;
            assistantExport.ImgFile = txtImgFile.Text;
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSource);
        }
        #endregion
    }
}
