using System;
using KRea.CommonLibrary.SingletonClasses;
using System.Windows.Forms;

namespace KRea
{
    public class CalculationWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private System.Windows.Forms.TableLayoutPanel ctlTableLayout;
        private CommonLibrary.GUI.KReaMemoEdit calculationOutputMemoEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private CommonLibrary.GUI.KReaLabel lblValiditeCle;
        private System.Windows.Forms.Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public enum WaitFormCommand
        {
            Init, UpdateCalculationOutput
        }

        public CalculationWaitForm() : base()
        {
            InitializeComponent();
            this.progressPanel.AutoHeight = true;
        }
        #region Overrides

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.progressPanel.Caption = caption;
        }
        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            this.progressPanel.Description = description;
        }
        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            switch ((WaitFormCommand)cmd)
            {
                case WaitFormCommand.Init:                    
                    InitForm(arg);
                    break;
                case WaitFormCommand.UpdateCalculationOutput:
                    UpdateCalculationOutput(arg);
                    break;
                default:
                    break;
            }

        }
        #endregion
        #region Init
        private void WaitForm1_Load(object sender, EventArgs e)
        {
            this.progressPanel.Caption = TSLocalizer.Instance["CalculationWaitForm.Control.caption", LocalizedGroup.Controls];
            this.progressPanel.Description = TSLocalizer.Instance["CalculationWaitForm.Control.description", LocalizedGroup.Controls];

            this.lblValiditeCle.Text = TSLocalizer.Instance["CalculationWaitForm.Control.lblValiditeCle", LocalizedGroup.Controls];
        }

        private void InitForm(object arg)
        {
            if (arg.GetType() != typeof(bool)) return;

            if (this.ctlTableLayout.RowStyles.Count <= 1) return;

            bool b = (bool)arg;

            this.ctlTableLayout.RowStyles[0].Height =  b ? 100 : 25;
            this.ctlTableLayout.RowStyles[1].Height = b ? 0 : 75;

            if (KRea.CommonLibrary.SingletonClasses.Program.Protection.isLoggedIn)
                this.lblValiditeCle.Text += " " + TSLocalizer.Instance["CommonMessages.OK", LocalizedGroup.Messages];
            else
                this.lblValiditeCle.Text += " " + TSLocalizer.Instance["CommonMessages.KO", LocalizedGroup.Messages];

        }
        #endregion
        #region Other functions

        private void UpdateCalculationOutput(object arg)
        {
            if (arg.GetType() != typeof(string)) return;

            string str = (string)arg;
            this.calculationOutputMemoEdit.Text = string.Format("{0}\r\n{1}", this.calculationOutputMemoEdit.Text, str);
            this.calculationOutputMemoEdit.SelectionStart = this.calculationOutputMemoEdit.Text.Length;
            this.calculationOutputMemoEdit.ScrollToCaret();
            this.Update();

        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }
        #region Component Designer generated code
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

        private void InitializeComponent()
        {
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.ctlTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.calculationOutputMemoEdit = new KRea.CommonLibrary.GUI.KReaMemoEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblValiditeCle = new KRea.CommonLibrary.GUI.KReaLabel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ctlTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calculationOutputMemoEdit.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressPanel
            // 
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.AppearanceCaption.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.progressPanel.AppearanceCaption.Options.UseFont = true;
            this.progressPanel.AppearanceDescription.Font = new System.Drawing.Font("Arial", 8F);
            this.progressPanel.AppearanceDescription.Options.UseFont = true;
            this.progressPanel.Caption = "Calcul et affichage des résultats en cours ..._";
            this.progressPanel.Description = "(Veuillez patienter SVP)_";
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel.ImageHorzOffset = 20;
            this.progressPanel.Location = new System.Drawing.Point(3, 3);
            this.progressPanel.LookAndFeel.SkinName = "Office 2010 Black";
            this.progressPanel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(413, 243);
            this.progressPanel.TabIndex = 0;
            this.progressPanel.Text = "progressPanel";
            // 
            // ctlTableLayout
            // 
            this.ctlTableLayout.AutoSize = true;
            this.ctlTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ctlTableLayout.BackColor = System.Drawing.Color.Transparent;
            this.ctlTableLayout.ColumnCount = 1;
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.Controls.Add(this.progressPanel, 0, 0);
            this.ctlTableLayout.Controls.Add(this.calculationOutputMemoEdit, 0, 1);
            this.ctlTableLayout.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.ctlTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTableLayout.Location = new System.Drawing.Point(0, 0);
            this.ctlTableLayout.Name = "ctlTableLayout";
            this.ctlTableLayout.RowCount = 3;
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.ctlTableLayout.Size = new System.Drawing.Size(419, 289);
            this.ctlTableLayout.TabIndex = 1;
            // 
            // calculationOutputMemoEdit
            // 
            this.calculationOutputMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calculationOutputMemoEdit.Location = new System.Drawing.Point(3, 252);
            this.calculationOutputMemoEdit.Name = "calculationOutputMemoEdit";
            this.calculationOutputMemoEdit.Size = new System.Drawing.Size(413, 1);
            this.calculationOutputMemoEdit.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblValiditeCle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 252);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(413, 34);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lblValiditeCle
            // 
            this.lblValiditeCle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblValiditeCle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblValiditeCle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblValiditeCle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValiditeCle.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblValiditeCle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValiditeCle.IsLocalized = true;
            this.lblValiditeCle.Location = new System.Drawing.Point(3, 3);
            this.lblValiditeCle.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblValiditeCle.Name = "lblValiditeCle";
            this.lblValiditeCle.Size = new System.Drawing.Size(303, 13);
            this.lblValiditeCle.TabIndex = 2;
            this.lblValiditeCle.Text = "Validité de la clé électronique : _";
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(312, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CalculationWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(419, 289);
            this.Controls.Add(this.ctlTableLayout);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(246, 140);
            this.Name = "CalculationWaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.WaitForm1_Load);
            this.ctlTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calculationOutputMemoEdit.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

}
