namespace KRea.Gui.Forms;

partial class BaseDonneesGeneraleSolsForm
{
    private KRea.Gui.Common.Controls.KReaLabel lblCoucheSol;
    private KRea.Gui.Common.Controls.KReaButton btnTransferer;
    private KRea.Gui.Common.Controls.KReaGridControl ctlCoucheSolListControl;
    private DevExpress.XtraGrid.Views.Grid.GridView ctlCoucheSolList;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColNomCouche;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColGamma;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColGammaD;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColPhi;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColC;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColDc;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKi;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKaGamma;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKpGamma;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKd;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKr;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKac;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKpc;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColKh;
    private DevExpress.XtraGrid.Columns.GridColumn ctlColDKh;
    private KRea.Gui.Common.Controls.KReaButton btnAnnuler;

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
        this.lblCoucheSol = new KRea.Gui.Common.Controls.KReaLabel();
        this.btnTransferer = new KRea.Gui.Common.Controls.KReaButton();
        this.ctlCoucheSolListControl = new KRea.Gui.Common.Controls.KReaGridControl();
        this.ctlCoucheSolList = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.ctlColNomCouche = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColGamma = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColGammaD = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColPhi = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColC = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColDc = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKi = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKaGamma = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKpGamma = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKd = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKr = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKac = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKpc = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColKh = new DevExpress.XtraGrid.Columns.GridColumn();
        this.ctlColDKh = new DevExpress.XtraGrid.Columns.GridColumn();
        this.btnAnnuler = new KRea.Gui.Common.Controls.KReaButton();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheSolListControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheSolList)).BeginInit();
        this.SuspendLayout();
        // 
        // kReaToolTip
        // 
        this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
        this.kReaToolTip.Appearance.Options.UseBackColor = true;
        // 
        // lblCoucheSol
        // 
        this.lblCoucheSol.Appearance.ForeColor = System.Drawing.Color.Black;
        this.lblCoucheSol.DataTypeName = default(KReaBusinessLibrary.ConvertibleData.EnumDataType);
        this.lblCoucheSol.IsLocalized = true;
        this.lblCoucheSol.Location = new System.Drawing.Point(12, 9);
        this.lblCoucheSol.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
        this.lblCoucheSol.Name = "lblCoucheSol";
        this.lblCoucheSol.Size = new System.Drawing.Size(257, 13);
        this.lblCoucheSol.TabIndex = 3;
        this.lblCoucheSol.Text = "Choisissez une couche de sol dans la liste ci-dessous_";
        // 
        // btnTransferer
        // 
        this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.btnTransferer.IsLocalized = true;
        this.btnTransferer.Location = new System.Drawing.Point(760, 416);
        this.btnTransferer.Name = "btnTransferer";
        this.btnTransferer.Size = new System.Drawing.Size(80, 23);
        this.btnTransferer.TabIndex = 4;
        this.btnTransferer.Text = "Transferer_";
        this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
        // 
        // ctlCoucheSolListControl
        // 
        this.ctlCoucheSolListControl.IsLocalized = true;
        this.ctlCoucheSolListControl.Location = new System.Drawing.Point(15, 40);
        this.ctlCoucheSolListControl.MainView = this.ctlCoucheSolList;
        this.ctlCoucheSolListControl.Name = "ctlCoucheSolListControl";
        this.ctlCoucheSolListControl.Size = new System.Drawing.Size(825, 370);
        this.ctlCoucheSolListControl.TabIndex = 17;
        this.ctlCoucheSolListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.ctlCoucheSolList});
        this.ctlCoucheSolListControl.DoubleClick += new System.EventHandler(this.ctlCoucheSolListControl_DoubleClick);
        // 
        // ctlCoucheSolList
        // 
        this.ctlCoucheSolList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.ctlColNomCouche,
        this.ctlColGamma,
        this.ctlColGammaD,
        this.ctlColPhi,
        this.ctlColC,
        this.ctlColDc,
        this.ctlColKi,
        this.ctlColKaGamma,
        this.ctlColKpGamma,
        this.ctlColKd,
        this.ctlColKr,
        this.ctlColKac,
        this.ctlColKpc,
        this.ctlColKh,
        this.ctlColDKh});
        this.ctlCoucheSolList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
        this.ctlCoucheSolList.GridControl = this.ctlCoucheSolListControl;
        this.ctlCoucheSolList.Name = "ctlCoucheSolList";
        this.ctlCoucheSolList.OptionsBehavior.Editable = false;
        this.ctlCoucheSolList.OptionsView.ShowGroupPanel = false;
        this.ctlCoucheSolList.OptionsView.ShowIndicator = false;
        // 
        // ctlColNomCouche
        // 
        this.ctlColNomCouche.Caption = "nomcouche_";
        this.ctlColNomCouche.FieldName = "Nom";
        this.ctlColNomCouche.Name = "ctlColNomCouche";
        this.ctlColNomCouche.Visible = true;
        this.ctlColNomCouche.VisibleIndex = 0;
        this.ctlColNomCouche.Width = 120;
        // 
        // ctlColGamma
        // 
        this.ctlColGamma.Caption = "γ_";
        this.ctlColGamma.FieldName = "PoidsVolumiqueHumide";
        this.ctlColGamma.Name = "ctlColGamma";
        this.ctlColGamma.Visible = true;
        this.ctlColGamma.VisibleIndex = 1;
        this.ctlColGamma.Width = 49;
        // 
        // ctlColGammaD
        // 
        this.ctlColGammaD.Caption = "γd_";
        this.ctlColGammaD.FieldName = "PoidsVolumiqueDejauge";
        this.ctlColGammaD.Name = "ctlColGammaD";
        this.ctlColGammaD.Visible = true;
        this.ctlColGammaD.VisibleIndex = 2;
        this.ctlColGammaD.Width = 49;
        // 
        // ctlColPhi
        // 
        this.ctlColPhi.Caption = "φ_";
        this.ctlColPhi.FieldName = "AngleFrottement";
        this.ctlColPhi.Name = "ctlColPhi";
        this.ctlColPhi.Visible = true;
        this.ctlColPhi.VisibleIndex = 3;
        this.ctlColPhi.Width = 49;
        // 
        // ctlColC
        // 
        this.ctlColC.Caption = "c_";
        this.ctlColC.FieldName = "Cohesion";
        this.ctlColC.Name = "ctlColC";
        this.ctlColC.Visible = true;
        this.ctlColC.VisibleIndex = 4;
        this.ctlColC.Width = 49;
        // 
        // ctlColDc
        // 
        this.ctlColDc.Caption = "dc_";
        this.ctlColDc.FieldName = "IncrementCohesion";
        this.ctlColDc.Name = "ctlColDc";
        this.ctlColDc.Visible = true;
        this.ctlColDc.VisibleIndex = 5;
        this.ctlColDc.Width = 66;
        // 
        // ctlColKi
        // 
        this.ctlColKi.Caption = "ki_";
        this.ctlColKi.FieldName = "CoefficientPousseeTerreRepos";
        this.ctlColKi.Name = "ctlColKi";
        this.ctlColKi.Visible = true;
        this.ctlColKi.VisibleIndex = 6;
        this.ctlColKi.Width = 49;
        // 
        // ctlColKaGamma
        // 
        this.ctlColKaGamma.Caption = "kaγ_";
        this.ctlColKaGamma.FieldName = "CoefficientPousseeActiveHorizontale";
        this.ctlColKaGamma.Name = "ctlColKaGamma";
        this.ctlColKaGamma.Visible = true;
        this.ctlColKaGamma.VisibleIndex = 7;
        this.ctlColKaGamma.Width = 49;
        // 
        // ctlColKpGamma
        // 
        this.ctlColKpGamma.Caption = "kpγ_";
        this.ctlColKpGamma.FieldName = "CoefficientPousseePassiveHorizontale";
        this.ctlColKpGamma.Name = "ctlColKpGamma";
        this.ctlColKpGamma.Visible = true;
        this.ctlColKpGamma.VisibleIndex = 8;
        this.ctlColKpGamma.Width = 49;
        // 
        // ctlColKd
        // 
        this.ctlColKd.Caption = "kd_";
        this.ctlColKd.FieldName = "CoefficientDecompression";
        this.ctlColKd.Name = "ctlColKd";
        this.ctlColKd.Visible = true;
        this.ctlColKd.VisibleIndex = 9;
        this.ctlColKd.Width = 49;
        // 
        // ctlColKr
        // 
        this.ctlColKr.Caption = "kr_";
        this.ctlColKr.FieldName = "CoefficientRecompression";
        this.ctlColKr.Name = "ctlColKr";
        this.ctlColKr.Visible = true;
        this.ctlColKr.VisibleIndex = 10;
        this.ctlColKr.Width = 49;
        // 
        // ctlColKac
        // 
        this.ctlColKac.Caption = "kac_";
        this.ctlColKac.FieldName = "CoefficientPousseeAppliqueCohesion";
        this.ctlColKac.Name = "ctlColKac";
        this.ctlColKac.Visible = true;
        this.ctlColKac.VisibleIndex = 11;
        this.ctlColKac.Width = 49;
        // 
        // ctlColKpc
        // 
        this.ctlColKpc.Caption = "kpc_";
        this.ctlColKpc.FieldName = "CoefficientButeeAppliqueCohesion";
        this.ctlColKpc.Name = "ctlColKpc";
        this.ctlColKpc.Visible = true;
        this.ctlColKpc.VisibleIndex = 12;
        this.ctlColKpc.Width = 49;
        // 
        // ctlColKh
        // 
        this.ctlColKh.Caption = "kh_";
        this.ctlColKh.FieldName = "CoefficientReactionHorizontal";
        this.ctlColKh.Name = "ctlColKh";
        this.ctlColKh.Visible = true;
        this.ctlColKh.VisibleIndex = 13;
        this.ctlColKh.Width = 49;
        // 
        // ctlColDKh
        // 
        this.ctlColDKh.Caption = "dkh_";
        this.ctlColDKh.FieldName = "IncrementCoefficientReactionHorizontalProf";
        this.ctlColDKh.Name = "ctlColDKh";
        this.ctlColDKh.Visible = true;
        this.ctlColDKh.VisibleIndex = 14;
        this.ctlColDKh.Width = 66;
        // 
        // btnAnnuler
        // 
        this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnAnnuler.IsLocalized = true;
        this.btnAnnuler.Location = new System.Drawing.Point(674, 416);
        this.btnAnnuler.Name = "btnAnnuler";
        this.btnAnnuler.Size = new System.Drawing.Size(80, 23);
        this.btnAnnuler.TabIndex = 18;
        this.btnAnnuler.Text = "Annuler_";
        this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
        // 
        // BaseDonneesGeneraleSolsForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.ClientSize = new System.Drawing.Size(854, 453);
        this.Controls.Add(this.btnAnnuler);
        this.Controls.Add(this.ctlCoucheSolListControl);
        this.Controls.Add(this.lblCoucheSol);
        this.Controls.Add(this.btnTransferer);
        this.Name = "BaseDonneesGeneraleSolsForm";
        this.Text = "Base de donnees generale des sols_";
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheSolListControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheSolList)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
