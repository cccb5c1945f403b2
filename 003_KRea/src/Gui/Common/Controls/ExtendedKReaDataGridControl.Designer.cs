namespace KRea.Gui.Common.Controls;

partial class ExtendedKReaDataGridControl
{
    private System.ComponentModel.IContainer? components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Code généré par le Concepteur de composants

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tableLayoutPanel1 = new TableLayoutPanel();
        btnDown = new KReaButton();
        btnUp = new KReaButton();
        dataGridControl = new KReaDataGridControl();
        dataGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
        btnAddRow = new KReaButton();
        btnRemoveRow = new KReaButton();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)dataGridControl).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataGridView).BeginInit();
        SuspendLayout();
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 5;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.Controls.Add(btnDown, 1, 1);
        tableLayoutPanel1.Controls.Add(btnUp, 0, 1);
        tableLayoutPanel1.Controls.Add(dataGridControl, 0, 0);
        tableLayoutPanel1.Controls.Add(btnAddRow, 3, 1);
        tableLayoutPanel1.Controls.Add(btnRemoveRow, 4, 1);
        tableLayoutPanel1.Dock = DockStyle.Fill;
        tableLayoutPanel1.Location = new Point(0, 0);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 2;
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.Size = new Size(399, 369);
        tableLayoutPanel1.TabIndex = 0;
        // 
        // btnDown
        // 
        btnDown.AutoSize = true;
        btnDown.IsLocalized = false;
        btnDown.Location = new Point(29, 338);
        btnDown.MinimumSize = new Size(20, 0);
        btnDown.Name = "btnDown";
        btnDown.SharedLocalizedString = null;
        btnDown.Size = new Size(20, 28);
        btnDown.TabIndex = 4;
        btnDown.Text = "↓";
        btnDown.Click += BtnDown_Click;
        // 
        // btnUp
        // 
        btnUp.AutoSize = true;
        btnUp.IsLocalized = false;
        btnUp.Location = new Point(3, 338);
        btnUp.MinimumSize = new Size(20, 0);
        btnUp.Name = "btnUp";
        btnUp.SharedLocalizedString = null;
        btnUp.Size = new Size(20, 28);
        btnUp.TabIndex = 3;
        btnUp.Text = "↑";
        btnUp.Click += BtnUp_Click;
        // 
        // dataGridControl
        // 
        tableLayoutPanel1.SetColumnSpan(dataGridControl, 5);
        dataGridControl.DataParentObject = null;
        dataGridControl.Dock = DockStyle.Fill;
        dataGridControl.IsLocalized = true;
        dataGridControl.IsPopupMenuActivated = true;
        dataGridControl.Location = new Point(3, 3);
        dataGridControl.MainView = dataGridView;
        dataGridControl.Name = "dataGridControl";
        dataGridControl.OnEditedRow = null;
        dataGridControl.Size = new Size(393, 329);
        dataGridControl.TabIndex = 0;
        dataGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dataGridView });
        dataGridControl.ProcessGridKey += DataGridControl_ProcessGridKey;
        // 
        // dataGridView
        // 
        dataGridView.GridControl = dataGridControl;
        dataGridView.Name = "dataGridView";
        dataGridView.FocusedRowChanged += DataGridView_FocusedRowChanged;
        // 
        // btnAddRow
        // 
        btnAddRow.AutoSize = true;
        btnAddRow.IsLocalized = true;
        btnAddRow.Location = new Point(270, 338);
        btnAddRow.MinimumSize = new Size(0, 22);
        btnAddRow.Name = "btnAddRow";
        btnAddRow.SharedLocalizedString = "btnAddRow";
        btnAddRow.Size = new Size(51, 28);
        btnAddRow.TabIndex = 1;
        btnAddRow.Text = "Ajouter";
        btnAddRow.Click += BtnAddRow_Click;
        // 
        // btnRemoveRow
        // 
        btnRemoveRow.AutoSize = true;
        btnRemoveRow.IsLocalized = true;
        btnRemoveRow.Location = new Point(327, 338);
        btnRemoveRow.MinimumSize = new Size(0, 22);
        btnRemoveRow.Name = "btnRemoveRow";
        btnRemoveRow.SharedLocalizedString = "btnRemoveRow";
        btnRemoveRow.Size = new Size(69, 28);
        btnRemoveRow.TabIndex = 2;
        btnRemoveRow.Text = "Supprimer";
        btnRemoveRow.Click += BtnRemoveRow_Click;
        // 
        // ExtendedKReaDataGridControl
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        Controls.Add(tableLayoutPanel1);
        Name = "ExtendedKReaDataGridControl";
        Size = new Size(399, 369);
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)dataGridControl).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataGridView).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private TableLayoutPanel tableLayoutPanel1;
    private KReaDataGridControl dataGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView dataGridView;
    private KReaButton btnAddRow;
    private KReaButton btnRemoveRow;
    private KReaButton btnDown;
    private KReaButton btnUp;
}
