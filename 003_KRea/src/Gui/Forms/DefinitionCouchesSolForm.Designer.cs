namespace KRea.Gui.Forms
{
    partial class DefinitionCouchesSolForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinitionCouchesSolForm));
            this.gbxDefinitionCouchesSol = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.lblChoixLigne = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlCoucheListControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlCoucheList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNomCouche = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGamma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColGammaD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColBehavior = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.gbxCaracteristiquesCouche = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.nameAndColorLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.colorControl = new System.Windows.Forms.Panel();
            this.colorPickEdit = new KRea.Gui.Common.Controls.KReaColorPickEdit();
            this.btnColorPickEdit = new KRea.Gui.Common.Controls.KReaButton();
            this.txtNom = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxLoiComportement = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCoefPousseeTerre = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAssistantsAutomatiques = new KRea.Gui.Common.Controls.KReaButton();
            this.btnK0 = new KRea.Gui.Common.Controls.KReaButton();
            this.txtIncrementReaction = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefPousseeActive = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnKaGammaKpGamma = new KRea.Gui.Common.Controls.KReaButton();
            this.btnKh = new KRea.Gui.Common.Controls.KReaButton();
            this.txtRaideurPointe = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefPousseePassive = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnKA = new KRea.Gui.Common.Controls.KReaButton();
            this.txtCoefPousseeCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnKacKpc = new KRea.Gui.Common.Controls.KReaButton();
            this.txtCoefReaction = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefButeeCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtCoefDecompression = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefRecompression = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtChargeLimitePoint = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtkamin = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtPmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefficientReactionVertical = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtPressionVerticalLimite = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkDecollementInterdit = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.btnKdK0 = new KRea.Gui.Common.Controls.KReaButton();
            this.btnKrK0 = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxGeneral = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNiveauToitCouche = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtObliquiteButee = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxBehaviorPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBehavior = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbBehavior = new KRea.Gui.Common.Controls.KReaComboBox();
            this.txtObliquitePoussee = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtPoidsVolumiqueHumide = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtIncrementCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAngleFrottement = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCohesion = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtPoidsVolumiqueDejauge = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblNiveauPhreatique = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtZw = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblInfoValidation = new KRea.Gui.Common.Controls.KReaLabel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCopyGeometry = new KRea.Gui.Common.Controls.KReaButton();
            this.btnSupprimer = new KRea.Gui.Common.Controls.KReaButton();
            this.btnValiderSol = new KRea.Gui.Common.Controls.KReaButton();
            this.btnNouveau = new KRea.Gui.Common.Controls.KReaButton();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnnulerQuitter = new KRea.Gui.Common.Controls.KReaButton();
            this.btnAfficherBddSols = new KRea.Gui.Common.Controls.KReaButton();
            this.btnValiderQuitter = new KRea.Gui.Common.Controls.KReaButton();
            this.buttonMiniImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.ctlTableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tabSelectionEcran = new KRea.Gui.Common.Controls.KReaTabControl();
            this.validationImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tabEcran1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabEcran2 = new DevExpress.XtraTab.XtraTabPage();
            this.gbxBddSols = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.lblBddSols = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlBddSolListControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlBddSolList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSupprimerSol = new KRea.Gui.Common.Controls.KReaButton();
            this.buttonImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.btnTransfert = new KRea.Gui.Common.Controls.KReaButton();
            this.btnAjout = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionCouchesSol)).BeginInit();
            this.gbxDefinitionCouchesSol.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).BeginInit();
            this.gbxCaracteristiquesCouche.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.nameAndColorLayoutPanel.SuspendLayout();
            this.colorControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).BeginInit();
            this.gbxLoiComportement.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDecollementInterdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).BeginInit();
            this.gbxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBehaviorPanel)).BeginInit();
            this.gbxBehaviorPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBehavior.Properties)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonMiniImageCollection)).BeginInit();
            this.ctlTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).BeginInit();
            this.tabSelectionEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBddSols)).BeginInit();
            this.gbxBddSols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).BeginInit();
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
            this.gbxDefinitionCouchesSol.Controls.Add(this.tableLayoutPanel9);
            this.gbxDefinitionCouchesSol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxDefinitionCouchesSol.IsLocalized = true;
            this.gbxDefinitionCouchesSol.Location = new System.Drawing.Point(4, 44);
            this.gbxDefinitionCouchesSol.Margin = new System.Windows.Forms.Padding(4);
            this.gbxDefinitionCouchesSol.Name = "gbxDefinitionCouchesSol";
            this.gbxDefinitionCouchesSol.ShowCaption = false;
            this.gbxDefinitionCouchesSol.Size = new System.Drawing.Size(903, 636);
            this.gbxDefinitionCouchesSol.TabIndex = 1;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.lblChoixLigne, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.ctlCoucheListControl, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.gbxCaracteristiquesCouche, 0, 3);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel6, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 4);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 5;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 408F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(899, 632);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // lblChoixLigne
            // 
            this.lblChoixLigne.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChoixLigne.Appearance.Options.UseForeColor = true;
            this.lblChoixLigne.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Real;
            this.lblChoixLigne.IsLocalized = true;
            this.lblChoixLigne.IsPerSystemUnitData = false;
            this.lblChoixLigne.Location = new System.Drawing.Point(4, 4);
            this.lblChoixLigne.Margin = new System.Windows.Forms.Padding(4);
            this.lblChoixLigne.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblChoixLigne.Name = "lblChoixLigne";
            this.lblChoixLigne.SharedLocalizedString = null;
            this.lblChoixLigne.Size = new System.Drawing.Size(165, 16);
            this.lblChoixLigne.TabIndex = 0;
            this.lblChoixLigne.Text = "Choisir la ligne à completer_";
            // 
            // ctlCoucheListControl
            // 
            this.ctlCoucheListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlCoucheListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ctlCoucheListControl.IsLocalized = true;
            this.ctlCoucheListControl.IsPopupMenuActivated = true;
            this.ctlCoucheListControl.Location = new System.Drawing.Point(4, 28);
            this.ctlCoucheListControl.MainView = this.ctlCoucheList;
            this.ctlCoucheListControl.Margin = new System.Windows.Forms.Padding(4);
            this.ctlCoucheListControl.Name = "ctlCoucheListControl";
            this.ctlCoucheListControl.Size = new System.Drawing.Size(891, 101);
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
            this.ctlColBehavior,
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
            this.ctlCoucheList.DetailHeight = 431;
            this.ctlCoucheList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ctlCoucheList.GridControl = this.ctlCoucheListControl;
            this.ctlCoucheList.Name = "ctlCoucheList";
            this.ctlCoucheList.OptionsBehavior.Editable = false;
            this.ctlCoucheList.OptionsCustomization.AllowColumnResizing = false;
            this.ctlCoucheList.OptionsDetail.EnableMasterViewMode = false;
            this.ctlCoucheList.OptionsEditForm.PopupEditFormWidth = 933;
            this.ctlCoucheList.OptionsView.ShowGroupPanel = false;
            this.ctlCoucheList.OptionsView.ShowIndicator = false;
            this.ctlCoucheList.Click += new System.EventHandler(this.ctlCoucheList_Click);
            // 
            // ctlColNumero
            // 
            this.ctlColNumero.Caption = "N°_";
            this.ctlColNumero.FieldName = "Numero";
            this.ctlColNumero.MinWidth = 23;
            this.ctlColNumero.Name = "ctlColNumero";
            this.ctlColNumero.Visible = true;
            this.ctlColNumero.VisibleIndex = 0;
            this.ctlColNumero.Width = 23;
            // 
            // ctlColNomCouche
            // 
            this.ctlColNomCouche.Caption = "Nom couche_";
            this.ctlColNomCouche.FieldName = "Nom";
            this.ctlColNomCouche.MinWidth = 23;
            this.ctlColNomCouche.Name = "ctlColNomCouche";
            this.ctlColNomCouche.Visible = true;
            this.ctlColNomCouche.VisibleIndex = 1;
            this.ctlColNomCouche.Width = 78;
            // 
            // ctlColZ
            // 
            this.ctlColZ.Caption = "z_";
            this.ctlColZ.FieldName = "NiveauToitCouche";
            this.ctlColZ.MinWidth = 23;
            this.ctlColZ.Name = "ctlColZ";
            this.ctlColZ.Visible = true;
            this.ctlColZ.VisibleIndex = 2;
            this.ctlColZ.Width = 38;
            // 
            // ctlColGamma
            // 
            this.ctlColGamma.Caption = "γ_";
            this.ctlColGamma.FieldName = "PoidsVolumiqueHumide";
            this.ctlColGamma.MinWidth = 23;
            this.ctlColGamma.Name = "ctlColGamma";
            this.ctlColGamma.Visible = true;
            this.ctlColGamma.VisibleIndex = 3;
            this.ctlColGamma.Width = 38;
            // 
            // ctlColGammaD
            // 
            this.ctlColGammaD.Caption = "γd_";
            this.ctlColGammaD.FieldName = "PoidsVolumiqueDejauge";
            this.ctlColGammaD.MinWidth = 23;
            this.ctlColGammaD.Name = "ctlColGammaD";
            this.ctlColGammaD.Visible = true;
            this.ctlColGammaD.VisibleIndex = 4;
            this.ctlColGammaD.Width = 38;
            // 
            // ctlColBehavior
            // 
            this.ctlColBehavior.Caption = "behavior_";
            this.ctlColBehavior.FieldName = "LocalizedBehavior";
            this.ctlColBehavior.MinWidth = 23;
            this.ctlColBehavior.Name = "ctlColBehavior";
            this.ctlColBehavior.Visible = true;
            this.ctlColBehavior.VisibleIndex = 5;
            this.ctlColBehavior.Width = 70;
            // 
            // ctlColPhi
            // 
            this.ctlColPhi.Caption = "φ_";
            this.ctlColPhi.FieldName = "AngleFrottement";
            this.ctlColPhi.MinWidth = 23;
            this.ctlColPhi.Name = "ctlColPhi";
            this.ctlColPhi.Visible = true;
            this.ctlColPhi.VisibleIndex = 6;
            this.ctlColPhi.Width = 38;
            // 
            // ctlColC
            // 
            this.ctlColC.Caption = "c_";
            this.ctlColC.FieldName = "Cohesion";
            this.ctlColC.MinWidth = 23;
            this.ctlColC.Name = "ctlColC";
            this.ctlColC.Visible = true;
            this.ctlColC.VisibleIndex = 7;
            this.ctlColC.Width = 38;
            // 
            // ctlColDc
            // 
            this.ctlColDc.Caption = "dc_";
            this.ctlColDc.FieldName = "IncrementCohesion";
            this.ctlColDc.MinWidth = 23;
            this.ctlColDc.Name = "ctlColDc";
            this.ctlColDc.Visible = true;
            this.ctlColDc.VisibleIndex = 8;
            this.ctlColDc.Width = 49;
            // 
            // ctlColK0
            // 
            this.ctlColK0.Caption = "k0_";
            this.ctlColK0.FieldName = "CoefficientPousseeTerreRepos";
            this.ctlColK0.MinWidth = 23;
            this.ctlColK0.Name = "ctlColK0";
            this.ctlColK0.Visible = true;
            this.ctlColK0.VisibleIndex = 9;
            this.ctlColK0.Width = 38;
            // 
            // ctlColKaGamma
            // 
            this.ctlColKaGamma.Caption = "kaγ_";
            this.ctlColKaGamma.FieldName = "CoefficientPousseeActiveHorizontale";
            this.ctlColKaGamma.MinWidth = 23;
            this.ctlColKaGamma.Name = "ctlColKaGamma";
            this.ctlColKaGamma.Visible = true;
            this.ctlColKaGamma.VisibleIndex = 10;
            this.ctlColKaGamma.Width = 38;
            // 
            // ctlColKaMin
            // 
            this.ctlColKaMin.Caption = "kaγ,min_";
            this.ctlColKaMin.FieldName = "CoefficientPousseeMinimale";
            this.ctlColKaMin.MinWidth = 23;
            this.ctlColKaMin.Name = "ctlColKaMin";
            this.ctlColKaMin.Visible = true;
            this.ctlColKaMin.VisibleIndex = 20;
            // 
            // ctlColKpGamma
            // 
            this.ctlColKpGamma.Caption = "kpγ_";
            this.ctlColKpGamma.FieldName = "CoefficientPousseePassiveHorizontale";
            this.ctlColKpGamma.MinWidth = 23;
            this.ctlColKpGamma.Name = "ctlColKpGamma";
            this.ctlColKpGamma.Visible = true;
            this.ctlColKpGamma.VisibleIndex = 11;
            this.ctlColKpGamma.Width = 38;
            // 
            // ctlColKd
            // 
            this.ctlColKd.Caption = "kd_";
            this.ctlColKd.FieldName = "CoefficientDecompression";
            this.ctlColKd.MinWidth = 23;
            this.ctlColKd.Name = "ctlColKd";
            this.ctlColKd.Visible = true;
            this.ctlColKd.VisibleIndex = 12;
            this.ctlColKd.Width = 38;
            // 
            // ctlColKr
            // 
            this.ctlColKr.Caption = "kr_";
            this.ctlColKr.FieldName = "CoefficientRecompression";
            this.ctlColKr.MinWidth = 23;
            this.ctlColKr.Name = "ctlColKr";
            this.ctlColKr.Visible = true;
            this.ctlColKr.VisibleIndex = 13;
            this.ctlColKr.Width = 38;
            // 
            // ctlColKac
            // 
            this.ctlColKac.Caption = "kac_";
            this.ctlColKac.FieldName = "CoefficientPousseeAppliqueCohesion";
            this.ctlColKac.MinWidth = 23;
            this.ctlColKac.Name = "ctlColKac";
            this.ctlColKac.Visible = true;
            this.ctlColKac.VisibleIndex = 14;
            this.ctlColKac.Width = 38;
            // 
            // ctlColKpc
            // 
            this.ctlColKpc.Caption = "kpc_";
            this.ctlColKpc.FieldName = "CoefficientButeeAppliqueCohesion";
            this.ctlColKpc.MinWidth = 23;
            this.ctlColKpc.Name = "ctlColKpc";
            this.ctlColKpc.Visible = true;
            this.ctlColKpc.VisibleIndex = 15;
            this.ctlColKpc.Width = 38;
            // 
            // ctlColPLim
            // 
            this.ctlColPLim.Caption = "Pmax_";
            this.ctlColPLim.FieldName = "PressionLimite";
            this.ctlColPLim.MinWidth = 23;
            this.ctlColPLim.Name = "ctlColPLim";
            this.ctlColPLim.Visible = true;
            this.ctlColPLim.VisibleIndex = 21;
            this.ctlColPLim.Width = 73;
            // 
            // ctlColKh
            // 
            this.ctlColKh.Caption = "kh_";
            this.ctlColKh.FieldName = "CoefficientReactionHorizontal";
            this.ctlColKh.MinWidth = 23;
            this.ctlColKh.Name = "ctlColKh";
            this.ctlColKh.Visible = true;
            this.ctlColKh.VisibleIndex = 16;
            this.ctlColKh.Width = 38;
            // 
            // ctlColDkh
            // 
            this.ctlColDkh.Caption = "dkh_";
            this.ctlColDkh.FieldName = "IncrementCoefficientReactionHorizontalProf";
            this.ctlColDkh.MinWidth = 23;
            this.ctlColDkh.Name = "ctlColDkh";
            this.ctlColDkh.Visible = true;
            this.ctlColDkh.VisibleIndex = 17;
            this.ctlColDkh.Width = 49;
            // 
            // ctlColDeltaAPhi
            // 
            this.ctlColDeltaAPhi.Caption = "δa/φ_";
            this.ctlColDeltaAPhi.FieldName = "ObliquiteContraintePoussee";
            this.ctlColDeltaAPhi.MinWidth = 23;
            this.ctlColDeltaAPhi.Name = "ctlColDeltaAPhi";
            this.ctlColDeltaAPhi.Visible = true;
            this.ctlColDeltaAPhi.VisibleIndex = 18;
            this.ctlColDeltaAPhi.Width = 38;
            // 
            // ctlColDeltaPPhi
            // 
            this.ctlColDeltaPPhi.Caption = "δp/φ_";
            this.ctlColDeltaPPhi.FieldName = "ObliquiteContrainteButee";
            this.ctlColDeltaPPhi.MinWidth = 23;
            this.ctlColDeltaPPhi.Name = "ctlColDeltaPPhi";
            this.ctlColDeltaPPhi.Visible = true;
            this.ctlColDeltaPPhi.VisibleIndex = 19;
            this.ctlColDeltaPPhi.Width = 38;
            // 
            // gbxCaracteristiquesCouche
            // 
            this.gbxCaracteristiquesCouche.Controls.Add(this.tableLayoutPanel3);
            this.gbxCaracteristiquesCouche.IsLocalized = true;
            this.gbxCaracteristiquesCouche.Location = new System.Drawing.Point(4, 186);
            this.gbxCaracteristiquesCouche.Margin = new System.Windows.Forms.Padding(4);
            this.gbxCaracteristiquesCouche.Name = "gbxCaracteristiquesCouche";
            this.gbxCaracteristiquesCouche.Size = new System.Drawing.Size(871, 400);
            this.gbxCaracteristiquesCouche.TabIndex = 3;
            this.gbxCaracteristiquesCouche.Text = "Caracteristiques de la couche_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.nameAndColorLayoutPanel, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbxLoiComportement, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.gbxGeneral, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(867, 369);
            this.tableLayoutPanel3.TabIndex = 5;
            // 
            // nameAndColorLayoutPanel
            // 
            this.nameAndColorLayoutPanel.AutoSize = true;
            this.nameAndColorLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nameAndColorLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.nameAndColorLayoutPanel, 2);
            this.nameAndColorLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nameAndColorLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.nameAndColorLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.nameAndColorLayoutPanel.Controls.Add(this.colorControl, 1, 0);
            this.nameAndColorLayoutPanel.Controls.Add(this.txtNom, 0, 0);
            this.nameAndColorLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.nameAndColorLayoutPanel.Name = "nameAndColorLayoutPanel";
            this.nameAndColorLayoutPanel.RowCount = 1;
            this.nameAndColorLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.nameAndColorLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.nameAndColorLayoutPanel.Size = new System.Drawing.Size(359, 28);
            this.nameAndColorLayoutPanel.TabIndex = 0;
            // 
            // colorControl
            // 
            this.colorControl.Controls.Add(this.colorPickEdit);
            this.colorControl.Controls.Add(this.btnColorPickEdit);
            this.colorControl.Location = new System.Drawing.Point(326, 3);
            this.colorControl.Name = "colorControl";
            this.colorControl.Size = new System.Drawing.Size(30, 22);
            this.colorControl.TabIndex = 6;
            // 
            // colorPickEdit
            // 
            this.colorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.colorPickEdit.Location = new System.Drawing.Point(2, 1);
            this.colorPickEdit.Margin = new System.Windows.Forms.Padding(0);
            this.colorPickEdit.Name = "colorPickEdit";
            this.colorPickEdit.Properties.AllowFocused = false;
            this.colorPickEdit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.colorPickEdit.Properties.Appearance.Options.UseBackColor = true;
            this.colorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.colorPickEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.colorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colorPickEdit.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorPickEdit.Properties.NullColor = System.Drawing.Color.Empty;
            this.colorPickEdit.Properties.ShowSystemColors = false;
            this.colorPickEdit.Properties.ShowWebColors = false;
            this.colorPickEdit.Size = new System.Drawing.Size(25, 30);
            this.colorPickEdit.TabIndex = 0;
            this.colorPickEdit.TabStop = false;
            this.colorPickEdit.Visible = false;
            // 
            // btnColorPickEdit
            // 
            this.btnColorPickEdit.Appearance.Options.UseTextOptions = true;
            this.btnColorPickEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnColorPickEdit.IsLocalized = false;
            this.btnColorPickEdit.Location = new System.Drawing.Point(0, 0);
            this.btnColorPickEdit.Margin = new System.Windows.Forms.Padding(4);
            this.btnColorPickEdit.Name = "btnColorPickEdit";
            this.btnColorPickEdit.SharedLocalizedString = null;
            this.btnColorPickEdit.Size = new System.Drawing.Size(30, 22);
            this.btnColorPickEdit.TabIndex = 1;
            this.btnColorPickEdit.TabStop = false;
            this.btnColorPickEdit.Click += new System.EventHandler(this.btnColorPickEdit_Click);
            this.btnColorPickEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.btnColorPickEdit_Paint);
            // 
            // txtNom
            // 
            this.txtNom.AllowDpiRescaling = true;
            this.txtNom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNom.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNom.IsKeyUpManaged = false;
            this.txtNom.IsLocalized = true;
            this.txtNom.IsReadOnly = false;
            this.txtNom.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtNom.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNom.LabelText = "Nombre :";
            this.txtNom.LabelUnitWidth = 0;
            this.txtNom.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNom.LabelWidth = 60;
            this.txtNom.Location = new System.Drawing.Point(2, 2);
            this.txtNom.Margin = new System.Windows.Forms.Padding(2);
            this.txtNom.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtNom.Name = "txtNom";
            this.txtNom.SharedLocalizedString = null;
            this.txtNom.Size = new System.Drawing.Size(319, 24);
            this.txtNom.TabIndex = 1;
            this.txtNom.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNom.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNom.TextBoxWidth = 247;
            // 
            // gbxLoiComportement
            // 
            this.gbxLoiComportement.Controls.Add(this.tableLayoutPanel11);
            this.gbxLoiComportement.IsLocalized = true;
            this.gbxLoiComportement.Location = new System.Drawing.Point(242, 37);
            this.gbxLoiComportement.Name = "gbxLoiComportement";
            this.gbxLoiComportement.Size = new System.Drawing.Size(622, 333);
            this.gbxLoiComportement.TabIndex = 1;
            this.gbxLoiComportement.Text = "Loi de comportement";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.ColumnCount = 3;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel12, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel13, 2, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel11.Size = new System.Drawing.Size(618, 302);
            this.tableLayoutPanel11.TabIndex = 5;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel12.Controls.Add(this.txtCoefPousseeTerre, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.btnK0, 1, 1);
            this.tableLayoutPanel12.Controls.Add(this.txtIncrementReaction, 0, 7);
            this.tableLayoutPanel12.Controls.Add(this.txtCoefPousseeActive, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.btnKaGammaKpGamma, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.btnKh, 1, 6);
            this.tableLayoutPanel12.Controls.Add(this.txtRaideurPointe, 0, 8);
            this.tableLayoutPanel12.Controls.Add(this.txtCoefPousseePassive, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.btnKA, 1, 3);
            this.tableLayoutPanel12.Controls.Add(this.txtCoefPousseeCohesion, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.btnKacKpc, 1, 4);
            this.tableLayoutPanel12.Controls.Add(this.txtCoefReaction, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.txtCoefButeeCohesion, 0, 5);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 10;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(304, 302);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // txtCoefPousseeTerre
            // 
            this.txtCoefPousseeTerre.AllowDpiRescaling = true;
            this.txtCoefPousseeTerre.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeTerre.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeTerre.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefPousseeTerre.IsKeyUpManaged = false;
            this.txtCoefPousseeTerre.IsLocalized = true;
            this.txtCoefPousseeTerre.IsReadOnly = false;
            this.txtCoefPousseeTerre.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefPousseeTerre.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeTerre.LabelText = "k0_";
            this.txtCoefPousseeTerre.LabelUnitWidth = 75;
            this.txtCoefPousseeTerre.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeTerre.LabelWidth = 60;
            this.txtCoefPousseeTerre.Location = new System.Drawing.Point(2, 37);
            this.txtCoefPousseeTerre.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefPousseeTerre.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefPousseeTerre.Name = "txtCoefPousseeTerre";
            this.txtCoefPousseeTerre.SharedLocalizedString = null;
            this.txtCoefPousseeTerre.Size = new System.Drawing.Size(228, 24);
            this.txtCoefPousseeTerre.TabIndex = 1;
            this.txtCoefPousseeTerre.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefPousseeTerre.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefPousseeTerre.TextBoxWidth = 75;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel12.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.btnAssistantsAutomatiques, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(304, 35);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // btnAssistantsAutomatiques
            // 
            this.btnAssistantsAutomatiques.Appearance.Options.UseTextOptions = true;
            this.btnAssistantsAutomatiques.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAssistantsAutomatiques.IsLocalized = true;
            this.btnAssistantsAutomatiques.Location = new System.Drawing.Point(124, 3);
            this.btnAssistantsAutomatiques.Name = "btnAssistantsAutomatiques";
            this.btnAssistantsAutomatiques.SharedLocalizedString = null;
            this.btnAssistantsAutomatiques.Size = new System.Drawing.Size(177, 30);
            this.btnAssistantsAutomatiques.TabIndex = 0;
            this.btnAssistantsAutomatiques.Text = "Assistants  automatiques_";
            this.btnAssistantsAutomatiques.Click += new System.EventHandler(this.btnAssistantsAutomatiques_Click);
            // 
            // btnK0
            // 
            this.btnK0.IsLocalized = true;
            this.btnK0.Location = new System.Drawing.Point(236, 39);
            this.btnK0.Margin = new System.Windows.Forms.Padding(4);
            this.btnK0.Name = "btnK0";
            this.btnK0.SharedLocalizedString = null;
            this.btnK0.Size = new System.Drawing.Size(64, 22);
            this.btnK0.TabIndex = 2;
            this.btnK0.Text = "k0_";
            this.btnK0.Click += new System.EventHandler(this.btnK0_Click);
            // 
            // txtIncrementReaction
            // 
            this.txtIncrementReaction.AllowDpiRescaling = true;
            this.txtIncrementReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtIncrementReaction.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtIncrementReaction.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtIncrementReaction.IsKeyUpManaged = false;
            this.txtIncrementReaction.IsLocalized = true;
            this.txtIncrementReaction.IsReadOnly = false;
            this.txtIncrementReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtIncrementReaction.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtIncrementReaction.LabelText = "dkh_";
            this.txtIncrementReaction.LabelUnitWidth = 75;
            this.txtIncrementReaction.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtIncrementReaction.LabelWidth = 60;
            this.txtIncrementReaction.Location = new System.Drawing.Point(2, 215);
            this.txtIncrementReaction.Margin = new System.Windows.Forms.Padding(2);
            this.txtIncrementReaction.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtIncrementReaction.Name = "txtIncrementReaction";
            this.txtIncrementReaction.SharedLocalizedString = null;
            this.txtIncrementReaction.Size = new System.Drawing.Size(228, 24);
            this.txtIncrementReaction.TabIndex = 12;
            this.txtIncrementReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtIncrementReaction.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtIncrementReaction.TextBoxWidth = 75;
            // 
            // txtCoefPousseeActive
            // 
            this.txtCoefPousseeActive.AllowDpiRescaling = true;
            this.txtCoefPousseeActive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeActive.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeActive.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefPousseeActive.IsKeyUpManaged = false;
            this.txtCoefPousseeActive.IsLocalized = true;
            this.txtCoefPousseeActive.IsReadOnly = false;
            this.txtCoefPousseeActive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefPousseeActive.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeActive.LabelText = "kaγ_";
            this.txtCoefPousseeActive.LabelUnitWidth = 75;
            this.txtCoefPousseeActive.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeActive.LabelWidth = 60;
            this.txtCoefPousseeActive.Location = new System.Drawing.Point(2, 67);
            this.txtCoefPousseeActive.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefPousseeActive.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefPousseeActive.Name = "txtCoefPousseeActive";
            this.txtCoefPousseeActive.SharedLocalizedString = null;
            this.txtCoefPousseeActive.Size = new System.Drawing.Size(228, 24);
            this.txtCoefPousseeActive.TabIndex = 3;
            this.txtCoefPousseeActive.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefPousseeActive.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefPousseeActive.TextBoxWidth = 75;
            // 
            // btnKaGammaKpGamma
            // 
            this.btnKaGammaKpGamma.IsLocalized = true;
            this.btnKaGammaKpGamma.Location = new System.Drawing.Point(236, 69);
            this.btnKaGammaKpGamma.Margin = new System.Windows.Forms.Padding(4);
            this.btnKaGammaKpGamma.Name = "btnKaGammaKpGamma";
            this.btnKaGammaKpGamma.SharedLocalizedString = null;
            this.btnKaGammaKpGamma.Size = new System.Drawing.Size(64, 22);
            this.btnKaGammaKpGamma.TabIndex = 4;
            this.btnKaGammaKpGamma.Text = "kaΥ/kpΥ_";
            this.btnKaGammaKpGamma.Click += new System.EventHandler(this.btnKaGammaKpGamma_Click);
            // 
            // btnKh
            // 
            this.btnKh.IsLocalized = true;
            this.btnKh.Location = new System.Drawing.Point(236, 187);
            this.btnKh.Margin = new System.Windows.Forms.Padding(4);
            this.btnKh.Name = "btnKh";
            this.btnKh.SharedLocalizedString = null;
            this.btnKh.Size = new System.Drawing.Size(64, 22);
            this.btnKh.TabIndex = 11;
            this.btnKh.Text = "kh_";
            this.btnKh.Click += new System.EventHandler(this.btnKh_Click);
            // 
            // txtRaideurPointe
            // 
            this.txtRaideurPointe.AllowDpiRescaling = true;
            this.txtRaideurPointe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRaideurPointe.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRaideurPointe.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtRaideurPointe.IsKeyUpManaged = false;
            this.txtRaideurPointe.IsLocalized = true;
            this.txtRaideurPointe.IsReadOnly = false;
            this.txtRaideurPointe.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtRaideurPointe.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRaideurPointe.LabelText = "kve_";
            this.txtRaideurPointe.LabelUnitWidth = 75;
            this.txtRaideurPointe.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRaideurPointe.LabelWidth = 60;
            this.txtRaideurPointe.Location = new System.Drawing.Point(2, 243);
            this.txtRaideurPointe.Margin = new System.Windows.Forms.Padding(2);
            this.txtRaideurPointe.Name = "txtRaideurPointe";
            this.txtRaideurPointe.SharedLocalizedString = null;
            this.txtRaideurPointe.Size = new System.Drawing.Size(228, 24);
            this.txtRaideurPointe.TabIndex = 22;
            this.txtRaideurPointe.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtRaideurPointe.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRaideurPointe.TextBoxWidth = 75;
            // 
            // txtCoefPousseePassive
            // 
            this.txtCoefPousseePassive.AllowDpiRescaling = true;
            this.txtCoefPousseePassive.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseePassive.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseePassive.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefPousseePassive.IsKeyUpManaged = false;
            this.txtCoefPousseePassive.IsLocalized = true;
            this.txtCoefPousseePassive.IsReadOnly = false;
            this.txtCoefPousseePassive.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefPousseePassive.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseePassive.LabelText = "kpγ_";
            this.txtCoefPousseePassive.LabelUnitWidth = 75;
            this.txtCoefPousseePassive.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseePassive.LabelWidth = 60;
            this.txtCoefPousseePassive.Location = new System.Drawing.Point(2, 97);
            this.txtCoefPousseePassive.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefPousseePassive.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefPousseePassive.Name = "txtCoefPousseePassive";
            this.txtCoefPousseePassive.SharedLocalizedString = null;
            this.txtCoefPousseePassive.Size = new System.Drawing.Size(228, 24);
            this.txtCoefPousseePassive.TabIndex = 5;
            this.txtCoefPousseePassive.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefPousseePassive.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefPousseePassive.TextBoxWidth = 75;
            // 
            // btnKA
            // 
            this.btnKA.IsLocalized = true;
            this.btnKA.Location = new System.Drawing.Point(236, 99);
            this.btnKA.Margin = new System.Windows.Forms.Padding(4);
            this.btnKA.Name = "btnKA";
            this.btnKA.SharedLocalizedString = null;
            this.btnKA.Size = new System.Drawing.Size(64, 22);
            this.btnKA.TabIndex = 6;
            this.btnKA.Text = "K. & A._";
            this.btnKA.Click += new System.EventHandler(this.btnKA_Click);
            // 
            // txtCoefPousseeCohesion
            // 
            this.txtCoefPousseeCohesion.AllowDpiRescaling = true;
            this.txtCoefPousseeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefPousseeCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefPousseeCohesion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefPousseeCohesion.IsKeyUpManaged = false;
            this.txtCoefPousseeCohesion.IsLocalized = true;
            this.txtCoefPousseeCohesion.IsReadOnly = false;
            this.txtCoefPousseeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefPousseeCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeCohesion.LabelText = "kac_";
            this.txtCoefPousseeCohesion.LabelUnitWidth = 75;
            this.txtCoefPousseeCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefPousseeCohesion.LabelWidth = 60;
            this.txtCoefPousseeCohesion.Location = new System.Drawing.Point(2, 127);
            this.txtCoefPousseeCohesion.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefPousseeCohesion.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefPousseeCohesion.Name = "txtCoefPousseeCohesion";
            this.txtCoefPousseeCohesion.SharedLocalizedString = null;
            this.txtCoefPousseeCohesion.Size = new System.Drawing.Size(228, 24);
            this.txtCoefPousseeCohesion.TabIndex = 7;
            this.txtCoefPousseeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefPousseeCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefPousseeCohesion.TextBoxWidth = 75;
            // 
            // btnKacKpc
            // 
            this.btnKacKpc.IsLocalized = true;
            this.btnKacKpc.Location = new System.Drawing.Point(236, 129);
            this.btnKacKpc.Margin = new System.Windows.Forms.Padding(4);
            this.btnKacKpc.Name = "btnKacKpc";
            this.btnKacKpc.SharedLocalizedString = null;
            this.btnKacKpc.Size = new System.Drawing.Size(64, 22);
            this.btnKacKpc.TabIndex = 8;
            this.btnKacKpc.Text = "kac/kpc_";
            this.btnKacKpc.Click += new System.EventHandler(this.btnKacKpc_Click);
            // 
            // txtCoefReaction
            // 
            this.txtCoefReaction.AllowDpiRescaling = true;
            this.txtCoefReaction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefReaction.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefReaction.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefReaction.IsKeyUpManaged = false;
            this.txtCoefReaction.IsLocalized = true;
            this.txtCoefReaction.IsReadOnly = false;
            this.txtCoefReaction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefReaction.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefReaction.LabelText = "kh_";
            this.txtCoefReaction.LabelUnitWidth = 75;
            this.txtCoefReaction.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefReaction.LabelWidth = 60;
            this.txtCoefReaction.Location = new System.Drawing.Point(2, 185);
            this.txtCoefReaction.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefReaction.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefReaction.Name = "txtCoefReaction";
            this.txtCoefReaction.SharedLocalizedString = null;
            this.txtCoefReaction.Size = new System.Drawing.Size(228, 24);
            this.txtCoefReaction.TabIndex = 10;
            this.txtCoefReaction.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefReaction.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefReaction.TextBoxWidth = 75;
            // 
            // txtCoefButeeCohesion
            // 
            this.txtCoefButeeCohesion.AllowDpiRescaling = true;
            this.txtCoefButeeCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefButeeCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefButeeCohesion.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefButeeCohesion.IsKeyUpManaged = false;
            this.txtCoefButeeCohesion.IsLocalized = true;
            this.txtCoefButeeCohesion.IsReadOnly = false;
            this.txtCoefButeeCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefButeeCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefButeeCohesion.LabelText = "kpc_";
            this.txtCoefButeeCohesion.LabelUnitWidth = 75;
            this.txtCoefButeeCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefButeeCohesion.LabelWidth = 60;
            this.txtCoefButeeCohesion.Location = new System.Drawing.Point(2, 157);
            this.txtCoefButeeCohesion.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefButeeCohesion.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefButeeCohesion.Name = "txtCoefButeeCohesion";
            this.txtCoefButeeCohesion.SharedLocalizedString = null;
            this.txtCoefButeeCohesion.Size = new System.Drawing.Size(228, 24);
            this.txtCoefButeeCohesion.TabIndex = 9;
            this.txtCoefButeeCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefButeeCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefButeeCohesion.TextBoxWidth = 75;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.Controls.Add(this.chkParamAvances, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.txtCoefDecompression, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.txtCoefRecompression, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtChargeLimitePoint, 0, 7);
            this.tableLayoutPanel13.Controls.Add(this.txtkamin, 0, 3);
            this.tableLayoutPanel13.Controls.Add(this.txtPmax, 0, 4);
            this.tableLayoutPanel13.Controls.Add(this.txtCoefficientReactionVertical, 0, 5);
            this.tableLayoutPanel13.Controls.Add(this.txtPressionVerticalLimite, 0, 6);
            this.tableLayoutPanel13.Controls.Add(this.chkDecollementInterdit, 0, 9);
            this.tableLayoutPanel13.Controls.Add(this.btnKdK0, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnKrK0, 1, 2);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(314, 0);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 11;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(304, 302);
            this.tableLayoutPanel13.TabIndex = 1;
            // 
            // chkParamAvances
            // 
            this.tableLayoutPanel13.SetColumnSpan(this.chkParamAvances, 2);
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkParamAvances.Location = new System.Drawing.Point(4, 4);
            this.chkParamAvances.Margin = new System.Windows.Forms.Padding(4);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Modifier les paramètres avancés";
            this.chkParamAvances.Size = new System.Drawing.Size(296, 22);
            this.chkParamAvances.TabIndex = 13;
            this.chkParamAvances.Click += new System.EventHandler(this.chkParamAvances_Click);
            // 
            // txtCoefDecompression
            // 
            this.txtCoefDecompression.AllowDpiRescaling = true;
            this.txtCoefDecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefDecompression.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefDecompression.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefDecompression.IsKeyUpManaged = false;
            this.txtCoefDecompression.IsLocalized = true;
            this.txtCoefDecompression.IsReadOnly = false;
            this.txtCoefDecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefDecompression.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefDecompression.LabelText = "kd = δ3/δ1_";
            this.txtCoefDecompression.LabelUnitWidth = 75;
            this.txtCoefDecompression.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefDecompression.LabelWidth = 60;
            this.txtCoefDecompression.Location = new System.Drawing.Point(2, 32);
            this.txtCoefDecompression.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefDecompression.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefDecompression.Name = "txtCoefDecompression";
            this.txtCoefDecompression.SharedLocalizedString = null;
            this.txtCoefDecompression.Size = new System.Drawing.Size(228, 24);
            this.txtCoefDecompression.TabIndex = 14;
            this.txtCoefDecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefDecompression.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefDecompression.TextBoxWidth = 75;
            // 
            // txtCoefRecompression
            // 
            this.txtCoefRecompression.AllowDpiRescaling = true;
            this.txtCoefRecompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefRecompression.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefRecompression.IsKeyUpManaged = false;
            this.txtCoefRecompression.IsLocalized = true;
            this.txtCoefRecompression.IsReadOnly = false;
            this.txtCoefRecompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefRecompression.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefRecompression.LabelText = "kr = δ3/δ1_";
            this.txtCoefRecompression.LabelUnitWidth = 75;
            this.txtCoefRecompression.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefRecompression.LabelWidth = 60;
            this.txtCoefRecompression.Location = new System.Drawing.Point(2, 62);
            this.txtCoefRecompression.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefRecompression.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCoefRecompression.Name = "txtCoefRecompression";
            this.txtCoefRecompression.SharedLocalizedString = null;
            this.txtCoefRecompression.Size = new System.Drawing.Size(228, 24);
            this.txtCoefRecompression.TabIndex = 16;
            this.txtCoefRecompression.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefRecompression.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefRecompression.TextBoxWidth = 75;
            // 
            // txtChargeLimitePoint
            // 
            this.txtChargeLimitePoint.AllowDpiRescaling = true;
            this.txtChargeLimitePoint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChargeLimitePoint.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtChargeLimitePoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtChargeLimitePoint.IsKeyUpManaged = false;
            this.txtChargeLimitePoint.IsLocalized = true;
            this.txtChargeLimitePoint.IsReadOnly = false;
            this.txtChargeLimitePoint.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtChargeLimitePoint.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeLimitePoint.LabelText = "qbe_";
            this.txtChargeLimitePoint.LabelUnitWidth = 75;
            this.txtChargeLimitePoint.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtChargeLimitePoint.LabelWidth = 60;
            this.txtChargeLimitePoint.Location = new System.Drawing.Point(2, 204);
            this.txtChargeLimitePoint.Margin = new System.Windows.Forms.Padding(2);
            this.txtChargeLimitePoint.Name = "txtChargeLimitePoint";
            this.txtChargeLimitePoint.SharedLocalizedString = null;
            this.txtChargeLimitePoint.Size = new System.Drawing.Size(228, 24);
            this.txtChargeLimitePoint.TabIndex = 23;
            this.txtChargeLimitePoint.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtChargeLimitePoint.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtChargeLimitePoint.TextBoxWidth = 75;
            // 
            // txtkamin
            // 
            this.txtkamin.AllowDpiRescaling = true;
            this.txtkamin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtkamin.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtkamin.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtkamin.IsKeyUpManaged = false;
            this.txtkamin.IsLocalized = true;
            this.txtkamin.IsReadOnly = false;
            this.txtkamin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtkamin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtkamin.LabelText = "ka,min_";
            this.txtkamin.LabelUnitWidth = 75;
            this.txtkamin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtkamin.LabelWidth = 60;
            this.txtkamin.Location = new System.Drawing.Point(2, 92);
            this.txtkamin.Margin = new System.Windows.Forms.Padding(2);
            this.txtkamin.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtkamin.Name = "txtkamin";
            this.txtkamin.SharedLocalizedString = null;
            this.txtkamin.Size = new System.Drawing.Size(228, 24);
            this.txtkamin.TabIndex = 18;
            this.txtkamin.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtkamin.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtkamin.TextBoxWidth = 75;
            // 
            // txtPmax
            // 
            this.txtPmax.AllowDpiRescaling = true;
            this.txtPmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPmax.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPmax.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPmax.IsKeyUpManaged = false;
            this.txtPmax.IsLocalized = true;
            this.txtPmax.IsReadOnly = false;
            this.txtPmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtPmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPmax.LabelText = "pmax_";
            this.txtPmax.LabelUnitWidth = 75;
            this.txtPmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPmax.LabelWidth = 60;
            this.txtPmax.Location = new System.Drawing.Point(2, 120);
            this.txtPmax.Margin = new System.Windows.Forms.Padding(2);
            this.txtPmax.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtPmax.Name = "txtPmax";
            this.txtPmax.SharedLocalizedString = null;
            this.txtPmax.Size = new System.Drawing.Size(228, 24);
            this.txtPmax.TabIndex = 19;
            this.txtPmax.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPmax.TextBoxWidth = 75;
            // 
            // txtCoefficientReactionVertical
            // 
            this.txtCoefficientReactionVertical.AllowDpiRescaling = true;
            this.txtCoefficientReactionVertical.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefficientReactionVertical.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefficientReactionVertical.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCoefficientReactionVertical.IsKeyUpManaged = false;
            this.txtCoefficientReactionVertical.IsLocalized = true;
            this.txtCoefficientReactionVertical.IsReadOnly = false;
            this.txtCoefficientReactionVertical.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCoefficientReactionVertical.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientReactionVertical.LabelText = "kvr_";
            this.txtCoefficientReactionVertical.LabelUnitWidth = 75;
            this.txtCoefficientReactionVertical.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientReactionVertical.LabelWidth = 60;
            this.txtCoefficientReactionVertical.Location = new System.Drawing.Point(2, 148);
            this.txtCoefficientReactionVertical.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefficientReactionVertical.Name = "txtCoefficientReactionVertical";
            this.txtCoefficientReactionVertical.SharedLocalizedString = null;
            this.txtCoefficientReactionVertical.Size = new System.Drawing.Size(228, 24);
            this.txtCoefficientReactionVertical.TabIndex = 20;
            this.txtCoefficientReactionVertical.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCoefficientReactionVertical.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefficientReactionVertical.TextBoxWidth = 75;
            // 
            // txtPressionVerticalLimite
            // 
            this.txtPressionVerticalLimite.AllowDpiRescaling = true;
            this.txtPressionVerticalLimite.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPressionVerticalLimite.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPressionVerticalLimite.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtPressionVerticalLimite.IsKeyUpManaged = false;
            this.txtPressionVerticalLimite.IsLocalized = true;
            this.txtPressionVerticalLimite.IsReadOnly = false;
            this.txtPressionVerticalLimite.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtPressionVerticalLimite.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPressionVerticalLimite.LabelText = "qbr_";
            this.txtPressionVerticalLimite.LabelUnitWidth = 75;
            this.txtPressionVerticalLimite.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPressionVerticalLimite.LabelWidth = 60;
            this.txtPressionVerticalLimite.Location = new System.Drawing.Point(2, 176);
            this.txtPressionVerticalLimite.Margin = new System.Windows.Forms.Padding(2);
            this.txtPressionVerticalLimite.Name = "txtPressionVerticalLimite";
            this.txtPressionVerticalLimite.SharedLocalizedString = null;
            this.txtPressionVerticalLimite.Size = new System.Drawing.Size(228, 24);
            this.txtPressionVerticalLimite.TabIndex = 21;
            this.txtPressionVerticalLimite.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPressionVerticalLimite.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPressionVerticalLimite.TextBoxWidth = 75;
            // 
            // chkDecollementInterdit
            // 
            this.tableLayoutPanel13.SetColumnSpan(this.chkDecollementInterdit, 2);
            this.chkDecollementInterdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkDecollementInterdit.Location = new System.Drawing.Point(3, 233);
            this.chkDecollementInterdit.Name = "chkDecollementInterdit";
            this.chkDecollementInterdit.Properties.Caption = "Décollement en pied de l\'écran interdit_";
            this.chkDecollementInterdit.Size = new System.Drawing.Size(298, 22);
            this.chkDecollementInterdit.TabIndex = 24;
            this.chkDecollementInterdit.Click += new System.EventHandler(this.chkDecollement_click);
            // 
            // btnKdK0
            // 
            this.btnKdK0.IsLocalized = true;
            this.btnKdK0.Location = new System.Drawing.Point(236, 34);
            this.btnKdK0.Margin = new System.Windows.Forms.Padding(4);
            this.btnKdK0.Name = "btnKdK0";
            this.btnKdK0.SharedLocalizedString = null;
            this.btnKdK0.Size = new System.Drawing.Size(64, 22);
            this.btnKdK0.TabIndex = 15;
            this.btnKdK0.Text = "kd = k0_";
            this.btnKdK0.Click += new System.EventHandler(this.btnKdK0_Click);
            // 
            // btnKrK0
            // 
            this.btnKrK0.IsLocalized = true;
            this.btnKrK0.Location = new System.Drawing.Point(236, 64);
            this.btnKrK0.Margin = new System.Windows.Forms.Padding(4);
            this.btnKrK0.Name = "btnKrK0";
            this.btnKrK0.SharedLocalizedString = null;
            this.btnKrK0.Size = new System.Drawing.Size(64, 22);
            this.btnKrK0.TabIndex = 17;
            this.btnKrK0.Text = "kr = k0_";
            this.btnKrK0.Click += new System.EventHandler(this.btnKrK0_Click);
            // 
            // gbxGeneral
            // 
            this.gbxGeneral.Controls.Add(this.tableLayoutPanel1);
            this.gbxGeneral.IsLocalized = true;
            this.gbxGeneral.Location = new System.Drawing.Point(3, 37);
            this.gbxGeneral.Name = "gbxGeneral";
            this.gbxGeneral.Size = new System.Drawing.Size(233, 333);
            this.gbxGeneral.TabIndex = 0;
            this.gbxGeneral.Text = "Général";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtNiveauToitCouche, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtObliquiteButee, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.gbxBehaviorPanel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtObliquitePoussee, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtPoidsVolumiqueHumide, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtIncrementCohesion, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtAngleFrottement, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCohesion, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPoidsVolumiqueDejauge, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(229, 302);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtNiveauToitCouche
            // 
            this.txtNiveauToitCouche.AllowDpiRescaling = true;
            this.txtNiveauToitCouche.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNiveauToitCouche.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNiveauToitCouche.IsKeyUpManaged = false;
            this.txtNiveauToitCouche.IsLocalized = true;
            this.txtNiveauToitCouche.IsReadOnly = false;
            this.txtNiveauToitCouche.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtNiveauToitCouche.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNiveauToitCouche.LabelText = "z_";
            this.txtNiveauToitCouche.LabelUnitWidth = 75;
            this.txtNiveauToitCouche.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNiveauToitCouche.LabelWidth = 60;
            this.txtNiveauToitCouche.Location = new System.Drawing.Point(2, 2);
            this.txtNiveauToitCouche.Margin = new System.Windows.Forms.Padding(2);
            this.txtNiveauToitCouche.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtNiveauToitCouche.Name = "txtNiveauToitCouche";
            this.txtNiveauToitCouche.SharedLocalizedString = null;
            this.txtNiveauToitCouche.Size = new System.Drawing.Size(220, 24);
            this.txtNiveauToitCouche.TabIndex = 0;
            this.txtNiveauToitCouche.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtNiveauToitCouche.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNiveauToitCouche.TextBoxWidth = 67;
            // 
            // txtObliquiteButee
            // 
            this.txtObliquiteButee.AllowDpiRescaling = true;
            this.txtObliquiteButee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteButee.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteButee.IsKeyUpManaged = false;
            this.txtObliquiteButee.IsLocalized = true;
            this.txtObliquiteButee.IsReadOnly = false;
            this.txtObliquiteButee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtObliquiteButee.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteButee.LabelText = "δp/φ_";
            this.txtObliquiteButee.LabelUnitWidth = 75;
            this.txtObliquiteButee.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquiteButee.LabelWidth = 60;
            this.txtObliquiteButee.Location = new System.Drawing.Point(2, 236);
            this.txtObliquiteButee.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteButee.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtObliquiteButee.Name = "txtObliquiteButee";
            this.txtObliquiteButee.SharedLocalizedString = null;
            this.txtObliquiteButee.Size = new System.Drawing.Size(220, 24);
            this.txtObliquiteButee.TabIndex = 7;
            this.txtObliquiteButee.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtObliquiteButee.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtObliquiteButee.TextBoxWidth = 67;
            // 
            // gbxBehaviorPanel
            // 
            this.gbxBehaviorPanel.AutoSize = true;
            this.gbxBehaviorPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxBehaviorPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gbxBehaviorPanel.Controls.Add(this.tableLayoutPanel2);
            this.gbxBehaviorPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxBehaviorPanel.Location = new System.Drawing.Point(0, 84);
            this.gbxBehaviorPanel.Margin = new System.Windows.Forms.Padding(0);
            this.gbxBehaviorPanel.Name = "gbxBehaviorPanel";
            this.gbxBehaviorPanel.Size = new System.Drawing.Size(229, 38);
            this.gbxBehaviorPanel.TabIndex = 17;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblBehavior, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbBehavior, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(229, 38);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblBehavior
            // 
            this.lblBehavior.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBehavior.Appearance.Options.UseForeColor = true;
            this.lblBehavior.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBehavior.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Real;
            this.lblBehavior.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblBehavior.IsLocalized = true;
            this.lblBehavior.IsPerSystemUnitData = false;
            this.lblBehavior.Location = new System.Drawing.Point(4, 4);
            this.lblBehavior.Margin = new System.Windows.Forms.Padding(4);
            this.lblBehavior.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblBehavior.Name = "lblBehavior";
            this.lblBehavior.SharedLocalizedString = null;
            this.lblBehavior.Size = new System.Drawing.Size(100, 16);
            this.lblBehavior.TabIndex = 0;
            this.lblBehavior.Text = "Comportement_ :";
            // 
            // cmbBehavior
            // 
            this.cmbBehavior.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbBehavior.IsControlLoading = false;
            this.cmbBehavior.IsLocalized = true;
            this.cmbBehavior.IsNotifyValueChangedControl = true;
            this.cmbBehavior.Location = new System.Drawing.Point(112, 4);
            this.cmbBehavior.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBehavior.Name = "cmbBehavior";
            this.cmbBehavior.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBehavior.SelectedItemValue = null;
            this.cmbBehavior.Size = new System.Drawing.Size(113, 30);
            this.cmbBehavior.TabIndex = 1;
            // 
            // txtObliquitePoussee
            // 
            this.txtObliquitePoussee.AllowDpiRescaling = true;
            this.txtObliquitePoussee.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquitePoussee.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquitePoussee.IsKeyUpManaged = false;
            this.txtObliquitePoussee.IsLocalized = true;
            this.txtObliquitePoussee.IsReadOnly = false;
            this.txtObliquitePoussee.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtObliquitePoussee.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquitePoussee.LabelText = "δa/φ_";
            this.txtObliquitePoussee.LabelUnitWidth = 75;
            this.txtObliquitePoussee.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtObliquitePoussee.LabelWidth = 60;
            this.txtObliquitePoussee.Location = new System.Drawing.Point(2, 208);
            this.txtObliquitePoussee.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquitePoussee.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtObliquitePoussee.Name = "txtObliquitePoussee";
            this.txtObliquitePoussee.SharedLocalizedString = null;
            this.txtObliquitePoussee.Size = new System.Drawing.Size(220, 24);
            this.txtObliquitePoussee.TabIndex = 6;
            this.txtObliquitePoussee.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtObliquitePoussee.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtObliquitePoussee.TextBoxWidth = 67;
            // 
            // txtPoidsVolumiqueHumide
            // 
            this.txtPoidsVolumiqueHumide.AllowDpiRescaling = true;
            this.txtPoidsVolumiqueHumide.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsVolumiqueHumide.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsVolumiqueHumide.IsKeyUpManaged = false;
            this.txtPoidsVolumiqueHumide.IsLocalized = true;
            this.txtPoidsVolumiqueHumide.IsReadOnly = false;
            this.txtPoidsVolumiqueHumide.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtPoidsVolumiqueHumide.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueHumide.LabelText = "γ_";
            this.txtPoidsVolumiqueHumide.LabelUnitWidth = 75;
            this.txtPoidsVolumiqueHumide.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueHumide.LabelWidth = 60;
            this.txtPoidsVolumiqueHumide.Location = new System.Drawing.Point(2, 30);
            this.txtPoidsVolumiqueHumide.Margin = new System.Windows.Forms.Padding(2);
            this.txtPoidsVolumiqueHumide.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtPoidsVolumiqueHumide.Name = "txtPoidsVolumiqueHumide";
            this.txtPoidsVolumiqueHumide.SharedLocalizedString = null;
            this.txtPoidsVolumiqueHumide.Size = new System.Drawing.Size(220, 24);
            this.txtPoidsVolumiqueHumide.TabIndex = 1;
            this.txtPoidsVolumiqueHumide.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPoidsVolumiqueHumide.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPoidsVolumiqueHumide.TextBoxWidth = 67;
            // 
            // txtIncrementCohesion
            // 
            this.txtIncrementCohesion.AllowDpiRescaling = true;
            this.txtIncrementCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtIncrementCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtIncrementCohesion.IsKeyUpManaged = false;
            this.txtIncrementCohesion.IsLocalized = true;
            this.txtIncrementCohesion.IsReadOnly = false;
            this.txtIncrementCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtIncrementCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtIncrementCohesion.LabelText = "dc_";
            this.txtIncrementCohesion.LabelUnitWidth = 75;
            this.txtIncrementCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtIncrementCohesion.LabelWidth = 60;
            this.txtIncrementCohesion.Location = new System.Drawing.Point(2, 180);
            this.txtIncrementCohesion.Margin = new System.Windows.Forms.Padding(2);
            this.txtIncrementCohesion.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtIncrementCohesion.Name = "txtIncrementCohesion";
            this.txtIncrementCohesion.SharedLocalizedString = null;
            this.txtIncrementCohesion.Size = new System.Drawing.Size(220, 24);
            this.txtIncrementCohesion.TabIndex = 5;
            this.txtIncrementCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtIncrementCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtIncrementCohesion.TextBoxWidth = 67;
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.AllowDpiRescaling = true;
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.IsKeyUpManaged = false;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtAngleFrottement.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "φ_";
            this.txtAngleFrottement.LabelUnitWidth = 75;
            this.txtAngleFrottement.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 60;
            this.txtAngleFrottement.Location = new System.Drawing.Point(2, 124);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.SharedLocalizedString = null;
            this.txtAngleFrottement.Size = new System.Drawing.Size(220, 24);
            this.txtAngleFrottement.TabIndex = 3;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtAngleFrottement.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAngleFrottement.TextBoxWidth = 67;
            // 
            // txtCohesion
            // 
            this.txtCohesion.AllowDpiRescaling = true;
            this.txtCohesion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCohesion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCohesion.IsKeyUpManaged = false;
            this.txtCohesion.IsLocalized = true;
            this.txtCohesion.IsReadOnly = false;
            this.txtCohesion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtCohesion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCohesion.LabelText = "c_";
            this.txtCohesion.LabelUnitWidth = 75;
            this.txtCohesion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCohesion.LabelWidth = 60;
            this.txtCohesion.Location = new System.Drawing.Point(2, 152);
            this.txtCohesion.Margin = new System.Windows.Forms.Padding(2);
            this.txtCohesion.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtCohesion.Name = "txtCohesion";
            this.txtCohesion.SharedLocalizedString = null;
            this.txtCohesion.Size = new System.Drawing.Size(220, 24);
            this.txtCohesion.TabIndex = 4;
            this.txtCohesion.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtCohesion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCohesion.TextBoxWidth = 67;
            // 
            // txtPoidsVolumiqueDejauge
            // 
            this.txtPoidsVolumiqueDejauge.AllowDpiRescaling = true;
            this.txtPoidsVolumiqueDejauge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsVolumiqueDejauge.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsVolumiqueDejauge.IsKeyUpManaged = false;
            this.txtPoidsVolumiqueDejauge.IsLocalized = true;
            this.txtPoidsVolumiqueDejauge.IsReadOnly = false;
            this.txtPoidsVolumiqueDejauge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtPoidsVolumiqueDejauge.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueDejauge.LabelText = "γd_";
            this.txtPoidsVolumiqueDejauge.LabelUnitWidth = 75;
            this.txtPoidsVolumiqueDejauge.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueDejauge.LabelWidth = 60;
            this.txtPoidsVolumiqueDejauge.Location = new System.Drawing.Point(2, 58);
            this.txtPoidsVolumiqueDejauge.Margin = new System.Windows.Forms.Padding(2);
            this.txtPoidsVolumiqueDejauge.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtPoidsVolumiqueDejauge.Name = "txtPoidsVolumiqueDejauge";
            this.txtPoidsVolumiqueDejauge.SharedLocalizedString = null;
            this.txtPoidsVolumiqueDejauge.Size = new System.Drawing.Size(220, 24);
            this.txtPoidsVolumiqueDejauge.TabIndex = 2;
            this.txtPoidsVolumiqueDejauge.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPoidsVolumiqueDejauge.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPoidsVolumiqueDejauge.TextBoxWidth = 67;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel8, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.lblInfoValidation, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 136);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(893, 46);
            this.tableLayoutPanel6.TabIndex = 2;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.Controls.Add(this.lblNiveauPhreatique, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtZw, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 18);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.Size = new System.Drawing.Size(382, 28);
            this.tableLayoutPanel8.TabIndex = 1;
            // 
            // lblNiveauPhreatique
            // 
            this.lblNiveauPhreatique.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNiveauPhreatique.Appearance.Options.UseForeColor = true;
            this.lblNiveauPhreatique.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Real;
            this.lblNiveauPhreatique.IsLocalized = true;
            this.lblNiveauPhreatique.IsPerSystemUnitData = false;
            this.lblNiveauPhreatique.Location = new System.Drawing.Point(4, 4);
            this.lblNiveauPhreatique.Margin = new System.Windows.Forms.Padding(4);
            this.lblNiveauPhreatique.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNiveauPhreatique.Name = "lblNiveauPhreatique";
            this.lblNiveauPhreatique.SharedLocalizedString = null;
            this.lblNiveauPhreatique.Size = new System.Drawing.Size(110, 16);
            this.lblNiveauPhreatique.TabIndex = 0;
            this.lblNiveauPhreatique.Text = "Niveau phreatique_";
            // 
            // txtZw
            // 
            this.txtZw.AllowDpiRescaling = true;
            this.txtZw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZw.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZw.IsKeyUpManaged = false;
            this.txtZw.IsLocalized = true;
            this.txtZw.IsReadOnly = false;
            this.txtZw.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.txtZw.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZw.LabelText = "zw_";
            this.txtZw.LabelUnitWidth = 60;
            this.txtZw.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZw.LabelWidth = 40;
            this.txtZw.Location = new System.Drawing.Point(190, 2);
            this.txtZw.Margin = new System.Windows.Forms.Padding(2);
            this.txtZw.MinimumSize = new System.Drawing.Size(103, 24);
            this.txtZw.Name = "txtZw";
            this.txtZw.SharedLocalizedString = null;
            this.txtZw.Size = new System.Drawing.Size(190, 24);
            this.txtZw.TabIndex = 1;
            this.txtZw.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtZw.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtZw.TextBoxWidth = 72;
            // 
            // lblInfoValidation
            // 
            this.lblInfoValidation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInfoValidation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.lblInfoValidation.Appearance.Options.UseFont = true;
            this.lblInfoValidation.Appearance.Options.UseForeColor = true;
            this.lblInfoValidation.Appearance.Options.UseTextOptions = true;
            this.lblInfoValidation.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblInfoValidation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoValidation.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Real;
            this.lblInfoValidation.IsLocalized = true;
            this.lblInfoValidation.IsPerSystemUnitData = false;
            this.lblInfoValidation.Location = new System.Drawing.Point(4, 0);
            this.lblInfoValidation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfoValidation.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblInfoValidation.Name = "lblInfoValidation";
            this.lblInfoValidation.SharedLocalizedString = null;
            this.lblInfoValidation.Size = new System.Drawing.Size(381, 15);
            this.lblInfoValidation.TabIndex = 0;
            this.lblInfoValidation.Text = "Valider cette fenetre va reinitialiser les coefficients MEL._";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel7.ColumnCount = 5;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.Controls.Add(this.btnCopyGeometry, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnSupprimer, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnValiderSol, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnNouveau, 3, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(428, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel6.SetRowSpan(this.tableLayoutPanel7, 2);
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.Size = new System.Drawing.Size(465, 46);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // btnCopyGeometry
            // 
            this.btnCopyGeometry.IsLocalized = true;
            this.btnCopyGeometry.Location = new System.Drawing.Point(2, 0);
            this.btnCopyGeometry.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnCopyGeometry.Name = "btnCopyGeometry";
            this.btnCopyGeometry.SharedLocalizedString = null;
            this.btnCopyGeometry.Size = new System.Drawing.Size(118, 26);
            this.btnCopyGeometry.TabIndex = 3;
            this.btnCopyGeometry.Text = "Copier géométrie_";
            this.btnCopyGeometry.Click += new System.EventHandler(this.kReaButton1_Click);
            // 
            // btnSupprimer
            // 
            this.btnSupprimer.IsLocalized = true;
            this.btnSupprimer.Location = new System.Drawing.Point(124, 0);
            this.btnSupprimer.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnSupprimer.Name = "btnSupprimer";
            this.btnSupprimer.SharedLocalizedString = null;
            this.btnSupprimer.Size = new System.Drawing.Size(110, 26);
            this.btnSupprimer.TabIndex = 3;
            this.btnSupprimer.Text = "Supprimer_";
            this.btnSupprimer.Click += new System.EventHandler(this.btnSupprimer_Click);
            // 
            // btnValiderSol
            // 
            this.btnValiderSol.IsLocalized = true;
            this.btnValiderSol.Location = new System.Drawing.Point(352, 0);
            this.btnValiderSol.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnValiderSol.Name = "btnValiderSol";
            this.btnValiderSol.SharedLocalizedString = null;
            this.btnValiderSol.Size = new System.Drawing.Size(111, 26);
            this.btnValiderSol.TabIndex = 3;
            this.btnValiderSol.Text = "Valider Sol_";
            this.btnValiderSol.Click += new System.EventHandler(this.btnValiderSol_Click);
            // 
            // btnNouveau
            // 
            this.btnNouveau.IsLocalized = true;
            this.btnNouveau.Location = new System.Drawing.Point(238, 0);
            this.btnNouveau.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnNouveau.Name = "btnNouveau";
            this.btnNouveau.SharedLocalizedString = null;
            this.btnNouveau.Size = new System.Drawing.Size(110, 26);
            this.btnNouveau.TabIndex = 3;
            this.btnNouveau.Text = "Nouveau_";
            this.btnNouveau.Click += new System.EventHandler(this.btnNouveau_Click);
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 5;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel10.Controls.Add(this.btnAnnulerQuitter, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnAfficherBddSols, 4, 0);
            this.tableLayoutPanel10.Controls.Add(this.btnValiderQuitter, 0, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 593);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(893, 36);
            this.tableLayoutPanel10.TabIndex = 4;
            // 
            // btnAnnulerQuitter
            // 
            this.btnAnnulerQuitter.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAnnulerQuitter.IsLocalized = true;
            this.btnAnnulerQuitter.Location = new System.Drawing.Point(367, 6);
            this.btnAnnulerQuitter.Margin = new System.Windows.Forms.Padding(4);
            this.btnAnnulerQuitter.Name = "btnAnnulerQuitter";
            this.btnAnnulerQuitter.SharedLocalizedString = null;
            this.btnAnnulerQuitter.Size = new System.Drawing.Size(122, 26);
            this.btnAnnulerQuitter.TabIndex = 1;
            this.btnAnnulerQuitter.Text = "Annuler et Quitter_";
            this.btnAnnulerQuitter.Click += new System.EventHandler(this.btnAnnulerQuitter_Click);
            // 
            // btnAfficherBddSols
            // 
            this.btnAfficherBddSols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAfficherBddSols.IsLocalized = true;
            this.btnAfficherBddSols.Location = new System.Drawing.Point(734, 6);
            this.btnAfficherBddSols.Margin = new System.Windows.Forms.Padding(4);
            this.btnAfficherBddSols.Name = "btnAfficherBddSols";
            this.btnAfficherBddSols.SharedLocalizedString = null;
            this.btnAfficherBddSols.Size = new System.Drawing.Size(155, 26);
            this.btnAfficherBddSols.TabIndex = 2;
            this.btnAfficherBddSols.Text = "Afficher la Bdd des sols_";
            this.btnAfficherBddSols.Click += new System.EventHandler(this.btnAfficherBddSols_Click);
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(4, 6);
            this.btnValiderQuitter.Margin = new System.Windows.Forms.Padding(4);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.SharedLocalizedString = null;
            this.btnValiderQuitter.Size = new System.Drawing.Size(118, 26);
            this.btnValiderQuitter.TabIndex = 0;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // buttonMiniImageCollection
            // 
            this.buttonMiniImageCollection.ImageSize = new System.Drawing.Size(13, 7);
            this.buttonMiniImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("buttonMiniImageCollection.ImageStream")));
            this.buttonMiniImageCollection.RegisterAssemblies(new string[] {
        "KReaImages"});
            this.buttonMiniImageCollection.InsertImage(1, "MainForm_AjoutActionKRea", "KReaImages.Images.Divers.MainForm_AjoutActionKRea.png", 0);
            this.buttonMiniImageCollection.Images.SetKeyName(0, "MainForm_AjoutActionKRea");
            this.buttonMiniImageCollection.InsertImage(1, "DefinitionCouchesSol_Transfert", "KReaImages.Images.Divers.DefinitionCouchesSol_Transfert.png", 1);
            this.buttonMiniImageCollection.Images.SetKeyName(1, "DefinitionCouchesSol_Transfert");
            // 
            // ctlTableLayout
            // 
            this.ctlTableLayout.ColumnCount = 2;
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.ctlTableLayout.Controls.Add(this.tabSelectionEcran, 0, 0);
            this.ctlTableLayout.Controls.Add(this.gbxBddSols, 1, 1);
            this.ctlTableLayout.Controls.Add(this.gbxDefinitionCouchesSol, 0, 1);
            this.ctlTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTableLayout.Location = new System.Drawing.Point(0, 0);
            this.ctlTableLayout.Margin = new System.Windows.Forms.Padding(4);
            this.ctlTableLayout.Name = "ctlTableLayout";
            this.ctlTableLayout.RowCount = 2;
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.ctlTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ctlTableLayout.Size = new System.Drawing.Size(1168, 684);
            this.ctlTableLayout.TabIndex = 0;
            // 
            // tabSelectionEcran
            // 
            this.tabSelectionEcran.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSelectionEcran.Images = this.validationImageCollection;
            this.tabSelectionEcran.Location = new System.Drawing.Point(4, 4);
            this.tabSelectionEcran.Margin = new System.Windows.Forms.Padding(4);
            this.tabSelectionEcran.Name = "tabSelectionEcran";
            this.tabSelectionEcran.SelectedTabPage = this.tabEcran1;
            this.tabSelectionEcran.Size = new System.Drawing.Size(903, 32);
            this.tabSelectionEcran.TabIndex = 0;
            this.tabSelectionEcran.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabEcran1,
            this.tabEcran2});
            this.tabSelectionEcran.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSelectionEcran_SelectedPageChanged);
            this.tabSelectionEcran.Click += new System.EventHandler(this.tabSelectionEcran_Click);
            // 
            // validationImageCollection
            // 
            this.validationImageCollection.Add("ValidationOk", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("validationImageCollection.ValidationOk"))));
            this.validationImageCollection.Add("ValidationKo", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("validationImageCollection.ValidationKo"))));
            // 
            // tabEcran1
            // 
            this.tabEcran1.Margin = new System.Windows.Forms.Padding(4);
            this.tabEcran1.Name = "tabEcran1";
            this.tabEcran1.Size = new System.Drawing.Size(901, 1);
            this.tabEcran1.Text = "xtraTabPage1";
            // 
            // tabEcran2
            // 
            this.tabEcran2.Margin = new System.Windows.Forms.Padding(4);
            this.tabEcran2.Name = "tabEcran2";
            this.tabEcran2.Size = new System.Drawing.Size(901, 7);
            this.tabEcran2.Text = "xtraTabPage2";
            // 
            // gbxBddSols
            // 
            this.gbxBddSols.Controls.Add(this.lblBddSols);
            this.gbxBddSols.Controls.Add(this.ctlBddSolListControl);
            this.gbxBddSols.Controls.Add(this.btnSupprimerSol);
            this.gbxBddSols.Controls.Add(this.btnTransfert);
            this.gbxBddSols.Controls.Add(this.btnAjout);
            this.gbxBddSols.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbxBddSols.IsLocalized = true;
            this.gbxBddSols.Location = new System.Drawing.Point(915, 44);
            this.gbxBddSols.Margin = new System.Windows.Forms.Padding(4);
            this.gbxBddSols.MinimumSize = new System.Drawing.Size(189, 644);
            this.gbxBddSols.Name = "gbxBddSols";
            this.gbxBddSols.ShowCaption = false;
            this.gbxBddSols.Size = new System.Drawing.Size(249, 644);
            this.gbxBddSols.TabIndex = 2;
            this.gbxBddSols.Text = "Base de données générale des sols_";
            // 
            // lblBddSols
            // 
            this.lblBddSols.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBddSols.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.lblBddSols.Appearance.Options.UseFont = true;
            this.lblBddSols.Appearance.Options.UseForeColor = true;
            this.lblBddSols.Appearance.Options.UseTextOptions = true;
            this.lblBddSols.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBddSols.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Both;
            this.lblBddSols.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Real;
            this.lblBddSols.IsLocalized = true;
            this.lblBddSols.IsPerSystemUnitData = false;
            this.lblBddSols.Location = new System.Drawing.Point(40, 6);
            this.lblBddSols.Margin = new System.Windows.Forms.Padding(4);
            this.lblBddSols.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblBddSols.Name = "lblBddSols";
            this.lblBddSols.SharedLocalizedString = null;
            this.lblBddSols.Size = new System.Drawing.Size(199, 32);
            this.lblBddSols.TabIndex = 0;
            this.lblBddSols.Text = "Base de données générale des sols_";
            // 
            // ctlBddSolListControl
            // 
            this.ctlBddSolListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlBddSolListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.ctlBddSolListControl.IsLocalized = true;
            this.ctlBddSolListControl.IsPopupMenuActivated = true;
            this.ctlBddSolListControl.Location = new System.Drawing.Point(40, 46);
            this.ctlBddSolListControl.MainView = this.ctlBddSolList;
            this.ctlBddSolListControl.Margin = new System.Windows.Forms.Padding(4);
            this.ctlBddSolListControl.Name = "ctlBddSolListControl";
            this.ctlBddSolListControl.Size = new System.Drawing.Size(203, 537);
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
            this.ctlBddSolList.DetailHeight = 431;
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
            this.ctlBddSolList.OptionsEditForm.PopupEditFormWidth = 933;
            this.ctlBddSolList.OptionsView.ShowGroupPanel = false;
            this.ctlBddSolList.OptionsView.ShowIndicator = false;
            // 
            // ctlColNom
            // 
            this.ctlColNom.Caption = "Nom_";
            this.ctlColNom.FieldName = "Nom";
            this.ctlColNom.MinWidth = 23;
            this.ctlColNom.Name = "ctlColNom";
            this.ctlColNom.Visible = true;
            this.ctlColNom.VisibleIndex = 0;
            this.ctlColNom.Width = 87;
            // 
            // btnSupprimerSol
            // 
            this.btnSupprimerSol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSupprimerSol.ImageOptions.ImageIndex = 0;
            this.btnSupprimerSol.ImageOptions.ImageList = this.buttonImageCollection;
            this.btnSupprimerSol.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSupprimerSol.IsLocalized = false;
            this.btnSupprimerSol.Location = new System.Drawing.Point(61, 590);
            this.btnSupprimerSol.Margin = new System.Windows.Forms.Padding(4);
            this.btnSupprimerSol.Name = "btnSupprimerSol";
            this.btnSupprimerSol.SharedLocalizedString = null;
            this.btnSupprimerSol.Size = new System.Drawing.Size(144, 43);
            this.btnSupprimerSol.TabIndex = 4;
            this.btnSupprimerSol.Click += new System.EventHandler(this.btnSupprimerSol_Click);
            // 
            // buttonImageCollection
            // 
            this.buttonImageCollection.ImageSize = new System.Drawing.Size(29, 30);
            this.buttonImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("buttonImageCollection.ImageStream")));
            this.buttonImageCollection.RegisterAssemblies(new string[] {
        "KReaImages"});
            this.buttonImageCollection.InsertImage(1, "DefinitionCouchesSol_Suppression", "KReaImages.Images.Divers.DefinitionCouchesSol_Suppression.png", 0);
            this.buttonImageCollection.Images.SetKeyName(0, "DefinitionCouchesSol_Suppression");
            // 
            // btnTransfert
            // 
            this.btnTransfert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnTransfert.ImageOptions.ImageIndex = 1;
            this.btnTransfert.ImageOptions.ImageList = this.buttonMiniImageCollection;
            this.btnTransfert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnTransfert.IsLocalized = false;
            this.btnTransfert.Location = new System.Drawing.Point(6, 329);
            this.btnTransfert.Margin = new System.Windows.Forms.Padding(4);
            this.btnTransfert.Name = "btnTransfert";
            this.btnTransfert.SharedLocalizedString = null;
            this.btnTransfert.Size = new System.Drawing.Size(27, 43);
            this.btnTransfert.TabIndex = 3;
            this.btnTransfert.Click += new System.EventHandler(this.btnTransfert_Click);
            // 
            // btnAjout
            // 
            this.btnAjout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAjout.ImageOptions.ImageIndex = 0;
            this.btnAjout.ImageOptions.ImageList = this.buttonMiniImageCollection;
            this.btnAjout.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnAjout.IsLocalized = false;
            this.btnAjout.Location = new System.Drawing.Point(6, 275);
            this.btnAjout.Margin = new System.Windows.Forms.Padding(4);
            this.btnAjout.Name = "btnAjout";
            this.btnAjout.SharedLocalizedString = null;
            this.btnAjout.Size = new System.Drawing.Size(27, 43);
            this.btnAjout.TabIndex = 2;
            this.btnAjout.Click += new System.EventHandler(this.btnAjout_Click);
            // 
            // DefinitionCouchesSolForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1168, 684);
            this.Controls.Add(this.ctlTableLayout);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DefinitionCouchesSolForm.IconOptions.Icon")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1170, 718);
            this.Name = "DefinitionCouchesSolForm";
            this.Text = "Definition des couches de sol_";
            this.Load += new System.EventHandler(this.DefinitionCouchesSolForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionCouchesSol)).EndInit();
            this.gbxDefinitionCouchesSol.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoucheList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCaracteristiquesCouche)).EndInit();
            this.gbxCaracteristiquesCouche.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.nameAndColorLayoutPanel.ResumeLayout(false);
            this.colorControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxLoiComportement)).EndInit();
            this.gbxLoiComportement.ResumeLayout(false);
            this.gbxLoiComportement.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDecollementInterdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeneral)).EndInit();
            this.gbxGeneral.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBehaviorPanel)).EndInit();
            this.gbxBehaviorPanel.ResumeLayout(false);
            this.gbxBehaviorPanel.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBehavior.Properties)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonMiniImageCollection)).EndInit();
            this.ctlTableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSelectionEcran)).EndInit();
            this.tabSelectionEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxBddSols)).EndInit();
            this.gbxBddSols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlBddSolList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
