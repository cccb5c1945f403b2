namespace KRea.MainLibrary.GUI
{
    partial class DefinitionCouchesSolForm
    {
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxDefinitionCouchesSol;
        private KRea.CommonLibrary.GUI.KReaLabel lblInfoValidation;
        private KRea.CommonLibrary.GUI.KReaButton btnAfficherBddSols;
        private KRea.CommonLibrary.GUI.KReaButton btnAnnulerQuitter;
        private KRea.CommonLibrary.GUI.KReaButton btnValiderQuitter;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCaracteristiquesCouche;
        private KRea.CommonLibrary.GUI.KReaLabel lblNiveauPhreatique;
        private KRea.CommonLibrary.GUI.KReaButton btnSupprimer;
        private KRea.CommonLibrary.GUI.KReaButton btnNouveau;
        private KRea.CommonLibrary.GUI.KReaButton btnKh;
        private KRea.CommonLibrary.GUI.KReaButton btnAssistantsAutomatiques;
        private KRea.CommonLibrary.GUI.KReaButton btnK0;
        private KRea.CommonLibrary.GUI.KReaButton btnKaGammaKpGamma;
        private KRea.CommonLibrary.GUI.KReaButton btnKA;
        private KRea.CommonLibrary.GUI.KReaButton btnKdK0;
        private KRea.CommonLibrary.GUI.KReaButton btnKrK0;
        private KRea.CommonLibrary.GUI.KReaButton btnKacKpc;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlCoucheListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlCoucheList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumero;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNomCouche;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColZ;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColGamma;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColGammaD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPhi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColC;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColDc;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColK0;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKaGamma;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKpGamma;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKr;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKac;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKpc;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKh;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColDkh;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColDeltaAPhi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColDeltaPPhi;
        private KRea.CommonLibrary.GUI.KReaLabel lblChoixLigne;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtZw;
        private DevExpress.Utils.ImageCollection buttonMiniImageCollection;
        private DevExpress.Utils.ImageCollection buttonImageCollection;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtPoidsVolumiqueHumide;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtPoidsVolumiqueDejauge;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtAngleFrottement;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCohesion;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtIncrementCohesion;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtObliquitePoussee;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtObliquiteButee;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtNiveauToitCouche;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtNom;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtIncrementReaction;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefPousseeActive;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefPousseePassive;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefDecompression;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefRecompression;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefPousseeCohesion;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefButeeCohesion;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefReaction;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCoefPousseeTerre;
        private KRea.CommonLibrary.GUI.KReaColorPickEdit colorPickEdit;
        private KRea.CommonLibrary.GUI.KReaButton btnColorPickEdit;
        private System.Windows.Forms.TableLayoutPanel ctlTableLayout;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxBddSols;
        private KRea.CommonLibrary.GUI.KReaLabel lblBddSols;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlBddSolListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlBddSolList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNom;
        private KRea.CommonLibrary.GUI.KReaButton btnSupprimerSol;
        private KRea.CommonLibrary.GUI.KReaButton btnTransfert;
        private KRea.CommonLibrary.GUI.KReaButton btnAjout;
        private KRea.CommonLibrary.GUI.KReaButton btnValiderSol;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtkamin;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtPmax;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkParamAvances;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColKaMin;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPLim;
        private KRea.CommonLibrary.GUI.KReaTabControl tabSelectionEcran;
        private DevExpress.XtraTab.XtraTabPage tabEcran1;
        private DevExpress.XtraTab.XtraTabPage tabEcran2;
        private DevExpress.Utils.ImageCollection validationImageCollection;
        private KRea.CommonLibrary.GUI.KReaButton btnCopyGeometry;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxLoiComportement;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxGeneral;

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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinitionCouchesSolForm));
            this.gbxDefinitionCouchesSol = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnCopyGeometry = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnValiderSol = new KRea.CommonLibrary.GUI.KReaButton();
            this.lblChoixLigne = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtZw = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.ctlCoucheListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlCoucheList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNomCouche = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGamma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGammaD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColK0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKaGamma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKaMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKpGamma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPLim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColKh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColDkh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColDeltaAPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColDeltaPPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblInfoValidation = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblNiveauPhreatique = new KRea.CommonLibrary.GUI.KReaLabel();
            this.btnAfficherBddSols = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAnnulerQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnNouveau = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnValiderQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnSupprimer = new KRea.CommonLibrary.GUI.KReaButton();
            this.gbxCaracteristiquesCouche = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.gbxLoiComportement = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtIncrementReaction = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtPmax = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnKh = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtkamin = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnK0 = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKaGammaKpGamma = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtCoefDecompression = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCoefRecompression = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCoefPousseePassive = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCoefPousseeActive = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.chkParamAvances = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.txtCoefReaction = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCoefPousseeCohesion = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnAssistantsAutomatiques = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtCoefButeeCohesion = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnKA = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKacKpc = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKdK0 = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnKrK0 = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtCoefPousseeTerre = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.gbxGeneral = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtNiveauToitCouche = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtPoidsVolumiqueHumide = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtObliquiteButee = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtPoidsVolumiqueDejauge = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtObliquitePoussee = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAngleFrottement = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtIncrementCohesion = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCohesion = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.colorPickEdit = new KRea.CommonLibrary.GUI.KReaColorPickEdit();
            this.btnColorPickEdit = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtNom = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.buttonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.buttonMiniImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.ctlTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tabSelectionEcran = new KRea.CommonLibrary.GUI.KReaTabControl();
            this.validationImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.tabEcran1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEcran2 = new DevExpress.XtraTab.XtraTabPage();
            this.gbxBddSols = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.lblBddSols = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlBddSolListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlBddSolList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSupprimerSol = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnTransfert = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAjout = new KRea.CommonLibrary.GUI.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionCouchesSol)).BeginInit();
            this.gbxDefinitionCouchesSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).BeginInit();
            this.gbxCaracteristiquesCouche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).BeginInit();
            this.gbxLoiComportement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).BeginInit();
            this.gbxGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMiniImageCollection)).BeginInit();
            this.ctlTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).BeginInit();
            this.tabSelectionEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBddSols)).BeginInit();
            this.gbxBddSols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolList)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            this.kReaToolTip.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.kReaToolTip_GetActiveObjectInfo);
            // 
            // gbxDefinitionCouchesSol
            // 
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnCopyGeometry);
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnValiderSol);
            this.gbxDefinitionCouchesSol.Controls.Add(this.lblChoixLigne);
            this.gbxDefinitionCouchesSol.Controls.Add(this.txtZw);
            this.gbxDefinitionCouchesSol.Controls.Add(this.ctlCoucheListControl);
            this.gbxDefinitionCouchesSol.Controls.Add(this.lblInfoValidation);
            this.gbxDefinitionCouchesSol.Controls.Add(this.lblNiveauPhreatique);
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnAfficherBddSols);
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnAnnulerQuitter);
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnNouveau);
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnValiderQuitter);
            this.gbxDefinitionCouchesSol.Controls.Add(this.btnSupprimer);
            this.gbxDefinitionCouchesSol.Controls.Add(this.gbxCaracteristiquesCouche);
            this.gbxDefinitionCouchesSol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDefinitionCouchesSol.IsLocalized = true;
            this.gbxDefinitionCouchesSol.Location = new System.Drawing.Point(3, 35);
            this.gbxDefinitionCouchesSol.MinimumSize = new System.Drawing.Size(787, 623);
            this.gbxDefinitionCouchesSol.Name = "gbxDefinitionCouchesSol";
            this.gbxDefinitionCouchesSol.ShowCaption = false;
            this.gbxDefinitionCouchesSol.Size = new System.Drawing.Size(866, 632);
            this.gbxDefinitionCouchesSol.TabIndex = 1;
            // 
            // btnCopyGeometry
            // 
            this.btnCopyGeometry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyGeometry.IsLocalized = true;
            this.btnCopyGeometry.Location = new System.Drawing.Point(459, 162);
            this.btnCopyGeometry.Name = "btnCopyGeometry";
            this.btnCopyGeometry.Size = new System.Drawing.Size(101, 23);
            this.btnCopyGeometry.TabIndex = 2;
            this.btnCopyGeometry.Text = "Copier géométrie_";
            this.btnCopyGeometry.Click += new System.EventHandler(this.kReaButton1_Click);
            // 
            // btnValiderSol
            // 
            this.btnValiderSol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValiderSol.IsLocalized = true;
            this.btnValiderSol.Location = new System.Drawing.Point(766, 162);
            this.btnValiderSol.Name = "btnValiderSol";
            this.btnValiderSol.Size = new System.Drawing.Size(95, 23);
            this.btnValiderSol.TabIndex = 5;
            this.btnValiderSol.Text = "Valider Sol_";
            this.btnValiderSol.Click += new System.EventHandler(this.btnValiderSol_Click);
            // 
            // lblChoixLigne
            // 
            this.lblChoixLigne.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChoixLigne.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblChoixLigne.IsLocalized = true;
            this.lblChoixLigne.Location = new System.Drawing.Point(12, 10);
            this.lblChoixLigne.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblChoixLigne.Name = "lblChoixLigne";
            this.lblChoixLigne.Size = new System.Drawing.Size(134, 13);
            this.lblChoixLigne.TabIndex = 0;
            this.lblChoixLigne.Text = "Choisir la ligne à completer_";
            // 
            // txtZw
            // 
            this.txtZw.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtZw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZw.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZw.IsKeyUpManaged = false;
            this.txtZw.IsLocalized = true;
            this.txtZw.IsReadOnly = false;
            this.txtZw.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtZw.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtZw.LabelText = "zw_";
            this.txtZw.LabelUnitWidth = 45;
            this.txtZw.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtZw.LabelWidth = 30;
            this.txtZw.Location = new System.Drawing.Point(178, 180);
            this.txtZw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtZw.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZw.Name = "txtZw";
            this.txtZw.Size = new System.Drawing.Size(140, 20);
            this.txtZw.TabIndex = 6;
            this.txtZw.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZw.TextBoxWidth = 52;
            // 
            // ctlCoucheListControl
            // 
            this.ctlCoucheListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlCoucheListControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.ctlCoucheListControl.IsLocalized = true;
            this.ctlCoucheListControl.IsPopupMenuActivated = false;
            this.ctlCoucheListControl.Location = new System.Drawing.Point(6, 29);
            this.ctlCoucheListControl.MainView = this.ctlCoucheList;
            this.ctlCoucheListControl.Name = "ctlCoucheListControl";
            this.ctlCoucheListControl.Size = new System.Drawing.Size(855, 127);
            this.ctlCoucheListControl.TabIndex = 1;
            this.ctlCoucheListControl.TabStop = false;
            this.ctlCoucheListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlCoucheList});
            // 
            // ctlCoucheList
            // 
            this.ctlCoucheList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlCoucheList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlCoucheList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctlCoucheList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumero,
            this.ctlColNomCouche,
            this.ctlColZ,
            this.ctlColGamma,
            this.ctlColGammaD,
            this.ctlColPhi,
            this.ctlColC,
            this.ctlColDc,
            this.ctlColK0,
            this.ctlColKaGamma,
            this.ctlColKaMin,
            this.ctlColKpGamma,
            this.ctlColKd,
            this.ctlColKr,
            this.ctlColKac,
            this.ctlColKpc,
            this.ctlColPLim,
            this.ctlColKh,
            this.ctlColDkh,
            this.ctlColDeltaAPhi,
            this.ctlColDeltaPPhi});
            this.ctlCoucheList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ctlCoucheList.GridControl = this.ctlCoucheListControl;
            this.ctlCoucheList.Name = "ctlCoucheList";
            this.ctlCoucheList.OptionsBehavior.Editable = false;
            this.ctlCoucheList.OptionsCustomization.AllowColumnResizing = false;
            this.ctlCoucheList.OptionsView.ShowGroupPanel = false;
            this.ctlCoucheList.OptionsView.ShowIndicator = false;
            this.ctlCoucheList.Click += new System.EventHandler(this.ctlCoucheList_Click);
            // 
            // ctlColNumero
            // 
            this.ctlColNumero.Caption = "N°_";
            this.ctlColNumero.FieldName = "Numero";
            this.ctlColNumero.Name = "ctlColNumero";
            this.ctlColNumero.Visible = true;
            this.ctlColNumero.VisibleIndex = 0;
            this.ctlColNumero.Width = 20;
            // 
            // ctlColNomCouche
            // 
            this.ctlColNomCouche.Caption = "Nom couche_";
            this.ctlColNomCouche.FieldName = "Nom";
            this.ctlColNomCouche.Name = "ctlColNomCouche";
            this.ctlColNomCouche.Visible = true;
            this.ctlColNomCouche.VisibleIndex = 1;
            this.ctlColNomCouche.Width = 70;
            // 
            // ctlColZ
            // 
            this.ctlColZ.Caption = "z_";
            this.ctlColZ.FieldName = "NiveauToitCouche";
            this.ctlColZ.Name = "ctlColZ";
            this.ctlColZ.Visible = true;
            this.ctlColZ.VisibleIndex = 2;
            this.ctlColZ.Width = 35;
            // 
            // ctlColGamma
            // 
            this.ctlColGamma.Caption = "γ_";
            this.ctlColGamma.FieldName = "PoidsVolumiqueHumide";
            this.ctlColGamma.Name = "ctlColGamma";
            this.ctlColGamma.Visible = true;
            this.ctlColGamma.VisibleIndex = 3;
            this.ctlColGamma.Width = 35;
            // 
            // ctlColGammaD
            // 
            this.ctlColGammaD.Caption = "γd_";
            this.ctlColGammaD.FieldName = "PoidsVolumiqueDejauge";
            this.ctlColGammaD.Name = "ctlColGammaD";
            this.ctlColGammaD.Visible = true;
            this.ctlColGammaD.VisibleIndex = 4;
            this.ctlColGammaD.Width = 35;
            // 
            // ctlColPhi
            // 
            this.ctlColPhi.Caption = "φ_";
            this.ctlColPhi.FieldName = "AngleFrottement";
            this.ctlColPhi.Name = "ctlColPhi";
            this.ctlColPhi.Visible = true;
            this.ctlColPhi.VisibleIndex = 5;
            this.ctlColPhi.Width = 35;
            // 
            // ctlColC
            // 
            this.ctlColC.Caption = "c_";
            this.ctlColC.FieldName = "Cohesion";
            this.ctlColC.Name = "ctlColC";
            this.ctlColC.Visible = true;
            this.ctlColC.VisibleIndex = 6;
            this.ctlColC.Width = 35;
            // 
            // ctlColDc
            // 
            this.ctlColDc.Caption = "dc_";
            this.ctlColDc.FieldName = "IncrementCohesion";
            this.ctlColDc.Name = "ctlColDc";
            this.ctlColDc.Visible = true;
            this.ctlColDc.VisibleIndex = 7;
            this.ctlColDc.Width = 44;
            // 
            // ctlColK0
            // 
            this.ctlColK0.Caption = "k0_";
            this.ctlColK0.FieldName = "CoefficientPousseeTerreRepos";
            this.ctlColK0.Name = "ctlColK0";
            this.ctlColK0.Visible = true;
            this.ctlColK0.VisibleIndex = 8;
            this.ctlColK0.Width = 35;
            // 
            // ctlColKaGamma
            // 
            this.ctlColKaGamma.Caption = "kaγ_";
            this.ctlColKaGamma.FieldName = "CoefficientPousseeActiveHorizontale";
            this.ctlColKaGamma.Name = "ctlColKaGamma";
            this.ctlColKaGamma.Visible = true;
            this.ctlColKaGamma.VisibleIndex = 9;
            this.ctlColKaGamma.Width = 35;
            // 
            // ctlColKaMin
            // 
            this.ctlColKaMin.Caption = "kaγ,min_";
            this.ctlColKaMin.FieldName = "CoefficientPousseeMinimale";
            this.ctlColKaMin.Name = "ctlColKaMin";
            this.ctlColKaMin.Visible = true;
            this.ctlColKaMin.VisibleIndex = 19;
            this.ctlColKaMin.Width = 66;
            // 
            // ctlColKpGamma
            // 
            this.ctlColKpGamma.Caption = "kpγ_";
            this.ctlColKpGamma.FieldName = "CoefficientPousseePassiveHorizontale";
            this.ctlColKpGamma.Name = "ctlColKpGamma";
            this.ctlColKpGamma.Visible = true;
            this.ctlColKpGamma.VisibleIndex = 10;
            this.ctlColKpGamma.Width = 35;
            // 
            // ctlColKd
            // 
            this.ctlColKd.Caption = "kd_";
            this.ctlColKd.FieldName = "CoefficientDecompression";
            this.ctlColKd.Name = "ctlColKd";
            this.ctlColKd.Visible = true;
            this.ctlColKd.VisibleIndex = 11;
            this.ctlColKd.Width = 35;
            // 
            // ctlColKr
            // 
            this.ctlColKr.Caption = "kr_";
            this.ctlColKr.FieldName = "CoefficientRecompression";
            this.ctlColKr.Name = "ctlColKr";
            this.ctlColKr.Visible = true;
            this.ctlColKr.VisibleIndex = 12;
            this.ctlColKr.Width = 35;
            // 
            // ctlColKac
            // 
            this.ctlColKac.Caption = "kac_";
            this.ctlColKac.FieldName = "CoefficientPousseeAppliqueCohesion";
            this.ctlColKac.Name = "ctlColKac";
            this.ctlColKac.Visible = true;
            this.ctlColKac.VisibleIndex = 13;
            this.ctlColKac.Width = 35;
            // 
            // ctlColKpc
            // 
            this.ctlColKpc.Caption = "kpc_";
            this.ctlColKpc.FieldName = "CoefficientButeeAppliqueCohesion";
            this.ctlColKpc.Name = "ctlColKpc";
            this.ctlColKpc.Visible = true;
            this.ctlColKpc.VisibleIndex = 14;
            this.ctlColKpc.Width = 35;
            // 
            // ctlColPLim
            // 
            this.ctlColPLim.Caption = "Pmax_";
            this.ctlColPLim.FieldName = "PressionLimite";
            this.ctlColPLim.Name = "ctlColPLim";
            this.ctlColPLim.Visible = true;
            this.ctlColPLim.VisibleIndex = 20;
            this.ctlColPLim.Width = 36;
            // 
            // ctlColKh
            // 
            this.ctlColKh.Caption = "kh_";
            this.ctlColKh.FieldName = "CoefficientReactionHorizontal";
            this.ctlColKh.Name = "ctlColKh";
            this.ctlColKh.Visible = true;
            this.ctlColKh.VisibleIndex = 15;
            this.ctlColKh.Width = 35;
            // 
            // ctlColDkh
            // 
            this.ctlColDkh.Caption = "dkh_";
            this.ctlColDkh.FieldName = "IncrementCoefficientReactionHorizontalProf";
            this.ctlColDkh.Name = "ctlColDkh";
            this.ctlColDkh.Visible = true;
            this.ctlColDkh.VisibleIndex = 16;
            this.ctlColDkh.Width = 44;
            // 
            // ctlColDeltaAPhi
            // 
            this.ctlColDeltaAPhi.Caption = "δa/φ_";
            this.ctlColDeltaAPhi.FieldName = "ObliquiteContraintePoussee";
            this.ctlColDeltaAPhi.Name = "ctlColDeltaAPhi";
            this.ctlColDeltaAPhi.Visible = true;
            this.ctlColDeltaAPhi.VisibleIndex = 17;
            this.ctlColDeltaAPhi.Width = 35;
            // 
            // ctlColDeltaPPhi
            // 
            this.ctlColDeltaPPhi.Caption = "δp/φ_";
            this.ctlColDeltaPPhi.FieldName = "ObliquiteContrainteButee";
            this.ctlColDeltaPPhi.Name = "ctlColDeltaPPhi";
            this.ctlColDeltaPPhi.Visible = true;
            this.ctlColDeltaPPhi.VisibleIndex = 18;
            this.ctlColDeltaPPhi.Width = 35;
            // 
            // lblInfoValidation
            // 
            this.lblInfoValidation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoValidation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInfoValidation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblInfoValidation.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInfoValidation.IsLocalized = true;
            this.lblInfoValidation.Location = new System.Drawing.Point(12, 162);
            this.lblInfoValidation.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblInfoValidation.Name = "lblInfoValidation";
            this.lblInfoValidation.Size = new System.Drawing.Size(324, 13);
            this.lblInfoValidation.TabIndex = 2;
            this.lblInfoValidation.Text = "Valider cette fenetre va reinitialiser les coefficients MEL._";
            // 
            // lblNiveauPhreatique
            // 
            this.lblNiveauPhreatique.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNiveauPhreatique.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNiveauPhreatique.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblNiveauPhreatique.IsLocalized = true;
            this.lblNiveauPhreatique.Location = new System.Drawing.Point(12, 184);
            this.lblNiveauPhreatique.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblNiveauPhreatique.Name = "lblNiveauPhreatique";
            this.lblNiveauPhreatique.Size = new System.Drawing.Size(95, 13);
            this.lblNiveauPhreatique.TabIndex = 3;
            this.lblNiveauPhreatique.Text = "Niveau phreatique_";
            // 
            // btnAfficherBddSols
            // 
            this.btnAfficherBddSols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAfficherBddSols.IsLocalized = true;
            this.btnAfficherBddSols.Location = new System.Drawing.Point(727, 598);
            this.btnAfficherBddSols.Name = "btnAfficherBddSols";
            this.btnAfficherBddSols.Size = new System.Drawing.Size(133, 23);
            this.btnAfficherBddSols.TabIndex = 9;
            this.btnAfficherBddSols.Text = "Afficher la Bdd des sols_";
            this.btnAfficherBddSols.Click += new System.EventHandler(this.btnAfficherBddSols_Click);
            // 
            // btnAnnulerQuitter
            // 
            this.btnAnnulerQuitter.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAnnulerQuitter.IsLocalized = true;
            this.btnAnnulerQuitter.Location = new System.Drawing.Point(381, 598);
            this.btnAnnulerQuitter.Name = "btnAnnulerQuitter";
            this.btnAnnulerQuitter.Size = new System.Drawing.Size(105, 23);
            this.btnAnnulerQuitter.TabIndex = 8;
            this.btnAnnulerQuitter.Text = "Annuler et Quitter_";
            this.btnAnnulerQuitter.Click += new System.EventHandler(this.btnAnnulerQuitter_Click);
            // 
            // btnNouveau
            // 
            this.btnNouveau.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNouveau.IsLocalized = true;
            this.btnNouveau.Location = new System.Drawing.Point(666, 162);
            this.btnNouveau.Name = "btnNouveau";
            this.btnNouveau.Size = new System.Drawing.Size(94, 23);
            this.btnNouveau.TabIndex = 4;
            this.btnNouveau.Text = "Nouveau_";
            this.btnNouveau.Click += new System.EventHandler(this.btnNouveau_Click);
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(6, 598);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(101, 23);
            this.btnValiderQuitter.TabIndex = 7;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // btnSupprimer
            // 
            this.btnSupprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSupprimer.IsLocalized = true;
            this.btnSupprimer.Location = new System.Drawing.Point(566, 162);
            this.btnSupprimer.Name = "btnSupprimer";
            this.btnSupprimer.Size = new System.Drawing.Size(94, 23);
            this.btnSupprimer.TabIndex = 3;
            this.btnSupprimer.Text = "Supprimer_";
            this.btnSupprimer.Click += new System.EventHandler(this.btnSupprimer_Click);
            // 
            // gbxCaracteristiquesCouche
            // 
            this.gbxCaracteristiquesCouche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCaracteristiquesCouche.Controls.Add(this.gbxLoiComportement);
            this.gbxCaracteristiquesCouche.Controls.Add(this.gbxGeneral);
            this.gbxCaracteristiquesCouche.Controls.Add(this.colorPickEdit);
            this.gbxCaracteristiquesCouche.Controls.Add(this.btnColorPickEdit);
            this.gbxCaracteristiquesCouche.Controls.Add(this.txtNom);
            this.gbxCaracteristiquesCouche.IsLocalized = true;
            this.gbxCaracteristiquesCouche.Location = new System.Drawing.Point(6, 218);
            this.gbxCaracteristiquesCouche.Name = "gbxCaracteristiquesCouche";
            this.gbxCaracteristiquesCouche.Size = new System.Drawing.Size(855, 374);
            this.gbxCaracteristiquesCouche.TabIndex = 6;
            this.gbxCaracteristiquesCouche.Text = "Caracteristiques de la couche_";
            // 
            // gbxLoiComportement
            // 
            this.gbxLoiComportement.Controls.Add(this.txtIncrementReaction);
            this.gbxLoiComportement.Controls.Add(this.txtPmax);
            this.gbxLoiComportement.Controls.Add(this.btnKh);
            this.gbxLoiComportement.Controls.Add(this.txtkamin);
            this.gbxLoiComportement.Controls.Add(this.btnK0);
            this.gbxLoiComportement.Controls.Add(this.btnKaGammaKpGamma);
            this.gbxLoiComportement.Controls.Add(this.txtCoefDecompression);
            this.gbxLoiComportement.Controls.Add(this.txtCoefRecompression);
            this.gbxLoiComportement.Controls.Add(this.txtCoefPousseePassive);
            this.gbxLoiComportement.Controls.Add(this.txtCoefPousseeActive);
            this.gbxLoiComportement.Controls.Add(this.chkParamAvances);
            this.gbxLoiComportement.Controls.Add(this.txtCoefReaction);
            this.gbxLoiComportement.Controls.Add(this.txtCoefPousseeCohesion);
            this.gbxLoiComportement.Controls.Add(this.btnAssistantsAutomatiques);
            this.gbxLoiComportement.Controls.Add(this.txtCoefButeeCohesion);
            this.gbxLoiComportement.Controls.Add(this.btnKA);
            this.gbxLoiComportement.Controls.Add(this.btnKacKpc);
            this.gbxLoiComportement.Controls.Add(this.btnKdK0);
            this.gbxLoiComportement.Controls.Add(this.btnKrK0);
            this.gbxLoiComportement.Controls.Add(this.txtCoefPousseeTerre);
            this.gbxLoiComportement.IsLocalized = true;
            this.gbxLoiComportement.Location = new System.Drawing.Point(282, 60);
            this.gbxLoiComportement.Name = "gbxLoiComportement";
            this.gbxLoiComportement.Size = new System.Drawing.Size(556, 300);
            this.gbxLoiComportement.TabIndex = 4;
            this.gbxLoiComportement.Text = "Loi de comportement";
            // 
            // txtIncrementReaction
            // 
            this.txtIncrementReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtIncrementReaction.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtIncrementReaction.IsKeyUpManaged = false;
            this.txtIncrementReaction.IsLocalized = true;
            this.txtIncrementReaction.IsReadOnly = false;
            this.txtIncrementReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtIncrementReaction.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtIncrementReaction.LabelText = "dkh_";
            this.txtIncrementReaction.LabelUnitWidth = 55;
            this.txtIncrementReaction.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtIncrementReaction.LabelWidth = 25;
            this.txtIncrementReaction.Location = new System.Drawing.Point(4, 240);
            this.txtIncrementReaction.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtIncrementReaction.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtIncrementReaction.Name = "txtIncrementReaction";
            this.txtIncrementReaction.Size = new System.Drawing.Size(201, 20);
            this.txtIncrementReaction.TabIndex = 6;
            this.txtIncrementReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtIncrementReaction.TextBoxWidth = 52;
            // 
            // txtPmax
            // 
            this.txtPmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPmax.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPmax.IsKeyUpManaged = false;
            this.txtPmax.IsLocalized = true;
            this.txtPmax.IsReadOnly = false;
            this.txtPmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPmax.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPmax.LabelText = "pmax_";
            this.txtPmax.LabelUnitWidth = 45;
            this.txtPmax.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPmax.LabelWidth = 50;
            this.txtPmax.Location = new System.Drawing.Point(305, 150);
            this.txtPmax.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPmax.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPmax.Name = "txtPmax";
            this.txtPmax.Size = new System.Drawing.Size(191, 20);
            this.txtPmax.TabIndex = 11;
            this.txtPmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPmax.TextBoxWidth = 52;
            // 
            // btnKh
            // 
            this.btnKh.IsLocalized = true;
            this.btnKh.Location = new System.Drawing.Point(205, 210);
            this.btnKh.Name = "btnKh";
            this.btnKh.Size = new System.Drawing.Size(55, 23);
            this.btnKh.TabIndex = 17;
            this.btnKh.Text = "kh_";
            this.btnKh.Click += new System.EventHandler(this.btnKh_Click);
            // 
            // txtkamin
            // 
            this.txtkamin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtkamin.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtkamin.Enabled = false;
            this.txtkamin.IsKeyUpManaged = false;
            this.txtkamin.IsLocalized = true;
            this.txtkamin.IsReadOnly = false;
            this.txtkamin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtkamin.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtkamin.LabelText = "ka,min_";
            this.txtkamin.LabelUnitWidth = 0;
            this.txtkamin.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtkamin.LabelWidth = 70;
            this.txtkamin.Location = new System.Drawing.Point(305, 120);
            this.txtkamin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtkamin.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtkamin.Name = "txtkamin";
            this.txtkamin.Size = new System.Drawing.Size(140, 20);
            this.txtkamin.TabIndex = 10;
            this.txtkamin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtkamin.TextBoxWidth = 52;
            // 
            // btnK0
            // 
            this.btnK0.IsLocalized = true;
            this.btnK0.Location = new System.Drawing.Point(205, 60);
            this.btnK0.Name = "btnK0";
            this.btnK0.Size = new System.Drawing.Size(55, 23);
            this.btnK0.TabIndex = 13;
            this.btnK0.Text = "k0_";
            this.btnK0.Click += new System.EventHandler(this.btnK0_Click);
            // 
            // btnKaGammaKpGamma
            // 
            this.btnKaGammaKpGamma.IsLocalized = true;
            this.btnKaGammaKpGamma.Location = new System.Drawing.Point(205, 90);
            this.btnKaGammaKpGamma.Name = "btnKaGammaKpGamma";
            this.btnKaGammaKpGamma.Size = new System.Drawing.Size(55, 23);
            this.btnKaGammaKpGamma.TabIndex = 14;
            this.btnKaGammaKpGamma.Text = "kaΥ/kpΥ_";
            this.btnKaGammaKpGamma.Click += new System.EventHandler(this.btnKaGammaKpGamma_Click);
            // 
            // txtCoefDecompression
            // 
            this.txtCoefDecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefDecompression.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefDecompression.Enabled = false;
            this.txtCoefDecompression.IsKeyUpManaged = false;
            this.txtCoefDecompression.IsLocalized = true;
            this.txtCoefDecompression.IsReadOnly = false;
            this.txtCoefDecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefDecompression.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefDecompression.LabelText = "kd = δ3/δ1_";
            this.txtCoefDecompression.LabelUnitWidth = 0;
            this.txtCoefDecompression.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefDecompression.LabelWidth = 70;
            this.txtCoefDecompression.Location = new System.Drawing.Point(305, 60);
            this.txtCoefDecompression.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefDecompression.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefDecompression.Name = "txtCoefDecompression";
            this.txtCoefDecompression.Size = new System.Drawing.Size(140, 20);
            this.txtCoefDecompression.TabIndex = 8;
            this.txtCoefDecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefDecompression.TextBoxWidth = 52;
            // 
            // txtCoefRecompression
            // 
            this.txtCoefRecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefRecompression.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefRecompression.Enabled = false;
            this.txtCoefRecompression.IsKeyUpManaged = false;
            this.txtCoefRecompression.IsLocalized = true;
            this.txtCoefRecompression.IsReadOnly = false;
            this.txtCoefRecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefRecompression.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefRecompression.LabelText = "kr = δ3/δ1_";
            this.txtCoefRecompression.LabelUnitWidth = 0;
            this.txtCoefRecompression.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefRecompression.LabelWidth = 70;
            this.txtCoefRecompression.Location = new System.Drawing.Point(305, 90);
            this.txtCoefRecompression.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefRecompression.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefRecompression.Name = "txtCoefRecompression";
            this.txtCoefRecompression.Size = new System.Drawing.Size(140, 20);
            this.txtCoefRecompression.TabIndex = 9;
            this.txtCoefRecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefRecompression.TextBoxWidth = 52;
            // 
            // txtCoefPousseePassive
            // 
            this.txtCoefPousseePassive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseePassive.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseePassive.IsKeyUpManaged = false;
            this.txtCoefPousseePassive.IsLocalized = true;
            this.txtCoefPousseePassive.IsReadOnly = false;
            this.txtCoefPousseePassive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefPousseePassive.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseePassive.LabelText = "kpγ_";
            this.txtCoefPousseePassive.LabelUnitWidth = 0;
            this.txtCoefPousseePassive.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseePassive.LabelWidth = 23;
            this.txtCoefPousseePassive.Location = new System.Drawing.Point(4, 120);
            this.txtCoefPousseePassive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefPousseePassive.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseePassive.Name = "txtCoefPousseePassive";
            this.txtCoefPousseePassive.Size = new System.Drawing.Size(140, 20);
            this.txtCoefPousseePassive.TabIndex = 2;
            this.txtCoefPousseePassive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseePassive.TextBoxWidth = 52;
            // 
            // txtCoefPousseeActive
            // 
            this.txtCoefPousseeActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeActive.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeActive.IsKeyUpManaged = false;
            this.txtCoefPousseeActive.IsLocalized = true;
            this.txtCoefPousseeActive.IsReadOnly = false;
            this.txtCoefPousseeActive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefPousseeActive.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeActive.LabelText = "kaγ_";
            this.txtCoefPousseeActive.LabelUnitWidth = 0;
            this.txtCoefPousseeActive.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeActive.LabelWidth = 23;
            this.txtCoefPousseeActive.Location = new System.Drawing.Point(4, 90);
            this.txtCoefPousseeActive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefPousseeActive.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseeActive.Name = "txtCoefPousseeActive";
            this.txtCoefPousseeActive.Size = new System.Drawing.Size(140, 20);
            this.txtCoefPousseeActive.TabIndex = 1;
            this.txtCoefPousseeActive.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseeActive.TextBoxWidth = 52;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Location = new System.Drawing.Point(305, 24);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Modifier les paramètres avancés";
            this.chkParamAvances.Size = new System.Drawing.Size(232, 19);
            this.chkParamAvances.TabIndex = 7;
            this.chkParamAvances.Click += new System.EventHandler(this.chkParamAvances_Click);
            // 
            // txtCoefReaction
            // 
            this.txtCoefReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefReaction.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefReaction.IsKeyUpManaged = false;
            this.txtCoefReaction.IsLocalized = true;
            this.txtCoefReaction.IsReadOnly = false;
            this.txtCoefReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefReaction.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefReaction.LabelText = "kh_";
            this.txtCoefReaction.LabelUnitWidth = 45;
            this.txtCoefReaction.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefReaction.LabelWidth = 22;
            this.txtCoefReaction.Location = new System.Drawing.Point(4, 210);
            this.txtCoefReaction.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefReaction.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefReaction.Name = "txtCoefReaction";
            this.txtCoefReaction.Size = new System.Drawing.Size(191, 20);
            this.txtCoefReaction.TabIndex = 5;
            this.txtCoefReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefReaction.TextBoxWidth = 52;
            // 
            // txtCoefPousseeCohesion
            // 
            this.txtCoefPousseeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeCohesion.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeCohesion.IsKeyUpManaged = false;
            this.txtCoefPousseeCohesion.IsLocalized = true;
            this.txtCoefPousseeCohesion.IsReadOnly = false;
            this.txtCoefPousseeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefPousseeCohesion.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeCohesion.LabelText = "kac_";
            this.txtCoefPousseeCohesion.LabelUnitWidth = 0;
            this.txtCoefPousseeCohesion.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeCohesion.LabelWidth = 22;
            this.txtCoefPousseeCohesion.Location = new System.Drawing.Point(4, 150);
            this.txtCoefPousseeCohesion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefPousseeCohesion.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseeCohesion.Name = "txtCoefPousseeCohesion";
            this.txtCoefPousseeCohesion.Size = new System.Drawing.Size(140, 20);
            this.txtCoefPousseeCohesion.TabIndex = 3;
            this.txtCoefPousseeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseeCohesion.TextBoxWidth = 52;
            // 
            // btnAssistantsAutomatiques
            // 
            this.btnAssistantsAutomatiques.Appearance.Options.UseTextOptions = true;
            this.btnAssistantsAutomatiques.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAssistantsAutomatiques.IsLocalized = true;
            this.btnAssistantsAutomatiques.Location = new System.Drawing.Point(87, 22);
            this.btnAssistantsAutomatiques.Name = "btnAssistantsAutomatiques";
            this.btnAssistantsAutomatiques.Size = new System.Drawing.Size(173, 30);
            this.btnAssistantsAutomatiques.TabIndex = 12;
            this.btnAssistantsAutomatiques.Text = "Assistants  automatiques_";
            this.btnAssistantsAutomatiques.Click += new System.EventHandler(this.btnAssistantsAutomatiques_Click);
            // 
            // txtCoefButeeCohesion
            // 
            this.txtCoefButeeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefButeeCohesion.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefButeeCohesion.IsKeyUpManaged = false;
            this.txtCoefButeeCohesion.IsLocalized = true;
            this.txtCoefButeeCohesion.IsReadOnly = false;
            this.txtCoefButeeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefButeeCohesion.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefButeeCohesion.LabelText = "kpc_";
            this.txtCoefButeeCohesion.LabelUnitWidth = 0;
            this.txtCoefButeeCohesion.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefButeeCohesion.LabelWidth = 22;
            this.txtCoefButeeCohesion.Location = new System.Drawing.Point(4, 180);
            this.txtCoefButeeCohesion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefButeeCohesion.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefButeeCohesion.Name = "txtCoefButeeCohesion";
            this.txtCoefButeeCohesion.Size = new System.Drawing.Size(140, 20);
            this.txtCoefButeeCohesion.TabIndex = 4;
            this.txtCoefButeeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefButeeCohesion.TextBoxWidth = 52;
            // 
            // btnKA
            // 
            this.btnKA.IsLocalized = true;
            this.btnKA.Location = new System.Drawing.Point(205, 120);
            this.btnKA.Name = "btnKA";
            this.btnKA.Size = new System.Drawing.Size(55, 23);
            this.btnKA.TabIndex = 15;
            this.btnKA.Text = "K. & A._";
            this.btnKA.Click += new System.EventHandler(this.btnKA_Click);
            // 
            // btnKacKpc
            // 
            this.btnKacKpc.IsLocalized = true;
            this.btnKacKpc.Location = new System.Drawing.Point(205, 166);
            this.btnKacKpc.Name = "btnKacKpc";
            this.btnKacKpc.Size = new System.Drawing.Size(55, 23);
            this.btnKacKpc.TabIndex = 16;
            this.btnKacKpc.Text = "kac/kpc_";
            this.btnKacKpc.Click += new System.EventHandler(this.btnKacKpc_Click);
            // 
            // btnKdK0
            // 
            this.btnKdK0.IsLocalized = true;
            this.btnKdK0.Location = new System.Drawing.Point(484, 60);
            this.btnKdK0.Name = "btnKdK0";
            this.btnKdK0.Size = new System.Drawing.Size(55, 23);
            this.btnKdK0.TabIndex = 18;
            this.btnKdK0.Text = "kd = k0_";
            this.btnKdK0.Click += new System.EventHandler(this.btnKdK0_Click);
            // 
            // btnKrK0
            // 
            this.btnKrK0.IsLocalized = true;
            this.btnKrK0.Location = new System.Drawing.Point(484, 90);
            this.btnKrK0.Name = "btnKrK0";
            this.btnKrK0.Size = new System.Drawing.Size(55, 23);
            this.btnKrK0.TabIndex = 19;
            this.btnKrK0.Text = "kr = k0_";
            this.btnKrK0.Click += new System.EventHandler(this.btnKrK0_Click);
            // 
            // txtCoefPousseeTerre
            // 
            this.txtCoefPousseeTerre.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeTerre.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeTerre.IsKeyUpManaged = false;
            this.txtCoefPousseeTerre.IsLocalized = true;
            this.txtCoefPousseeTerre.IsReadOnly = false;
            this.txtCoefPousseeTerre.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefPousseeTerre.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeTerre.LabelText = "k0_";
            this.txtCoefPousseeTerre.LabelUnitWidth = 0;
            this.txtCoefPousseeTerre.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeTerre.LabelWidth = 17;
            this.txtCoefPousseeTerre.Location = new System.Drawing.Point(4, 60);
            this.txtCoefPousseeTerre.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCoefPousseeTerre.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCoefPousseeTerre.Name = "txtCoefPousseeTerre";
            this.txtCoefPousseeTerre.Size = new System.Drawing.Size(140, 20);
            this.txtCoefPousseeTerre.TabIndex = 0;
            this.txtCoefPousseeTerre.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefPousseeTerre.TextBoxWidth = 52;
            // 
            // gbxGeneral
            // 
            this.gbxGeneral.Controls.Add(this.txtNiveauToitCouche);
            this.gbxGeneral.Controls.Add(this.txtPoidsVolumiqueHumide);
            this.gbxGeneral.Controls.Add(this.txtObliquiteButee);
            this.gbxGeneral.Controls.Add(this.txtPoidsVolumiqueDejauge);
            this.gbxGeneral.Controls.Add(this.txtObliquitePoussee);
            this.gbxGeneral.Controls.Add(this.txtAngleFrottement);
            this.gbxGeneral.Controls.Add(this.txtIncrementCohesion);
            this.gbxGeneral.Controls.Add(this.txtCohesion);
            this.gbxGeneral.IsLocalized = true;
            this.gbxGeneral.Location = new System.Drawing.Point(16, 60);
            this.gbxGeneral.Name = "gbxGeneral";
            this.gbxGeneral.Size = new System.Drawing.Size(260, 300);
            this.gbxGeneral.TabIndex = 3;
            this.gbxGeneral.Text = "Général";
            // 
            // txtNiveauToitCouche
            // 
            this.txtNiveauToitCouche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNiveauToitCouche.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNiveauToitCouche.IsKeyUpManaged = false;
            this.txtNiveauToitCouche.IsLocalized = true;
            this.txtNiveauToitCouche.IsReadOnly = false;
            this.txtNiveauToitCouche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtNiveauToitCouche.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNiveauToitCouche.LabelText = "z_";
            this.txtNiveauToitCouche.LabelUnitWidth = 45;
            this.txtNiveauToitCouche.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNiveauToitCouche.LabelWidth = 30;
            this.txtNiveauToitCouche.Location = new System.Drawing.Point(4, 30);
            this.txtNiveauToitCouche.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtNiveauToitCouche.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtNiveauToitCouche.Name = "txtNiveauToitCouche";
            this.txtNiveauToitCouche.Size = new System.Drawing.Size(203, 20);
            this.txtNiveauToitCouche.TabIndex = 0;
            this.txtNiveauToitCouche.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNiveauToitCouche.TextBoxWidth = 70;
            // 
            // txtPoidsVolumiqueHumide
            // 
            this.txtPoidsVolumiqueHumide.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsVolumiqueHumide.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsVolumiqueHumide.IsKeyUpManaged = false;
            this.txtPoidsVolumiqueHumide.IsLocalized = true;
            this.txtPoidsVolumiqueHumide.IsReadOnly = false;
            this.txtPoidsVolumiqueHumide.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPoidsVolumiqueHumide.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueHumide.LabelText = "γ_";
            this.txtPoidsVolumiqueHumide.LabelUnitWidth = 45;
            this.txtPoidsVolumiqueHumide.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueHumide.LabelWidth = 30;
            this.txtPoidsVolumiqueHumide.Location = new System.Drawing.Point(4, 60);
            this.txtPoidsVolumiqueHumide.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPoidsVolumiqueHumide.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPoidsVolumiqueHumide.Name = "txtPoidsVolumiqueHumide";
            this.txtPoidsVolumiqueHumide.Size = new System.Drawing.Size(203, 20);
            this.txtPoidsVolumiqueHumide.TabIndex = 1;
            this.txtPoidsVolumiqueHumide.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPoidsVolumiqueHumide.TextBoxWidth = 70;
            // 
            // txtObliquiteButee
            // 
            this.txtObliquiteButee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteButee.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteButee.IsKeyUpManaged = false;
            this.txtObliquiteButee.IsLocalized = true;
            this.txtObliquiteButee.IsReadOnly = false;
            this.txtObliquiteButee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteButee.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteButee.LabelText = "δp/φ_";
            this.txtObliquiteButee.LabelUnitWidth = 45;
            this.txtObliquiteButee.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteButee.LabelWidth = 30;
            this.txtObliquiteButee.Location = new System.Drawing.Point(4, 260);
            this.txtObliquiteButee.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtObliquiteButee.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteButee.Name = "txtObliquiteButee";
            this.txtObliquiteButee.Size = new System.Drawing.Size(203, 20);
            this.txtObliquiteButee.TabIndex = 7;
            this.txtObliquiteButee.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteButee.TextBoxWidth = 70;
            // 
            // txtPoidsVolumiqueDejauge
            // 
            this.txtPoidsVolumiqueDejauge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsVolumiqueDejauge.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsVolumiqueDejauge.IsKeyUpManaged = false;
            this.txtPoidsVolumiqueDejauge.IsLocalized = true;
            this.txtPoidsVolumiqueDejauge.IsReadOnly = false;
            this.txtPoidsVolumiqueDejauge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPoidsVolumiqueDejauge.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueDejauge.LabelText = "γd_";
            this.txtPoidsVolumiqueDejauge.LabelUnitWidth = 45;
            this.txtPoidsVolumiqueDejauge.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueDejauge.LabelWidth = 30;
            this.txtPoidsVolumiqueDejauge.Location = new System.Drawing.Point(4, 90);
            this.txtPoidsVolumiqueDejauge.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPoidsVolumiqueDejauge.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPoidsVolumiqueDejauge.Name = "txtPoidsVolumiqueDejauge";
            this.txtPoidsVolumiqueDejauge.Size = new System.Drawing.Size(203, 20);
            this.txtPoidsVolumiqueDejauge.TabIndex = 2;
            this.txtPoidsVolumiqueDejauge.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPoidsVolumiqueDejauge.TextBoxWidth = 70;
            // 
            // txtObliquitePoussee
            // 
            this.txtObliquitePoussee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquitePoussee.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquitePoussee.IsKeyUpManaged = false;
            this.txtObliquitePoussee.IsLocalized = true;
            this.txtObliquitePoussee.IsReadOnly = false;
            this.txtObliquitePoussee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquitePoussee.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquitePoussee.LabelText = "δa/φ_";
            this.txtObliquitePoussee.LabelUnitWidth = 45;
            this.txtObliquitePoussee.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquitePoussee.LabelWidth = 30;
            this.txtObliquitePoussee.Location = new System.Drawing.Point(4, 230);
            this.txtObliquitePoussee.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtObliquitePoussee.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquitePoussee.Name = "txtObliquitePoussee";
            this.txtObliquitePoussee.Size = new System.Drawing.Size(203, 20);
            this.txtObliquitePoussee.TabIndex = 6;
            this.txtObliquitePoussee.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquitePoussee.TextBoxWidth = 70;
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.IsKeyUpManaged = false;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleFrottement.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "φ_";
            this.txtAngleFrottement.LabelUnitWidth = 45;
            this.txtAngleFrottement.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 30;
            this.txtAngleFrottement.Location = new System.Drawing.Point(4, 130);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.Size = new System.Drawing.Size(203, 20);
            this.txtAngleFrottement.TabIndex = 3;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottement.TextBoxWidth = 70;
            // 
            // txtIncrementCohesion
            // 
            this.txtIncrementCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtIncrementCohesion.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtIncrementCohesion.IsKeyUpManaged = false;
            this.txtIncrementCohesion.IsLocalized = true;
            this.txtIncrementCohesion.IsReadOnly = false;
            this.txtIncrementCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtIncrementCohesion.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtIncrementCohesion.LabelText = "dc_";
            this.txtIncrementCohesion.LabelUnitWidth = 55;
            this.txtIncrementCohesion.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtIncrementCohesion.LabelWidth = 30;
            this.txtIncrementCohesion.Location = new System.Drawing.Point(4, 190);
            this.txtIncrementCohesion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtIncrementCohesion.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtIncrementCohesion.Name = "txtIncrementCohesion";
            this.txtIncrementCohesion.Size = new System.Drawing.Size(213, 20);
            this.txtIncrementCohesion.TabIndex = 5;
            this.txtIncrementCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtIncrementCohesion.TextBoxWidth = 70;
            // 
            // txtCohesion
            // 
            this.txtCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCohesion.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCohesion.IsKeyUpManaged = false;
            this.txtCohesion.IsLocalized = true;
            this.txtCohesion.IsReadOnly = false;
            this.txtCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCohesion.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCohesion.LabelText = "c_";
            this.txtCohesion.LabelUnitWidth = 45;
            this.txtCohesion.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCohesion.LabelWidth = 30;
            this.txtCohesion.Location = new System.Drawing.Point(4, 160);
            this.txtCohesion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCohesion.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCohesion.Name = "txtCohesion";
            this.txtCohesion.Size = new System.Drawing.Size(203, 20);
            this.txtCohesion.TabIndex = 4;
            this.txtCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCohesion.TextBoxWidth = 70;
            // 
            // colorPickEdit
            // 
            this.colorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit.Location = new System.Drawing.Point(285, 32);
            this.colorPickEdit.Margin = new System.Windows.Forms.Padding(0);
            this.colorPickEdit.Name = "colorPickEdit";
            this.colorPickEdit.Properties.AllowFocused = false;
            this.colorPickEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.colorPickEdit.Properties.Appearance.Options.UseBackColor = true;
            this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(64)))));
            this.colorPickEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.colorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.colorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorPickEdit.Properties.ShowSystemColors = false;
            this.colorPickEdit.Properties.ShowWebColors = false;
            this.colorPickEdit.Size = new System.Drawing.Size(30, 18);
            this.colorPickEdit.TabIndex = 2;
            this.colorPickEdit.TabStop = false;
            this.colorPickEdit.Visible = false;
            // 
            // btnColorPickEdit
            // 
            this.btnColorPickEdit.Appearance.Options.UseTextOptions = true;
            this.btnColorPickEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnColorPickEdit.IsLocalized = false;
            this.btnColorPickEdit.Location = new System.Drawing.Point(281, 31);
            this.btnColorPickEdit.Name = "btnColorPickEdit";
            this.btnColorPickEdit.Size = new System.Drawing.Size(38, 20);
            this.btnColorPickEdit.TabIndex = 1;
            this.btnColorPickEdit.TabStop = false;
            this.btnColorPickEdit.Click += new System.EventHandler(this.btnColorPickEdit_Click);
            this.btnColorPickEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.btnColorPickEdit_Paint);
            // 
            // txtNom
            // 
            this.txtNom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNom.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNom.IsKeyUpManaged = false;
            this.txtNom.IsLocalized = true;
            this.txtNom.IsReadOnly = false;
            this.txtNom.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtNom.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNom.LabelText = "Nom_";
            this.txtNom.LabelUnitWidth = 0;
            this.txtNom.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtNom.LabelWidth = 27;
            this.txtNom.Location = new System.Drawing.Point(16, 31);
            this.txtNom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtNom.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtNom.Name = "txtNom";
            this.txtNom.Size = new System.Drawing.Size(260, 20);
            this.txtNom.TabIndex = 0;
            this.txtNom.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNom.TextBoxWidth = 206;
            // 
            // buttonImageCollection
            // 
            this.buttonImageCollection.ImageSize = new System.Drawing.Size(29, 30);
            this.buttonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("buttonImageCollection.ImageStream")));
            this.buttonImageCollection.Images.SetKeyName(0, "DefinitionCouchesSol_Suppression.png");
            // 
            // buttonMiniImageCollection
            // 
            this.buttonMiniImageCollection.ImageSize = new System.Drawing.Size(13, 7);
            this.buttonMiniImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("buttonMiniImageCollection.ImageStream")));
            this.buttonMiniImageCollection.Images.SetKeyName(0, "MainForm_AjoutActionKRea.gif");
            this.buttonMiniImageCollection.Images.SetKeyName(1, "DefinitionCouchesSol_Transfert.gif");
            // 
            // ctlTableLayout
            // 
            this.ctlTableLayout.ColumnCount = 2;
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.ctlTableLayout.Controls.Add(this.tabSelectionEcran, 0, 0);
            this.ctlTableLayout.Controls.Add(this.gbxBddSols, 1, 1);
            this.ctlTableLayout.Controls.Add(this.gbxDefinitionCouchesSol, 0, 1);
            this.ctlTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTableLayout.Location = new System.Drawing.Point(0, 0);
            this.ctlTableLayout.Name = "ctlTableLayout";
            this.ctlTableLayout.RowCount = 2;
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.Size = new System.Drawing.Size(1092, 670);
            this.ctlTableLayout.TabIndex = 5;
            // 
            // tabSelectionEcran
            // 
            this.tabSelectionEcran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectionEcran.Images = this.validationImageCollection;
            this.tabSelectionEcran.Location = new System.Drawing.Point(3, 3);
            this.tabSelectionEcran.Name = "tabSelectionEcran";
            this.tabSelectionEcran.SelectedTabPage = this.tabEcran1;
            this.tabSelectionEcran.Size = new System.Drawing.Size(866, 26);
            this.tabSelectionEcran.TabIndex = 0;
            this.tabSelectionEcran.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEcran1,
            this.tabEcran2});
            this.tabSelectionEcran.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSelectionEcran_SelectedPageChanged);
            this.tabSelectionEcran.Click += new System.EventHandler(this.tabSelectionEcran_Click);
            // 
            // validationImageCollection
            // 
            this.validationImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("validationImageCollection.ImageStream")));
            this.validationImageCollection.Images.SetKeyName(0, "ValidationOk.png");
            this.validationImageCollection.Images.SetKeyName(1, "ValidationKo.png");
            // 
            // tabEcran1
            // 
            this.tabEcran1.Name = "tabEcran1";
            this.tabEcran1.Size = new System.Drawing.Size(860, 0);
            this.tabEcran1.Text = "xtraTabPage1";
            // 
            // tabEcran2
            // 
            this.tabEcran2.Name = "tabEcran2";
            this.tabEcran2.Size = new System.Drawing.Size(860, 0);
            this.tabEcran2.Text = "xtraTabPage2";
            // 
            // gbxBddSols
            // 
            this.gbxBddSols.Controls.Add(this.lblBddSols);
            this.gbxBddSols.Controls.Add(this.ctlBddSolListControl);
            this.gbxBddSols.Controls.Add(this.btnSupprimerSol);
            this.gbxBddSols.Controls.Add(this.btnTransfert);
            this.gbxBddSols.Controls.Add(this.btnAjout);
            this.gbxBddSols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxBddSols.IsLocalized = true;
            this.gbxBddSols.Location = new System.Drawing.Point(875, 35);
            this.gbxBddSols.MinimumSize = new System.Drawing.Size(162, 623);
            this.gbxBddSols.Name = "gbxBddSols";
            this.gbxBddSols.ShowCaption = false;
            this.gbxBddSols.Size = new System.Drawing.Size(214, 632);
            this.gbxBddSols.TabIndex = 2;
            this.gbxBddSols.Text = "Base de données générale des sols_";
            // 
            // lblBddSols
            // 
            this.lblBddSols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBddSols.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBddSols.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblBddSols.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBddSols.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBddSols.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBddSols.IsLocalized = true;
            this.lblBddSols.Location = new System.Drawing.Point(34, 5);
            this.lblBddSols.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblBddSols.Name = "lblBddSols";
            this.lblBddSols.Size = new System.Drawing.Size(171, 26);
            this.lblBddSols.TabIndex = 0;
            this.lblBddSols.Text = "Base de données générale des sols_";
            // 
            // ctlBddSolListControl
            // 
            this.ctlBddSolListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlBddSolListControl.IsLocalized = true;
            this.ctlBddSolListControl.IsPopupMenuActivated = true;
            this.ctlBddSolListControl.Location = new System.Drawing.Point(34, 37);
            this.ctlBddSolListControl.MainView = this.ctlBddSolList;
            this.ctlBddSolListControl.Name = "ctlBddSolListControl";
            this.ctlBddSolListControl.Size = new System.Drawing.Size(175, 541);
            this.ctlBddSolListControl.TabIndex = 1;
            this.ctlBddSolListControl.ToolTipController = this.kReaToolTip;
            this.ctlBddSolListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlBddSolList});
            // 
            // ctlBddSolList
            // 
            this.ctlBddSolList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ctlBddSolList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.ctlBddSolList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ctlBddSolList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNom});
            this.ctlBddSolList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ctlBddSolList.GridControl = this.ctlBddSolListControl;
            this.ctlBddSolList.Name = "ctlBddSolList";
            this.ctlBddSolList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlBddSolList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlBddSolList.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.ctlBddSolList.OptionsBehavior.Editable = false;
            this.ctlBddSolList.OptionsCustomization.AllowColumnMoving = false;
            this.ctlBddSolList.OptionsCustomization.AllowFilter = false;
            this.ctlBddSolList.OptionsCustomization.AllowGroup = false;
            this.ctlBddSolList.OptionsCustomization.AllowQuickHideColumns = false;
            this.ctlBddSolList.OptionsView.ShowGroupPanel = false;
            this.ctlBddSolList.OptionsView.ShowIndicator = false;
            // 
            // ctlColNom
            // 
            this.ctlColNom.Caption = "Nom_";
            this.ctlColNom.FieldName = "Nom";
            this.ctlColNom.Name = "ctlColNom";
            this.ctlColNom.Visible = true;
            this.ctlColNom.VisibleIndex = 0;
            // 
            // btnSupprimerSol
            // 
            this.btnSupprimerSol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSupprimerSol.ImageIndex = 0;
            this.btnSupprimerSol.ImageList = this.buttonImageCollection;
            this.btnSupprimerSol.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSupprimerSol.IsLocalized = false;
            this.btnSupprimerSol.Location = new System.Drawing.Point(54, 586);
            this.btnSupprimerSol.Name = "btnSupprimerSol";
            this.btnSupprimerSol.Size = new System.Drawing.Size(123, 35);
            this.btnSupprimerSol.TabIndex = 4;
            this.btnSupprimerSol.Click += new System.EventHandler(this.btnSupprimerSol_Click);
            // 
            // btnTransfert
            // 
            this.btnTransfert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTransfert.ImageIndex = 1;
            this.btnTransfert.ImageList = this.buttonMiniImageCollection;
            this.btnTransfert.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTransfert.IsLocalized = false;
            this.btnTransfert.Location = new System.Drawing.Point(5, 322);
            this.btnTransfert.Name = "btnTransfert";
            this.btnTransfert.Size = new System.Drawing.Size(23, 35);
            this.btnTransfert.TabIndex = 3;
            this.btnTransfert.Click += new System.EventHandler(this.btnTransfert_Click);
            // 
            // btnAjout
            // 
            this.btnAjout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAjout.ImageIndex = 0;
            this.btnAjout.ImageList = this.buttonMiniImageCollection;
            this.btnAjout.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAjout.IsLocalized = false;
            this.btnAjout.Location = new System.Drawing.Point(5, 278);
            this.btnAjout.Name = "btnAjout";
            this.btnAjout.Size = new System.Drawing.Size(23, 35);
            this.btnAjout.TabIndex = 2;
            this.btnAjout.Click += new System.EventHandler(this.btnAjout_Click);
            // 
            // DefinitionCouchesSolForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 670);
            this.Controls.Add(this.ctlTableLayout);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(798, 676);
            this.Name = "DefinitionCouchesSolForm";
            this.Text = "Definition des couches de sol_";
            this.Load += new System.EventHandler(this.DefinitionCouchesSolForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionCouchesSol)).EndInit();
            this.gbxDefinitionCouchesSol.ResumeLayout(false);
            this.gbxDefinitionCouchesSol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).EndInit();
            this.gbxCaracteristiquesCouche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).EndInit();
            this.gbxLoiComportement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).EndInit();
            this.gbxGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMiniImageCollection)).EndInit();
            this.ctlTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).EndInit();
            this.tabSelectionEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBddSols)).EndInit();
            this.gbxBddSols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
