using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.Forms;

partial class EcranValidationForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(EcranValidationForm));
            tableLayoutPanel1 = new TableLayoutPanel();
            ProgressBar = new ProgressBar();
            tableLayoutPanel2 = new TableLayoutPanel();
            ButonDirectory = new Button();
            LabelDirectory = new Label();
            tableLayoutPanel4 = new TableLayoutPanel();
            btnAnalyse = new Button();
            ButonLancer = new Button();
            chkInverse = new CheckBox();
            FileListView = new ListView();
            tableLayoutPanel3 = new TableLayoutPanel();
            lblDirectoryTarget = new Label();
            btnDirectoryTarget = new Button();
            tableLayoutPanel5 = new TableLayoutPanel();
            textBox1 = new TextBox();
            label1 = new Label();
            splashScreenManager = new KreaSplashScreenManager(this, typeof(global::KRea.Gui.Forms.CalculationWaitForm), true, true);
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ProgressBar, 0, 3);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 2);
            tableLayoutPanel1.Controls.Add(FileListView, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 108F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.Size = new System.Drawing.Size(805, 479);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ProgressBar
            // 
            ProgressBar.Dock = DockStyle.Fill;
            ProgressBar.Location = new System.Drawing.Point(4, 447);
            ProgressBar.Margin = new Padding(4, 3, 4, 3);
            ProgressBar.Name = "ProgressBar";
            ProgressBar.Size = new System.Drawing.Size(797, 29);
            ProgressBar.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 187F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 257F));
            tableLayoutPanel2.Controls.Add(ButonDirectory, 0, 0);
            tableLayoutPanel2.Controls.Add(LabelDirectory, 1, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel4, 2, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(4, 339);
            tableLayoutPanel2.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new System.Drawing.Size(797, 102);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // ButonDirectory
            // 
            ButonDirectory.Dock = DockStyle.Fill;
            ButonDirectory.Location = new System.Drawing.Point(4, 3);
            ButonDirectory.Margin = new Padding(4, 3, 4, 3);
            ButonDirectory.Name = "ButonDirectory";
            ButonDirectory.Size = new System.Drawing.Size(179, 96);
            ButonDirectory.TabIndex = 1;
            ButonDirectory.Text = "Choisir un répertoire  Source";
            ButonDirectory.UseVisualStyleBackColor = true;
            ButonDirectory.Click += ButonDirectory_Click;
            // 
            // LabelDirectory
            // 
            LabelDirectory.AutoSize = true;
            LabelDirectory.Dock = DockStyle.Fill;
            LabelDirectory.Location = new System.Drawing.Point(191, 0);
            LabelDirectory.Margin = new Padding(4, 0, 4, 0);
            LabelDirectory.Name = "LabelDirectory";
            LabelDirectory.Size = new System.Drawing.Size(345, 102);
            LabelDirectory.TabIndex = 2;
            LabelDirectory.Text = "Aucun répertoire sélectionné";
            LabelDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 1;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Controls.Add(btnAnalyse, 0, 2);
            tableLayoutPanel4.Controls.Add(ButonLancer, 0, 1);
            tableLayoutPanel4.Controls.Add(chkInverse, 0, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(544, 3);
            tableLayoutPanel4.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 25.60976F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 37.80488F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 36.58537F));
            tableLayoutPanel4.Size = new System.Drawing.Size(249, 96);
            tableLayoutPanel4.TabIndex = 3;
            // 
            // btnAnalyse
            // 
            btnAnalyse.Dock = DockStyle.Fill;
            btnAnalyse.Location = new System.Drawing.Point(4, 63);
            btnAnalyse.Margin = new Padding(4, 3, 4, 3);
            btnAnalyse.Name = "btnAnalyse";
            btnAnalyse.Size = new System.Drawing.Size(241, 30);
            btnAnalyse.TabIndex = 2;
            btnAnalyse.Text = "Analyse résultats";
            btnAnalyse.UseVisualStyleBackColor = true;
            btnAnalyse.Click += btnAnalyse_Click;
            // 
            // ButonLancer
            // 
            ButonLancer.Dock = DockStyle.Fill;
            ButonLancer.Location = new System.Drawing.Point(4, 27);
            ButonLancer.Margin = new Padding(4, 3, 4, 3);
            ButonLancer.Name = "ButonLancer";
            ButonLancer.Size = new System.Drawing.Size(241, 30);
            ButonLancer.TabIndex = 1;
            ButonLancer.Text = "Lancer les calculs";
            ButonLancer.UseVisualStyleBackColor = true;
            ButonLancer.Click += ButonLancer_Click;
            // 
            // chkInverse
            // 
            chkInverse.AutoSize = true;
            chkInverse.Location = new System.Drawing.Point(4, 3);
            chkInverse.Margin = new Padding(4, 3, 4, 3);
            chkInverse.Name = "chkInverse";
            chkInverse.Size = new System.Drawing.Size(166, 18);
            chkInverse.TabIndex = 3;
            chkInverse.Text = "Inverser la coupe du projet";
            chkInverse.UseVisualStyleBackColor = true;
            // 
            // FileListView
            // 
            FileListView.Dock = DockStyle.Fill;
            FileListView.Location = new System.Drawing.Point(4, 3);
            FileListView.Margin = new Padding(4, 3, 4, 3);
            FileListView.Name = "FileListView";
            FileListView.Size = new System.Drawing.Size(797, 275);
            FileListView.TabIndex = 2;
            FileListView.UseCompatibleStateImageBehavior = false;
            FileListView.View = View.List;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 187F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 356F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(lblDirectoryTarget, 0, 0);
            tableLayoutPanel3.Controls.Add(btnDirectoryTarget, 0, 0);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel5, 2, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(4, 284);
            tableLayoutPanel3.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(797, 49);
            tableLayoutPanel3.TabIndex = 3;
            // 
            // lblDirectoryTarget
            // 
            lblDirectoryTarget.AutoSize = true;
            lblDirectoryTarget.Dock = DockStyle.Fill;
            lblDirectoryTarget.Location = new System.Drawing.Point(191, 0);
            lblDirectoryTarget.Margin = new Padding(4, 0, 4, 0);
            lblDirectoryTarget.Name = "lblDirectoryTarget";
            lblDirectoryTarget.Size = new System.Drawing.Size(348, 49);
            lblDirectoryTarget.TabIndex = 3;
            lblDirectoryTarget.Text = "Aucun répertoire sélectionné";
            lblDirectoryTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDirectoryTarget
            // 
            btnDirectoryTarget.Dock = DockStyle.Fill;
            btnDirectoryTarget.Location = new System.Drawing.Point(4, 3);
            btnDirectoryTarget.Margin = new Padding(4, 3, 4, 3);
            btnDirectoryTarget.Name = "btnDirectoryTarget";
            btnDirectoryTarget.Size = new System.Drawing.Size(179, 43);
            btnDirectoryTarget.TabIndex = 2;
            btnDirectoryTarget.Text = "Choisir un répertoire  de destination";
            btnDirectoryTarget.UseVisualStyleBackColor = true;
            btnDirectoryTarget.Click += button1_Click;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 1;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(textBox1, 0, 1);
            tableLayoutPanel5.Controls.Add(label1, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(547, 3);
            tableLayoutPanel5.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 35.41667F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 64.58334F));
            tableLayoutPanel5.Size = new System.Drawing.Size(246, 43);
            tableLayoutPanel5.TabIndex = 4;
            // 
            // textBox1
            // 
            textBox1.Dock = DockStyle.Fill;
            textBox1.Location = new System.Drawing.Point(4, 18);
            textBox1.Margin = new Padding(4, 3, 4, 3);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(238, 23);
            textBox1.TabIndex = 5;
            textBox1.TextChanged += textBox1_TextChanged;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 0);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(165, 15);
            label1.TabIndex = 6;
            label1.Text = "Extension des fichiers Source :";
            // 
            // EcranValidationForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(805, 479);
            Controls.Add(tableLayoutPanel1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(4, 3, 4, 3);
            Name = "EcranValidationForm";
            Text = "Validation Automatique K-Rea";
            Shown += EcranValidationForm_Shown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ResumeLayout(false);
        }
    #endregion
    private TableLayoutPanel tableLayoutPanel1;
    private ProgressBar ProgressBar;
    private TableLayoutPanel tableLayoutPanel2;
    private Button ButonDirectory;
    private Label LabelDirectory;
    private ListView FileListView;
    private TableLayoutPanel tableLayoutPanel3;
    private Label lblDirectoryTarget;
    private Button btnDirectoryTarget;
    private TableLayoutPanel tableLayoutPanel4;
    private Button btnAnalyse;
    private Button ButonLancer;
    private CheckBox chkInverse;
    private KreaSplashScreenManager splashScreenManager;
    private TableLayoutPanel tableLayoutPanel5;
    private TextBox textBox1;
    private Label label1;
}
