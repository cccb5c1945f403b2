namespace KRea.Gui.Forms.MainFormControls;

partial class TreePhasageControl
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

  #region Component Designer generated code

  private void InitializeComponent()
  {
    this.components = new System.ComponentModel.Container();
    DevExpress.XtraTreeList.Columns.TreeListColumn treeColumn1;
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreePhasageControl));
    this.treeListPhasage = new DevExpress.XtraTreeList.TreeList();
    this.treeImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
    this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
    this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
    this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
    this.btnAddPhase = new KRea.Gui.Common.Controls.KReaButton();
    this.btnInsertBefore = new KRea.Gui.Common.Controls.KReaButton();
    this.btnInsertAfter = new KRea.Gui.Common.Controls.KReaButton();
    this.btnDeletePhase = new KRea.Gui.Common.Controls.KReaButton();
    this.treeImageCollectionPelviRen = new DevExpress.Utils.SvgImageCollection(this.components);
    treeColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
    ((System.ComponentModel.ISupportInitialize)(this.treeListPhasage)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.treeImageCollection)).BeginInit();
    this.mainLayout.SuspendLayout();
    this.flowLayoutPanel1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.treeImageCollectionPelviRen)).BeginInit();
    this.SuspendLayout();
    // 
    // treeColumn1
    // 
    treeColumn1.Caption = "treeListColumn1";
    treeColumn1.FieldName = "treeListColumn1";
    treeColumn1.Name = "treeColumn1";
    treeColumn1.OptionsColumn.AllowEdit = false;
    treeColumn1.OptionsColumn.AllowMove = false;
    treeColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
    treeColumn1.OptionsColumn.AllowSort = false;
    treeColumn1.OptionsColumn.FixedWidth = true;
    treeColumn1.OptionsColumn.ReadOnly = true;
    treeColumn1.Visible = true;
    treeColumn1.VisibleIndex = 0;
    treeColumn1.Width = 168;
    // 
    // treeListPhasage
    // 
    this.treeListPhasage.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
    treeColumn1});
    this.treeListPhasage.Dock = System.Windows.Forms.DockStyle.Fill;
    this.treeListPhasage.Location = new System.Drawing.Point(3, 62);
    this.treeListPhasage.Name = "treeListPhasage";
    this.treeListPhasage.BeginUnboundLoad();
    this.treeListPhasage.AppendNode(new object[] {
    "Phase 0"}, -1, 4, 4, -1);
    this.treeListPhasage.AppendNode(new object[] {
    "Phase 1"}, -1, 4, 4, -1);
    this.treeListPhasage.AppendNode(new object[] {
    "Phase 2"}, -1, 4, 4, -1);
    this.treeListPhasage.AppendNode(new object[] {
    "Phase 3"}, -1, 4, 4, -1);
    this.treeListPhasage.AppendNode(new object[] {
    "Phase 4"}, -1, 4, 4, -1);
    this.treeListPhasage.AppendNode(new object[] {
    "Phase 5"}, -1, 4, 4, -1);
    this.treeListPhasage.EndUnboundLoad();
    this.treeListPhasage.OptionsMenu.ShowExpandCollapseItems = false;
    this.treeListPhasage.OptionsView.ExpandButtonCentered = false;
    this.treeListPhasage.OptionsView.ShowRoot = false;
    this.treeListPhasage.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.False;
    this.treeListPhasage.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
    this.treeListPhasage.SelectImageList = this.treeImageCollection;
    this.treeListPhasage.Size = new System.Drawing.Size(287, 386);
    this.treeListPhasage.TabIndex = 1;
    this.treeListPhasage.ToolTipController = this.toolTipController1;
    this.treeListPhasage.ViewStyle = DevExpress.XtraTreeList.TreeListViewStyle.TreeList;
    this.treeListPhasage.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.TreeListPhasage_NodeCellStyle);
    this.treeListPhasage.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeListPhasage_FocusedNodeChanged);
    this.treeListPhasage.Resize += new System.EventHandler(this.TreeListPhasage_Resize);
    // 
    // treeImageCollection
    // 
    this.treeImageCollection.Add("ValidationKo", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.ValidationKo"))));
    this.treeImageCollection.Add("Phase", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.Phase"))));
    this.treeImageCollection.Add("PhaseSelect", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseSelect"))));
    this.treeImageCollection.Add("PhaseAddt", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseAddt"))));
    this.treeImageCollection.Add("PhaseSeisme", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseSeisme"))));
    this.treeImageCollection.Add("PhaseSeismeSelect", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseSeismeSelect"))));
    this.treeImageCollection.Add("PhaseDelete", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseDelete"))));
    this.treeImageCollection.Add("PhaseInsertAfter", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseInsertAfter"))));
    this.treeImageCollection.Add("PhaseInsertBefore", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseInsertBefore"))));
    this.treeImageCollection.Add("PhaseNewBranch", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseNewBranch"))));
    this.treeImageCollection.Add("PhaseSelectNewBranch", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollection.PhaseSelectNewBranch"))));
    // 
    // toolTipController1
    // 
    this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
    // 
    // mainLayout
    // 
    this.mainLayout.ColumnCount = 1;
    this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.mainLayout.Controls.Add(this.treeListPhasage, 0, 1);
    this.mainLayout.Controls.Add(this.flowLayoutPanel1, 0, 0);
    this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
    this.mainLayout.Location = new System.Drawing.Point(0, 0);
    this.mainLayout.Name = "mainLayout";
    this.mainLayout.RowCount = 2;
    this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
    this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
    this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
    this.mainLayout.Size = new System.Drawing.Size(293, 451);
    this.mainLayout.TabIndex = 2;
    // 
    // flowLayoutPanel1
    // 
    this.flowLayoutPanel1.AutoSize = true;
    this.flowLayoutPanel1.Controls.Add(this.btnAddPhase);
    this.flowLayoutPanel1.Controls.Add(this.btnInsertBefore);
    this.flowLayoutPanel1.Controls.Add(this.btnInsertAfter);
    this.flowLayoutPanel1.Controls.Add(this.btnDeletePhase);
    this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
    this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
    this.flowLayoutPanel1.Name = "flowLayoutPanel1";
    this.flowLayoutPanel1.Size = new System.Drawing.Size(292, 59);
    this.flowLayoutPanel1.TabIndex = 3;
    // 
    // btnAddPhase
    // 
    this.btnAddPhase.ImageOptions.ImageIndex = 3;
    this.btnAddPhase.ImageOptions.ImageList = this.treeImageCollection;
    this.btnAddPhase.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
    this.btnAddPhase.IsLocalized = true;
    this.btnAddPhase.Location = new System.Drawing.Point(3, 3);
    this.btnAddPhase.MinimumSize = new System.Drawing.Size(67, 0);
    this.btnAddPhase.Name = "btnAddPhase";
    this.btnAddPhase.SharedLocalizedString = null;
    this.btnAddPhase.Size = new System.Drawing.Size(67, 53);
    this.btnAddPhase.TabIndex = 1;
    this.btnAddPhase.Text = "Ajouter\r\nphase enfant";
    this.btnAddPhase.Click += new System.EventHandler(this.BtnAddPhase_Click);
    // 
    // btnInsertBefore
    // 
    this.btnInsertBefore.ImageOptions.ImageIndex = 8;
    this.btnInsertBefore.ImageOptions.ImageList = this.treeImageCollection;
    this.btnInsertBefore.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
    this.btnInsertBefore.IsLocalized = true;
    this.btnInsertBefore.Location = new System.Drawing.Point(76, 3);
    this.btnInsertBefore.MinimumSize = new System.Drawing.Size(67, 0);
    this.btnInsertBefore.Name = "btnInsertBefore";
    this.btnInsertBefore.SharedLocalizedString = null;
    this.btnInsertBefore.Size = new System.Drawing.Size(67, 53);
    this.btnInsertBefore.TabIndex = 2;
    this.btnInsertBefore.Text = "Insérer\r\navant";
    this.btnInsertBefore.Click += new System.EventHandler(this.BtnInsertBefore_Click);
    // 
    // btnInsertAfter
    // 
    this.btnInsertAfter.ImageOptions.ImageIndex = 7;
    this.btnInsertAfter.ImageOptions.ImageList = this.treeImageCollection;
    this.btnInsertAfter.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
    this.btnInsertAfter.IsLocalized = true;
    this.btnInsertAfter.Location = new System.Drawing.Point(149, 3);
    this.btnInsertAfter.MinimumSize = new System.Drawing.Size(67, 0);
    this.btnInsertAfter.Name = "btnInsertAfter";
    this.btnInsertAfter.SharedLocalizedString = null;
    this.btnInsertAfter.Size = new System.Drawing.Size(67, 53);
    this.btnInsertAfter.TabIndex = 3;
    this.btnInsertAfter.Text = "Insérer\r\naprès";
    this.btnInsertAfter.Click += new System.EventHandler(this.BtnInsertAfter_Click);
    // 
    // btnDeletePhase
    // 
    this.btnDeletePhase.ImageOptions.ImageIndex = 6;
    this.btnDeletePhase.ImageOptions.ImageList = this.treeImageCollection;
    this.btnDeletePhase.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
    this.btnDeletePhase.IsLocalized = true;
    this.btnDeletePhase.Location = new System.Drawing.Point(222, 3);
    this.btnDeletePhase.MinimumSize = new System.Drawing.Size(67, 0);
    this.btnDeletePhase.Name = "btnDeletePhase";
    this.btnDeletePhase.SharedLocalizedString = null;
    this.btnDeletePhase.Size = new System.Drawing.Size(67, 53);
    this.btnDeletePhase.TabIndex = 1;
    this.btnDeletePhase.Text = "Supprimer";
    this.btnDeletePhase.Click += new System.EventHandler(this.BtnDeletePhase_Click);
    // 
    // treeImageCollectionPelviRen
    // 
    this.treeImageCollectionPelviRen.Add("ValidationKo", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.ValidationKo"))));
    this.treeImageCollectionPelviRen.Add("Phase", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.Phase"))));
    this.treeImageCollectionPelviRen.Add("PhaseSelect", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseSelect"))));
    this.treeImageCollectionPelviRen.Add("PhaseAddt", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseAddt"))));
    this.treeImageCollectionPelviRen.Add("PhaseSeisme", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseSeisme"))));
    this.treeImageCollectionPelviRen.Add("PhaseSeismeSelect", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseSeismeSelect"))));
    this.treeImageCollectionPelviRen.Add("PhaseDelete", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseDelete"))));
    this.treeImageCollectionPelviRen.Add("PhaseInsertAfter", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseInsertAfter"))));
    this.treeImageCollectionPelviRen.Add("PhaseInsertBefore", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseInsertBefore"))));
    this.treeImageCollectionPelviRen.Add("PhaseNewBranch", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseNewBranch"))));
    this.treeImageCollectionPelviRen.Add("PhaseSelectNewBranch", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("treeImageCollectionPelviRen.PhaseSelectNewBranch"))));
    // 
    // TreePhasageControl
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    this.Controls.Add(this.mainLayout);
    this.Name = "TreePhasageControl";
    this.Size = new System.Drawing.Size(293, 451);
    ((System.ComponentModel.ISupportInitialize)(this.treeListPhasage)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.treeImageCollection)).EndInit();
    this.mainLayout.ResumeLayout(false);
    this.mainLayout.PerformLayout();
    this.flowLayoutPanel1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.treeImageCollectionPelviRen)).EndInit();
    this.ResumeLayout(false);
  }

  #endregion

  private DevExpress.XtraTreeList.TreeList treeListPhasage;
  private System.Windows.Forms.TableLayoutPanel mainLayout;
  private KRea.Gui.Common.Controls.KReaButton btnDeletePhase;
  private KRea.Gui.Common.Controls.KReaButton btnInsertBefore;
  private KRea.Gui.Common.Controls.KReaButton btnInsertAfter;
  private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
  private KRea.Gui.Common.Controls.KReaButton btnAddPhase;
  private DevExpress.Utils.ToolTipController toolTipController1;
  private DevExpress.Utils.SvgImageCollection treeImageCollection;
  private DevExpress.Utils.SvgImageCollection treeImageCollectionPelviRen;
}
