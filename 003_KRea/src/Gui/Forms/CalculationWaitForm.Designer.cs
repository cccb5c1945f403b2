namespace KRea.Gui.Forms;

partial class CalculationWaitForm
{
    private KRea.Gui.Common.Controls.KReaMemoEdit calculationOutputMemoEdit;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private KRea.Gui.Common.Controls.KReaLabel lblValiditeCle;
    private System.Windows.Forms.Button btnCancel;

    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Nettoyage des ressources utilisées.
    /// </summary>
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
        this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
        this.ctlTableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.calculationOutputMemoEdit = new KRea.Gui.Common.Controls.KReaMemoEdit();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.lblValiditeCle = new KRea.Gui.Common.Controls.KReaLabel();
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
        this.progressPanel.Dock = System.Windows.Forms.DockStyle.Top;
        this.progressPanel.ImageHorzOffset = 20;
        this.progressPanel.Location = new System.Drawing.Point(3, 3);
        this.progressPanel.LookAndFeel.SkinName = "Office 2010 Black";
        this.progressPanel.LookAndFeel.UseDefaultLookAndFeel = false;
        this.progressPanel.Name = "progressPanel";
        this.progressPanel.Size = new System.Drawing.Size(524, 120);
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
        this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
        this.ctlTableLayout.Size = new System.Drawing.Size(530, 440);
        this.ctlTableLayout.TabIndex = 1;
        // 
        // calculationOutputMemoEdit
        // 
        this.calculationOutputMemoEdit.Dock = System.Windows.Forms.DockStyle.Top;
        this.calculationOutputMemoEdit.Location = new System.Drawing.Point(3, 129);
        this.calculationOutputMemoEdit.Name = "calculationOutputMemoEdit";
        this.calculationOutputMemoEdit.Size = new System.Drawing.Size(524, 270);
        this.calculationOutputMemoEdit.TabIndex = 2;
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.tableLayoutPanel1.Controls.Add(this.lblValiditeCle, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 405);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 1;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(524, 34);
        this.tableLayoutPanel1.TabIndex = 3;
        // 
        // lblValiditeCle
        // 
        this.lblValiditeCle.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
        this.lblValiditeCle.Appearance.Options.UseForeColor = true;
        this.lblValiditeCle.Appearance.Options.UseTextOptions = true;
        this.lblValiditeCle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblValiditeCle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.lblValiditeCle.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
        this.lblValiditeCle.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblValiditeCle.IsLocalized = true;
        this.lblValiditeCle.IsPerSystemUnitData = false;
        this.lblValiditeCle.Location = new System.Drawing.Point(3, 3);
        this.lblValiditeCle.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
        this.lblValiditeCle.Name = "lblValiditeCle";
        this.lblValiditeCle.SharedLocalizedString = null;
        this.lblValiditeCle.Size = new System.Drawing.Size(387, 28);
        this.lblValiditeCle.TabIndex = 2;
        this.lblValiditeCle.Text = "Validité de la clé électronique : _";
        // 
        // btnCancel
        // 
        this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnCancel.Location = new System.Drawing.Point(396, 3);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(125, 28);
        this.btnCancel.TabIndex = 3;
        this.btnCancel.Text = "Annuler";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // CalculationWaitForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.ClientSize = new System.Drawing.Size(530, 440);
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
        this.tableLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
