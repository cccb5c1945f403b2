namespace KRea.MainLibrary.GUI
{
    partial class VerificationEurocodeForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnOk = new KRea.CommonLibrary.GUI.KReaButton();
            this.ctlPhaseTab = new DevExpress.XtraTab.XtraTabPage();
            this.phasePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.panelDefButee = new KRea.CommonLibrary.GUI.KReaPanel();
            this.panelDefButeeMEL = new KRea.CommonLibrary.GUI.KReaPanel();
            this.znPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblZn = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPointTransition = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPointEquilibre = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblFbF0 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblF0 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblFb = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxResultatFbF0 = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblResultatFbF0 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblAlpha = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblCtd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblCmd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblVerificationNonAboutie = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblFacteurMobilisation = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblContreButeeMobilisable = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblContreButeeEquilibreEffort = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblVerificationContreButee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblZ0 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblZp = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblZc = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxResultatCmdCtd = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblCmdCtd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblDefautButee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblCotePiedEcran = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPointMomentNul = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPointPressionNulle = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblVerificationHauteur = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblCoteButeeMEL = new KRea.CommonLibrary.GUI.KReaLabel();
            this.defButeeMISSPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblBmD = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblBmK = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblBtD = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblBtK = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxResultat = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblResultat = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblDefautButeeJustifie = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblButeeMobilisableCalcul = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblButeeMobilisableCaracteristique = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblButeeMobilisable = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblButeeMobiliseeCalcul = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblButeeMobiliseeCaracteristique = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblButeeMobilisee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblVerificationDefautButee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblCoteButee = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelVerifVert = new KRea.CommonLibrary.GUI.KReaPanel();
            this.verifVertDetailPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblXcb = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblFacteurCorrecteurInclinaison = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblResultanteVerticalePv = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPvd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxChargeVerticale = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblChargesVerticale = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblResultanteVerticaleTv = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblRvd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblTvd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblResultanteELU = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblResultanteVerticaleFv = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblPoids = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblFvd = new KRea.CommonLibrary.GUI.KReaLabel();
            this.panelMiverix = new KRea.CommonLibrary.GUI.KReaPanel();
            this.miverixResumePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.miverixResumeDetailPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblCoteMassif = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblStabilite = new KRea.CommonLibrary.GUI.KReaLabel();
            this.pbxStabilite = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.pbxMiverix = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.ctlMiverixList2Control = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlMiverixList2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColSituation2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTdsbK2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTrefK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTdsbD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTrefD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlCol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlMiverixListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlMiverixList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColSituation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTeta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNbTirants = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNbBlocs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColZD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColXB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColZB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColZC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColAref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColWtot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColP1H = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColP1V = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColP2H = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColP2V = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColRH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColRV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTdsbK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miverixDetailPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.btnResume = new KRea.CommonLibrary.GUI.KReaButton();
            this.txtDetail = new KRea.CommonLibrary.GUI.KReaMemoEdit();
            this.txtUnites = new KRea.CommonLibrary.GUI.KReaTextBox();
            this.boutonPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.gbxCombinaisons = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.cmbCombinaison = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.ctlChoixResultatsCombinaison = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxEcran = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlEcran = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxVerifications = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.btnMiverix = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnDefButee = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnVerifVert = new KRea.CommonLibrary.GUI.KReaButton();
            this.ctlVerificationTabs = new KRea.CommonLibrary.GUI.KReaTabControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ctlPhaseTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.phasePanel)).BeginInit();
            this.phasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDefButee)).BeginInit();
            this.panelDefButee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelDefButeeMEL)).BeginInit();
            this.panelDefButeeMEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.znPanel)).BeginInit();
            this.znPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxResultatFbF0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxResultatCmdCtd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defButeeMISSPanel)).BeginInit();
            this.defButeeMISSPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxResultat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVerifVert)).BeginInit();
            this.panelVerifVert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verifVertDetailPanel)).BeginInit();
            this.verifVertDetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxChargeVerticale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiverix)).BeginInit();
            this.panelMiverix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miverixResumePanel)).BeginInit();
            this.miverixResumePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miverixResumeDetailPanel)).BeginInit();
            this.miverixResumeDetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStabilite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMiverix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixList2Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixList2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miverixDetailPanel)).BeginInit();
            this.miverixDetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnites.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boutonPanel)).BeginInit();
            this.boutonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCombinaisons)).BeginInit();
            this.gbxCombinaisons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCombinaison.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlChoixResultatsCombinaison.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcran)).BeginInit();
            this.gbxEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerifications)).BeginInit();
            this.gbxVerifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlVerificationTabs)).BeginInit();
            this.ctlVerificationTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.IsLocalized = true;
            this.btnOk.Location = new System.Drawing.Point(750, 452);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ctlPhaseTab
            // 
            this.ctlPhaseTab.Controls.Add(this.phasePanel);
            this.ctlPhaseTab.Name = "ctlPhaseTab";
            this.ctlPhaseTab.Padding = new System.Windows.Forms.Padding(3);
            this.ctlPhaseTab.Size = new System.Drawing.Size(910, 412);
            this.ctlPhaseTab.Text = "1: ParentSource 1_";
            // 
            // phasePanel
            // 
            this.phasePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.phasePanel.Controls.Add(this.panelDefButee);
            this.phasePanel.Controls.Add(this.panelVerifVert);
            this.phasePanel.Controls.Add(this.panelMiverix);
            this.phasePanel.Controls.Add(this.boutonPanel);
            this.phasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.phasePanel.Location = new System.Drawing.Point(3, 3);
            this.phasePanel.Name = "phasePanel";
            this.phasePanel.Size = new System.Drawing.Size(904, 406);
            this.phasePanel.TabIndex = 3;
            // 
            // panelDefButee
            // 
            this.panelDefButee.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelDefButee.Appearance.Options.UseBackColor = true;
            this.panelDefButee.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDefButee.Controls.Add(this.panelDefButeeMEL);
            this.panelDefButee.Controls.Add(this.defButeeMISSPanel);
            this.panelDefButee.Location = new System.Drawing.Point(0, 40);
            this.panelDefButee.Name = "panelDefButee";
            this.panelDefButee.Size = new System.Drawing.Size(904, 365);
            this.panelDefButee.TabIndex = 20;
            // 
            // panelDefButeeMEL
            // 
            this.panelDefButeeMEL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelDefButeeMEL.Controls.Add(this.znPanel);
            this.panelDefButeeMEL.Controls.Add(this.lblPointEquilibre);
            this.panelDefButeeMEL.Controls.Add(this.lblFbF0);
            this.panelDefButeeMEL.Controls.Add(this.lblF0);
            this.panelDefButeeMEL.Controls.Add(this.lblFb);
            this.panelDefButeeMEL.Controls.Add(this.pbxResultatFbF0);
            this.panelDefButeeMEL.Controls.Add(this.lblResultatFbF0);
            this.panelDefButeeMEL.Controls.Add(this.lblAlpha);
            this.panelDefButeeMEL.Controls.Add(this.lblCtd);
            this.panelDefButeeMEL.Controls.Add(this.lblCmd);
            this.panelDefButeeMEL.Controls.Add(this.lblVerificationNonAboutie);
            this.panelDefButeeMEL.Controls.Add(this.lblFacteurMobilisation);
            this.panelDefButeeMEL.Controls.Add(this.lblContreButeeMobilisable);
            this.panelDefButeeMEL.Controls.Add(this.lblContreButeeEquilibreEffort);
            this.panelDefButeeMEL.Controls.Add(this.lblVerificationContreButee);
            this.panelDefButeeMEL.Controls.Add(this.lblZ0);
            this.panelDefButeeMEL.Controls.Add(this.lblZp);
            this.panelDefButeeMEL.Controls.Add(this.lblZc);
            this.panelDefButeeMEL.Controls.Add(this.pbxResultatCmdCtd);
            this.panelDefButeeMEL.Controls.Add(this.lblCmdCtd);
            this.panelDefButeeMEL.Controls.Add(this.lblDefautButee);
            this.panelDefButeeMEL.Controls.Add(this.lblCotePiedEcran);
            this.panelDefButeeMEL.Controls.Add(this.lblPointMomentNul);
            this.panelDefButeeMEL.Controls.Add(this.lblPointPressionNulle);
            this.panelDefButeeMEL.Controls.Add(this.lblVerificationHauteur);
            this.panelDefButeeMEL.Controls.Add(this.lblCoteButeeMEL);
            this.panelDefButeeMEL.Location = new System.Drawing.Point(0, 0);
            this.panelDefButeeMEL.Name = "panelDefButeeMEL";
            this.panelDefButeeMEL.Size = new System.Drawing.Size(904, 365);
            this.panelDefButeeMEL.TabIndex = 48;
            // 
            // znPanel
            // 
            this.znPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.znPanel.Controls.Add(this.lblZn);
            this.znPanel.Controls.Add(this.lblPointTransition);
            this.znPanel.Location = new System.Drawing.Point(21, 140);
            this.znPanel.Name = "znPanel";
            this.znPanel.Size = new System.Drawing.Size(764, 20);
            this.znPanel.TabIndex = 88;
            // 
            // lblZn
            // 
            this.lblZn.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblZn.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblZn.IsLocalized = true;
            this.lblZn.Location = new System.Drawing.Point(403, 4);
            this.lblZn.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZn.Name = "lblZn";
            this.lblZn.Size = new System.Drawing.Size(29, 13);
            this.lblZn.TabIndex = 78;
            this.lblZn.Text = "zn =_";
            // 
            // lblPointTransition
            // 
            this.lblPointTransition.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPointTransition.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPointTransition.IsLocalized = true;
            this.lblPointTransition.Location = new System.Drawing.Point(17, 4);
            this.lblPointTransition.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPointTransition.Name = "lblPointTransition";
            this.lblPointTransition.Size = new System.Drawing.Size(94, 13);
            this.lblPointTransition.TabIndex = 64;
            this.lblPointTransition.Text = "Point de transition_";
            // 
            // lblPointEquilibre
            // 
            this.lblPointEquilibre.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPointEquilibre.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblPointEquilibre.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPointEquilibre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPointEquilibre.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPointEquilibre.IsLocalized = true;
            this.lblPointEquilibre.Location = new System.Drawing.Point(424, 18);
            this.lblPointEquilibre.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblPointEquilibre.Name = "lblPointEquilibre";
            this.lblPointEquilibre.Size = new System.Drawing.Size(365, 13);
            this.lblPointEquilibre.TabIndex = 87;
            this.lblPointEquilibre.Text = "Le point d'équilibre des moments n'a pas été trouvé_";
            // 
            // lblFbF0
            // 
            this.lblFbF0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFbF0.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFbF0.IsLocalized = true;
            this.lblFbF0.Location = new System.Drawing.Point(600, 81);
            this.lblFbF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFbF0.Name = "lblFbF0";
            this.lblFbF0.Size = new System.Drawing.Size(37, 13);
            this.lblFbF0.TabIndex = 86;
            this.lblFbF0.Text = "fb / f0_";
            // 
            // lblF0
            // 
            this.lblF0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblF0.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblF0.IsLocalized = true;
            this.lblF0.Location = new System.Drawing.Point(424, 72);
            this.lblF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblF0.Name = "lblF0";
            this.lblF0.Size = new System.Drawing.Size(28, 13);
            this.lblF0.TabIndex = 84;
            this.lblF0.Text = "f0 =_";
            // 
            // lblFb
            // 
            this.lblFb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFb.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFb.IsLocalized = true;
            this.lblFb.Location = new System.Drawing.Point(424, 92);
            this.lblFb.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFb.Name = "lblFb";
            this.lblFb.Size = new System.Drawing.Size(28, 13);
            this.lblFb.TabIndex = 85;
            this.lblFb.Text = "fb =_";
            // 
            // pbxResultatFbF0
            // 
            this.pbxResultatFbF0.EditValue = global::KRea.Properties.Resources.ValidationKo;
            this.pbxResultatFbF0.Location = new System.Drawing.Point(767, 72);
            this.pbxResultatFbF0.Name = "pbxResultatFbF0";
            this.pbxResultatFbF0.Properties.AllowFocused = false;
            this.pbxResultatFbF0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxResultatFbF0.Properties.Appearance.Options.UseBackColor = true;
            this.pbxResultatFbF0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxResultatFbF0.Size = new System.Drawing.Size(30, 30);
            this.pbxResultatFbF0.TabIndex = 83;
            // 
            // lblResultatFbF0
            // 
            this.lblResultatFbF0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultatFbF0.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultatFbF0.IsLocalized = true;
            this.lblResultatFbF0.Location = new System.Drawing.Point(695, 81);
            this.lblResultatFbF0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultatFbF0.Name = "lblResultatFbF0";
            this.lblResultatFbF0.Size = new System.Drawing.Size(34, 13);
            this.lblResultatFbF0.TabIndex = 82;
            this.lblResultatFbF0.Text = "> 1.2_";
            // 
            // lblAlpha
            // 
            this.lblAlpha.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAlpha.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblAlpha.IsLocalized = true;
            this.lblAlpha.Location = new System.Drawing.Point(424, 204);
            this.lblAlpha.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Size = new System.Drawing.Size(24, 13);
            this.lblAlpha.TabIndex = 81;
            this.lblAlpha.Text = "α =_";
            // 
            // lblCtd
            // 
            this.lblCtd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCtd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCtd.IsLocalized = true;
            this.lblCtd.Location = new System.Drawing.Point(424, 164);
            this.lblCtd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCtd.Name = "lblCtd";
            this.lblCtd.Size = new System.Drawing.Size(39, 13);
            this.lblCtd.TabIndex = 79;
            this.lblCtd.Text = "Ct,d =_";
            // 
            // lblCmd
            // 
            this.lblCmd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCmd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCmd.IsLocalized = true;
            this.lblCmd.Location = new System.Drawing.Point(424, 184);
            this.lblCmd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCmd.Name = "lblCmd";
            this.lblCmd.Size = new System.Drawing.Size(43, 13);
            this.lblCmd.TabIndex = 80;
            this.lblCmd.Text = "Cm,d =_";
            // 
            // lblVerificationNonAboutie
            // 
            this.lblVerificationNonAboutie.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVerificationNonAboutie.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblVerificationNonAboutie.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblVerificationNonAboutie.IsLocalized = true;
            this.lblVerificationNonAboutie.Location = new System.Drawing.Point(21, 255);
            this.lblVerificationNonAboutie.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblVerificationNonAboutie.Name = "lblVerificationNonAboutie";
            this.lblVerificationNonAboutie.Size = new System.Drawing.Size(192, 13);
            this.lblVerificationNonAboutie.TabIndex = 73;
            this.lblVerificationNonAboutie.Text = "La vérification n'a pas pu aboutir_";
            // 
            // lblFacteurMobilisation
            // 
            this.lblFacteurMobilisation.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFacteurMobilisation.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFacteurMobilisation.IsLocalized = true;
            this.lblFacteurMobilisation.Location = new System.Drawing.Point(38, 204);
            this.lblFacteurMobilisation.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFacteurMobilisation.Name = "lblFacteurMobilisation";
            this.lblFacteurMobilisation.Size = new System.Drawing.Size(117, 13);
            this.lblFacteurMobilisation.TabIndex = 67;
            this.lblFacteurMobilisation.Text = "Facteur de mobilisation_";
            // 
            // lblContreButeeMobilisable
            // 
            this.lblContreButeeMobilisable.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblContreButeeMobilisable.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblContreButeeMobilisable.IsLocalized = true;
            this.lblContreButeeMobilisable.Location = new System.Drawing.Point(38, 184);
            this.lblContreButeeMobilisable.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblContreButeeMobilisable.Name = "lblContreButeeMobilisable";
            this.lblContreButeeMobilisable.Size = new System.Drawing.Size(126, 13);
            this.lblContreButeeMobilisable.TabIndex = 66;
            this.lblContreButeeMobilisable.Text = "Contre-butee mobilisable_";
            // 
            // lblContreButeeEquilibreEffort
            // 
            this.lblContreButeeEquilibreEffort.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblContreButeeEquilibreEffort.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblContreButeeEquilibreEffort.IsLocalized = true;
            this.lblContreButeeEquilibreEffort.Location = new System.Drawing.Point(38, 164);
            this.lblContreButeeEquilibreEffort.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblContreButeeEquilibreEffort.Name = "lblContreButeeEquilibreEffort";
            this.lblContreButeeEquilibreEffort.Size = new System.Drawing.Size(182, 13);
            this.lblContreButeeEquilibreEffort.TabIndex = 65;
            this.lblContreButeeEquilibreEffort.Text = "Contre-butee nécessaire à l'équilibre_";
            // 
            // lblVerificationContreButee
            // 
            this.lblVerificationContreButee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVerificationContreButee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblVerificationContreButee.IsLocalized = true;
            this.lblVerificationContreButee.Location = new System.Drawing.Point(25, 124);
            this.lblVerificationContreButee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblVerificationContreButee.Name = "lblVerificationContreButee";
            this.lblVerificationContreButee.Size = new System.Drawing.Size(152, 13);
            this.lblVerificationContreButee.TabIndex = 63;
            this.lblVerificationContreButee.Text = "Verification de la contre-butee_";
            // 
            // lblZ0
            // 
            this.lblZ0.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblZ0.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblZ0.IsLocalized = true;
            this.lblZ0.Location = new System.Drawing.Point(213, 61);
            this.lblZ0.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZ0.Name = "lblZ0";
            this.lblZ0.Size = new System.Drawing.Size(18, 13);
            this.lblZ0.TabIndex = 62;
            this.lblZ0.Text = "z0_";
            // 
            // lblZp
            // 
            this.lblZp.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblZp.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblZp.IsLocalized = true;
            this.lblZp.Location = new System.Drawing.Point(213, 101);
            this.lblZp.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZp.Name = "lblZp";
            this.lblZp.Size = new System.Drawing.Size(18, 13);
            this.lblZp.TabIndex = 59;
            this.lblZp.Text = "zp_";
            // 
            // lblZc
            // 
            this.lblZc.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblZc.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblZc.IsLocalized = true;
            this.lblZc.Location = new System.Drawing.Point(213, 81);
            this.lblZc.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblZc.Name = "lblZc";
            this.lblZc.Size = new System.Drawing.Size(17, 13);
            this.lblZc.TabIndex = 58;
            this.lblZc.Text = "zc_";
            // 
            // pbxResultatCmdCtd
            // 
            this.pbxResultatCmdCtd.EditValue = global::KRea.Properties.Resources.ValidationKo;
            this.pbxResultatCmdCtd.Location = new System.Drawing.Point(767, 164);
            this.pbxResultatCmdCtd.Name = "pbxResultatCmdCtd";
            this.pbxResultatCmdCtd.Properties.AllowFocused = false;
            this.pbxResultatCmdCtd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxResultatCmdCtd.Properties.Appearance.Options.UseBackColor = true;
            this.pbxResultatCmdCtd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxResultatCmdCtd.Size = new System.Drawing.Size(30, 30);
            this.pbxResultatCmdCtd.TabIndex = 57;
            // 
            // lblCmdCtd
            // 
            this.lblCmdCtd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCmdCtd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCmdCtd.IsLocalized = true;
            this.lblCmdCtd.Location = new System.Drawing.Point(600, 173);
            this.lblCmdCtd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCmdCtd.Name = "lblCmdCtd";
            this.lblCmdCtd.Size = new System.Drawing.Size(65, 13);
            this.lblCmdCtd.TabIndex = 56;
            this.lblCmdCtd.Text = "Bt,d < Bm,d_";
            // 
            // lblDefautButee
            // 
            this.lblDefautButee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDefautButee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDefautButee.IsLocalized = true;
            this.lblDefautButee.Location = new System.Drawing.Point(21, 238);
            this.lblDefautButee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDefautButee.Name = "lblDefautButee";
            this.lblDefautButee.Size = new System.Drawing.Size(248, 13);
            this.lblDefautButee.TabIndex = 55;
            this.lblDefautButee.Text = "Le defaut de la butee est justifie pour cette phase_";
            // 
            // lblCotePiedEcran
            // 
            this.lblCotePiedEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCotePiedEcran.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCotePiedEcran.IsLocalized = true;
            this.lblCotePiedEcran.Location = new System.Drawing.Point(38, 101);
            this.lblCotePiedEcran.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCotePiedEcran.Name = "lblCotePiedEcran";
            this.lblCotePiedEcran.Size = new System.Drawing.Size(117, 13);
            this.lblCotePiedEcran.TabIndex = 51;
            this.lblCotePiedEcran.Text = "Cote du pied de l'écran_";
            // 
            // lblPointMomentNul
            // 
            this.lblPointMomentNul.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPointMomentNul.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPointMomentNul.IsLocalized = true;
            this.lblPointMomentNul.Location = new System.Drawing.Point(38, 81);
            this.lblPointMomentNul.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPointMomentNul.Name = "lblPointMomentNul";
            this.lblPointMomentNul.Size = new System.Drawing.Size(104, 13);
            this.lblPointMomentNul.TabIndex = 50;
            this.lblPointMomentNul.Text = "Point de moment nul_";
            // 
            // lblPointPressionNulle
            // 
            this.lblPointPressionNulle.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPointPressionNulle.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPointPressionNulle.IsLocalized = true;
            this.lblPointPressionNulle.Location = new System.Drawing.Point(38, 61);
            this.lblPointPressionNulle.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPointPressionNulle.Name = "lblPointPressionNulle";
            this.lblPointPressionNulle.Size = new System.Drawing.Size(114, 13);
            this.lblPointPressionNulle.TabIndex = 49;
            this.lblPointPressionNulle.Text = "Point de pression nulle_";
            // 
            // lblVerificationHauteur
            // 
            this.lblVerificationHauteur.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVerificationHauteur.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblVerificationHauteur.IsLocalized = true;
            this.lblVerificationHauteur.Location = new System.Drawing.Point(25, 41);
            this.lblVerificationHauteur.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblVerificationHauteur.Name = "lblVerificationHauteur";
            this.lblVerificationHauteur.Size = new System.Drawing.Size(168, 13);
            this.lblVerificationHauteur.TabIndex = 48;
            this.lblVerificationHauteur.Text = "Verification de la hauteur de fiche_";
            // 
            // lblCoteButeeMEL
            // 
            this.lblCoteButeeMEL.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteButeeMEL.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCoteButeeMEL.IsLocalized = true;
            this.lblCoteButeeMEL.Location = new System.Drawing.Point(25, 18);
            this.lblCoteButeeMEL.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoteButeeMEL.Name = "lblCoteButeeMEL";
            this.lblCoteButeeMEL.Size = new System.Drawing.Size(241, 13);
            this.lblCoteButeeMEL.TabIndex = 47;
            this.lblCoteButeeMEL.Text = "La butee pour cette phase est considere à droite_";
            // 
            // defButeeMISSPanel
            // 
            this.defButeeMISSPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.defButeeMISSPanel.Controls.Add(this.lblBmD);
            this.defButeeMISSPanel.Controls.Add(this.lblBmK);
            this.defButeeMISSPanel.Controls.Add(this.lblBtD);
            this.defButeeMISSPanel.Controls.Add(this.lblBtK);
            this.defButeeMISSPanel.Controls.Add(this.pbxResultat);
            this.defButeeMISSPanel.Controls.Add(this.lblResultat);
            this.defButeeMISSPanel.Controls.Add(this.lblDefautButeeJustifie);
            this.defButeeMISSPanel.Controls.Add(this.lblButeeMobilisableCalcul);
            this.defButeeMISSPanel.Controls.Add(this.lblButeeMobilisableCaracteristique);
            this.defButeeMISSPanel.Controls.Add(this.lblButeeMobilisable);
            this.defButeeMISSPanel.Controls.Add(this.lblButeeMobiliseeCalcul);
            this.defButeeMISSPanel.Controls.Add(this.lblButeeMobiliseeCaracteristique);
            this.defButeeMISSPanel.Controls.Add(this.lblButeeMobilisee);
            this.defButeeMISSPanel.Controls.Add(this.lblVerificationDefautButee);
            this.defButeeMISSPanel.Controls.Add(this.lblCoteButee);
            this.defButeeMISSPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defButeeMISSPanel.Location = new System.Drawing.Point(0, 0);
            this.defButeeMISSPanel.Name = "defButeeMISSPanel";
            this.defButeeMISSPanel.Size = new System.Drawing.Size(904, 365);
            this.defButeeMISSPanel.TabIndex = 47;
            // 
            // lblBmD
            // 
            this.lblBmD.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBmD.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBmD.IsLocalized = true;
            this.lblBmD.Location = new System.Drawing.Point(202, 187);
            this.lblBmD.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBmD.Name = "lblBmD";
            this.lblBmD.Size = new System.Drawing.Size(31, 13);
            this.lblBmD.TabIndex = 61;
            this.lblBmD.Text = "Bm,d_";
            // 
            // lblBmK
            // 
            this.lblBmK.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBmK.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBmK.IsLocalized = true;
            this.lblBmK.Location = new System.Drawing.Point(202, 167);
            this.lblBmK.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBmK.Name = "lblBmK";
            this.lblBmK.Size = new System.Drawing.Size(30, 13);
            this.lblBmK.TabIndex = 60;
            this.lblBmK.Text = "Bm,k_";
            // 
            // lblBtD
            // 
            this.lblBtD.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBtD.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBtD.IsLocalized = true;
            this.lblBtD.Location = new System.Drawing.Point(202, 119);
            this.lblBtD.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBtD.Name = "lblBtD";
            this.lblBtD.Size = new System.Drawing.Size(27, 13);
            this.lblBtD.TabIndex = 59;
            this.lblBtD.Text = "Bt,d_";
            // 
            // lblBtK
            // 
            this.lblBtK.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBtK.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBtK.IsLocalized = true;
            this.lblBtK.Location = new System.Drawing.Point(202, 99);
            this.lblBtK.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBtK.Name = "lblBtK";
            this.lblBtK.Size = new System.Drawing.Size(26, 13);
            this.lblBtK.TabIndex = 58;
            this.lblBtK.Text = "Bt,k_";
            // 
            // pbxResultat
            // 
            this.pbxResultat.Location = new System.Drawing.Point(695, 128);
            this.pbxResultat.Name = "pbxResultat";
            this.pbxResultat.Properties.AllowFocused = false;
            this.pbxResultat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxResultat.Properties.Appearance.Options.UseBackColor = true;
            this.pbxResultat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxResultat.Size = new System.Drawing.Size(30, 30);
            this.pbxResultat.TabIndex = 57;
            // 
            // lblResultat
            // 
            this.lblResultat.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultat.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultat.IsLocalized = true;
            this.lblResultat.Location = new System.Drawing.Point(623, 137);
            this.lblResultat.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultat.Name = "lblResultat";
            this.lblResultat.Size = new System.Drawing.Size(65, 13);
            this.lblResultat.TabIndex = 56;
            this.lblResultat.Text = "Bt,d < Bm,d_";
            // 
            // lblDefautButeeJustifie
            // 
            this.lblDefautButeeJustifie.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDefautButeeJustifie.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDefautButeeJustifie.IsLocalized = true;
            this.lblDefautButeeJustifie.Location = new System.Drawing.Point(25, 243);
            this.lblDefautButeeJustifie.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDefautButeeJustifie.Name = "lblDefautButeeJustifie";
            this.lblDefautButeeJustifie.Size = new System.Drawing.Size(248, 13);
            this.lblDefautButeeJustifie.TabIndex = 55;
            this.lblDefautButeeJustifie.Text = "Le defaut de la butee est justifie pour cette phase_";
            // 
            // lblButeeMobilisableCalcul
            // 
            this.lblButeeMobilisableCalcul.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeMobilisableCalcul.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeMobilisableCalcul.IsLocalized = true;
            this.lblButeeMobilisableCalcul.Location = new System.Drawing.Point(58, 187);
            this.lblButeeMobilisableCalcul.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMobilisableCalcul.Name = "lblButeeMobilisableCalcul";
            this.lblButeeMobilisableCalcul.Size = new System.Drawing.Size(81, 13);
            this.lblButeeMobilisableCalcul.TabIndex = 54;
            this.lblButeeMobilisableCalcul.Text = "Valeur de calcul_";
            // 
            // lblButeeMobilisableCaracteristique
            // 
            this.lblButeeMobilisableCaracteristique.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeMobilisableCaracteristique.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeMobilisableCaracteristique.IsLocalized = true;
            this.lblButeeMobilisableCaracteristique.Location = new System.Drawing.Point(58, 167);
            this.lblButeeMobilisableCaracteristique.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMobilisableCaracteristique.Name = "lblButeeMobilisableCaracteristique";
            this.lblButeeMobilisableCaracteristique.Size = new System.Drawing.Size(111, 13);
            this.lblButeeMobilisableCaracteristique.TabIndex = 53;
            this.lblButeeMobilisableCaracteristique.Text = "Valeur caracteristique_";
            // 
            // lblButeeMobilisable
            // 
            this.lblButeeMobilisable.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeMobilisable.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeMobilisable.IsLocalized = true;
            this.lblButeeMobilisable.Location = new System.Drawing.Point(38, 147);
            this.lblButeeMobilisable.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMobilisable.Name = "lblButeeMobilisable";
            this.lblButeeMobilisable.Size = new System.Drawing.Size(89, 13);
            this.lblButeeMobilisable.TabIndex = 52;
            this.lblButeeMobilisable.Text = "Butee mobilisable_";
            // 
            // lblButeeMobiliseeCalcul
            // 
            this.lblButeeMobiliseeCalcul.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeMobiliseeCalcul.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeMobiliseeCalcul.IsLocalized = true;
            this.lblButeeMobiliseeCalcul.Location = new System.Drawing.Point(58, 119);
            this.lblButeeMobiliseeCalcul.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMobiliseeCalcul.Name = "lblButeeMobiliseeCalcul";
            this.lblButeeMobiliseeCalcul.Size = new System.Drawing.Size(81, 13);
            this.lblButeeMobiliseeCalcul.TabIndex = 51;
            this.lblButeeMobiliseeCalcul.Text = "Valeur de calcul_";
            // 
            // lblButeeMobiliseeCaracteristique
            // 
            this.lblButeeMobiliseeCaracteristique.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeMobiliseeCaracteristique.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeMobiliseeCaracteristique.IsLocalized = true;
            this.lblButeeMobiliseeCaracteristique.Location = new System.Drawing.Point(58, 99);
            this.lblButeeMobiliseeCaracteristique.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMobiliseeCaracteristique.Name = "lblButeeMobiliseeCaracteristique";
            this.lblButeeMobiliseeCaracteristique.Size = new System.Drawing.Size(111, 13);
            this.lblButeeMobiliseeCaracteristique.TabIndex = 50;
            this.lblButeeMobiliseeCaracteristique.Text = "Valeur caracteristique_";
            // 
            // lblButeeMobilisee
            // 
            this.lblButeeMobilisee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeMobilisee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeMobilisee.IsLocalized = true;
            this.lblButeeMobilisee.Location = new System.Drawing.Point(38, 79);
            this.lblButeeMobilisee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMobilisee.Name = "lblButeeMobilisee";
            this.lblButeeMobilisee.Size = new System.Drawing.Size(81, 13);
            this.lblButeeMobilisee.TabIndex = 49;
            this.lblButeeMobilisee.Text = "Butee mobilisee_";
            // 
            // lblVerificationDefautButee
            // 
            this.lblVerificationDefautButee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVerificationDefautButee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblVerificationDefautButee.IsLocalized = true;
            this.lblVerificationDefautButee.Location = new System.Drawing.Point(25, 49);
            this.lblVerificationDefautButee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblVerificationDefautButee.Name = "lblVerificationDefautButee";
            this.lblVerificationDefautButee.Size = new System.Drawing.Size(156, 13);
            this.lblVerificationDefautButee.TabIndex = 48;
            this.lblVerificationDefautButee.Text = "Verification du defaut de butee_";
            // 
            // lblCoteButee
            // 
            this.lblCoteButee.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteButee.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCoteButee.IsLocalized = true;
            this.lblCoteButee.Location = new System.Drawing.Point(25, 18);
            this.lblCoteButee.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoteButee.Name = "lblCoteButee";
            this.lblCoteButee.Size = new System.Drawing.Size(241, 13);
            this.lblCoteButee.TabIndex = 47;
            this.lblCoteButee.Text = "La butee pour cette phase est considere à droite_";
            // 
            // panelVerifVert
            // 
            this.panelVerifVert.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelVerifVert.Appearance.Options.UseBackColor = true;
            this.panelVerifVert.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelVerifVert.Controls.Add(this.verifVertDetailPanel);
            this.panelVerifVert.Location = new System.Drawing.Point(0, 40);
            this.panelVerifVert.Name = "panelVerifVert";
            this.panelVerifVert.Size = new System.Drawing.Size(904, 365);
            this.panelVerifVert.TabIndex = 21;
            // 
            // verifVertDetailPanel
            // 
            this.verifVertDetailPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.verifVertDetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.verifVertDetailPanel.Controls.Add(this.lblXcb);
            this.verifVertDetailPanel.Controls.Add(this.lblFacteurCorrecteurInclinaison);
            this.verifVertDetailPanel.Controls.Add(this.lblResultanteVerticalePv);
            this.verifVertDetailPanel.Controls.Add(this.lblPvd);
            this.verifVertDetailPanel.Controls.Add(this.pbxChargeVerticale);
            this.verifVertDetailPanel.Controls.Add(this.lblChargesVerticale);
            this.verifVertDetailPanel.Controls.Add(this.lblResultanteVerticaleTv);
            this.verifVertDetailPanel.Controls.Add(this.lblRvd);
            this.verifVertDetailPanel.Controls.Add(this.lblTvd);
            this.verifVertDetailPanel.Controls.Add(this.lblResultanteELU);
            this.verifVertDetailPanel.Controls.Add(this.lblPd);
            this.verifVertDetailPanel.Controls.Add(this.lblResultanteVerticaleFv);
            this.verifVertDetailPanel.Controls.Add(this.lblPoids);
            this.verifVertDetailPanel.Controls.Add(this.lblFvd);
            this.verifVertDetailPanel.Location = new System.Drawing.Point(12, 3);
            this.verifVertDetailPanel.Name = "verifVertDetailPanel";
            this.verifVertDetailPanel.Size = new System.Drawing.Size(883, 174);
            this.verifVertDetailPanel.TabIndex = 41;
            // 
            // lblXcb
            // 
            this.lblXcb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblXcb.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblXcb.IsLocalized = true;
            this.lblXcb.Location = new System.Drawing.Point(480, 112);
            this.lblXcb.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblXcb.Name = "lblXcb";
            this.lblXcb.Size = new System.Drawing.Size(24, 13);
            this.lblXcb.TabIndex = 40;
            this.lblXcb.Text = "Xcb_";
            // 
            // lblFacteurCorrecteurInclinaison
            // 
            this.lblFacteurCorrecteurInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFacteurCorrecteurInclinaison.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFacteurCorrecteurInclinaison.IsLocalized = true;
            this.lblFacteurCorrecteurInclinaison.Location = new System.Drawing.Point(0, 113);
            this.lblFacteurCorrecteurInclinaison.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFacteurCorrecteurInclinaison.Name = "lblFacteurCorrecteurInclinaison";
            this.lblFacteurCorrecteurInclinaison.Size = new System.Drawing.Size(184, 13);
            this.lblFacteurCorrecteurInclinaison.TabIndex = 39;
            this.lblFacteurCorrecteurInclinaison.Text = "Resultante ELU des efforts verticaux_";
            // 
            // lblResultanteVerticalePv
            // 
            this.lblResultanteVerticalePv.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultanteVerticalePv.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultanteVerticalePv.IsLocalized = true;
            this.lblResultanteVerticalePv.Location = new System.Drawing.Point(0, 9);
            this.lblResultanteVerticalePv.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultanteVerticalePv.Name = "lblResultanteVerticalePv";
            this.lblResultanteVerticalePv.Size = new System.Drawing.Size(357, 13);
            this.lblResultanteVerticalePv.TabIndex = 23;
            this.lblResultanteVerticalePv.Text = "Resultante verticale Pv des pressions des terres sur la hauteur de l'ecran_";
            // 
            // lblPvd
            // 
            this.lblPvd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPvd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPvd.IsLocalized = true;
            this.lblPvd.Location = new System.Drawing.Point(480, 8);
            this.lblPvd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPvd.Name = "lblPvd";
            this.lblPvd.Size = new System.Drawing.Size(29, 13);
            this.lblPvd.TabIndex = 29;
            this.lblPvd.Text = "Pv,d_";
            // 
            // pbxChargeVerticale
            // 
            this.pbxChargeVerticale.Location = new System.Drawing.Point(9, 142);
            this.pbxChargeVerticale.Name = "pbxChargeVerticale";
            this.pbxChargeVerticale.Properties.AllowFocused = false;
            this.pbxChargeVerticale.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxChargeVerticale.Properties.Appearance.Options.UseBackColor = true;
            this.pbxChargeVerticale.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxChargeVerticale.Size = new System.Drawing.Size(30, 30);
            this.pbxChargeVerticale.TabIndex = 38;
            // 
            // lblChargesVerticale
            // 
            this.lblChargesVerticale.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChargesVerticale.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblChargesVerticale.IsLocalized = true;
            this.lblChargesVerticale.Location = new System.Drawing.Point(45, 151);
            this.lblChargesVerticale.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblChargesVerticale.Name = "lblChargesVerticale";
            this.lblChargesVerticale.Size = new System.Drawing.Size(583, 13);
            this.lblChargesVerticale.TabIndex = 28;
            this.lblChargesVerticale.Text = "Charge verticale ELU de 535.29 kN à transmettre en pied de l'ecran (equilibre vertical OK si portance en pointe garantie)_";
            // 
            // lblResultanteVerticaleTv
            // 
            this.lblResultanteVerticaleTv.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultanteVerticaleTv.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultanteVerticaleTv.IsLocalized = true;
            this.lblResultanteVerticaleTv.Location = new System.Drawing.Point(0, 29);
            this.lblResultanteVerticaleTv.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultanteVerticaleTv.Name = "lblResultanteVerticaleTv";
            this.lblResultanteVerticaleTv.Size = new System.Drawing.Size(433, 13);
            this.lblResultanteVerticaleTv.TabIndex = 24;
            this.lblResultanteVerticaleTv.Text = "Resultante verticale Tv des efforts dus aux tirants connectes AssistantKeriselAbsi l'ecran_";
            // 
            // lblRvd
            // 
            this.lblRvd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblRvd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblRvd.IsLocalized = true;
            this.lblRvd.Location = new System.Drawing.Point(480, 93);
            this.lblRvd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblRvd.Name = "lblRvd";
            this.lblRvd.Size = new System.Drawing.Size(30, 13);
            this.lblRvd.TabIndex = 32;
            this.lblRvd.Text = "Rv,d_";
            // 
            // lblTvd
            // 
            this.lblTvd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTvd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblTvd.IsLocalized = true;
            this.lblTvd.Location = new System.Drawing.Point(480, 28);
            this.lblTvd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblTvd.Name = "lblTvd";
            this.lblTvd.Size = new System.Drawing.Size(29, 13);
            this.lblTvd.TabIndex = 30;
            this.lblTvd.Text = "Tv,d_";
            // 
            // lblResultanteELU
            // 
            this.lblResultanteELU.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultanteELU.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultanteELU.IsLocalized = true;
            this.lblResultanteELU.Location = new System.Drawing.Point(0, 94);
            this.lblResultanteELU.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultanteELU.Name = "lblResultanteELU";
            this.lblResultanteELU.Size = new System.Drawing.Size(184, 13);
            this.lblResultanteELU.TabIndex = 27;
            this.lblResultanteELU.Text = "Resultante ELU des efforts verticaux_";
            // 
            // lblPd
            // 
            this.lblPd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPd.IsLocalized = true;
            this.lblPd.Location = new System.Drawing.Point(480, 74);
            this.lblPd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPd.Name = "lblPd";
            this.lblPd.Size = new System.Drawing.Size(23, 13);
            this.lblPd.TabIndex = 31;
            this.lblPd.Text = "P,d_";
            // 
            // lblResultanteVerticaleFv
            // 
            this.lblResultanteVerticaleFv.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblResultanteVerticaleFv.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblResultanteVerticaleFv.IsLocalized = true;
            this.lblResultanteVerticaleFv.Location = new System.Drawing.Point(0, 51);
            this.lblResultanteVerticaleFv.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblResultanteVerticaleFv.Name = "lblResultanteVerticaleFv";
            this.lblResultanteVerticaleFv.Size = new System.Drawing.Size(419, 13);
            this.lblResultanteVerticaleFv.TabIndex = 25;
            this.lblResultanteVerticaleFv.Text = "Resultante verticale Fv des surcharges \"lineiques\" appliquees sur la hauteur de l'ecran_";
            // 
            // lblPoids
            // 
            this.lblPoids.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPoids.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPoids.IsLocalized = true;
            this.lblPoids.Location = new System.Drawing.Point(0, 74);
            this.lblPoids.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPoids.Name = "lblPoids";
            this.lblPoids.Size = new System.Drawing.Size(125, 13);
            this.lblPoids.TabIndex = 26;
            this.lblPoids.Text = "Poids propre P de l'ecran_";
            // 
            // lblFvd
            // 
            this.lblFvd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFvd.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblFvd.IsLocalized = true;
            this.lblFvd.Location = new System.Drawing.Point(480, 50);
            this.lblFvd.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblFvd.Name = "lblFvd";
            this.lblFvd.Size = new System.Drawing.Size(32, 13);
            this.lblFvd.TabIndex = 22;
            this.lblFvd.Text = "Fv, d_";
            // 
            // panelMiverix
            // 
            this.panelMiverix.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMiverix.Controls.Add(this.miverixResumePanel);
            this.panelMiverix.Controls.Add(this.miverixDetailPanel);
            this.panelMiverix.Location = new System.Drawing.Point(0, 40);
            this.panelMiverix.Name = "panelMiverix";
            this.panelMiverix.Size = new System.Drawing.Size(904, 365);
            this.panelMiverix.TabIndex = 0;
            // 
            // miverixResumePanel
            // 
            this.miverixResumePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.miverixResumePanel.Appearance.Options.UseBackColor = true;
            this.miverixResumePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.miverixResumePanel.Controls.Add(this.miverixResumeDetailPanel);
            this.miverixResumePanel.Controls.Add(this.pbxMiverix);
            this.miverixResumePanel.Controls.Add(this.ctlMiverixList2Control);
            this.miverixResumePanel.Controls.Add(this.ctlMiverixListControl);
            this.miverixResumePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miverixResumePanel.Location = new System.Drawing.Point(0, 0);
            this.miverixResumePanel.Name = "miverixResumePanel";
            this.miverixResumePanel.Size = new System.Drawing.Size(904, 365);
            this.miverixResumePanel.TabIndex = 22;
            // 
            // miverixResumeDetailPanel
            // 
            this.miverixResumeDetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.miverixResumeDetailPanel.Controls.Add(this.lblCoteMassif);
            this.miverixResumeDetailPanel.Controls.Add(this.lblStabilite);
            this.miverixResumeDetailPanel.Controls.Add(this.pbxStabilite);
            this.miverixResumeDetailPanel.Location = new System.Drawing.Point(315, 223);
            this.miverixResumeDetailPanel.Name = "miverixResumeDetailPanel";
            this.miverixResumeDetailPanel.Size = new System.Drawing.Size(483, 137);
            this.miverixResumeDetailPanel.TabIndex = 44;
            // 
            // lblCoteMassif
            // 
            this.lblCoteMassif.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoteMassif.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCoteMassif.IsLocalized = true;
            this.lblCoteMassif.Location = new System.Drawing.Point(3, 5);
            this.lblCoteMassif.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCoteMassif.Name = "lblCoteMassif";
            this.lblCoteMassif.Size = new System.Drawing.Size(248, 13);
            this.lblCoteMassif.TabIndex = 50;
            this.lblCoteMassif.Text = "Le massif étudié est celui situé à gauche de l'écran_";
            // 
            // lblStabilite
            // 
            this.lblStabilite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblStabilite.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblStabilite.IsLocalized = true;
            this.lblStabilite.Location = new System.Drawing.Point(46, 35);
            this.lblStabilite.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblStabilite.Name = "lblStabilite";
            this.lblStabilite.Size = new System.Drawing.Size(304, 13);
            this.lblStabilite.TabIndex = 47;
            this.lblStabilite.Text = "La stabilité du massif d'ancrage est justifiée pour cette phase._";
            // 
            // pbxStabilite
            // 
            this.pbxStabilite.Location = new System.Drawing.Point(10, 26);
            this.pbxStabilite.Name = "pbxStabilite";
            this.pbxStabilite.Properties.AllowFocused = false;
            this.pbxStabilite.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxStabilite.Properties.Appearance.Options.UseBackColor = true;
            this.pbxStabilite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxStabilite.Size = new System.Drawing.Size(30, 30);
            this.pbxStabilite.TabIndex = 48;
            // 
            // pbxMiverix
            // 
            this.pbxMiverix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbxMiverix.EditValue = global::KRea.Properties.Resources.Aide_Miverix_Plane;
            this.pbxMiverix.Location = new System.Drawing.Point(12, 108);
            this.pbxMiverix.Name = "pbxMiverix";
            this.pbxMiverix.Properties.AllowFocused = false;
            this.pbxMiverix.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxMiverix.Properties.Appearance.Options.UseBackColor = true;
            this.pbxMiverix.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxMiverix.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxMiverix.Size = new System.Drawing.Size(300, 250);
            this.pbxMiverix.TabIndex = 43;
            // 
            // ctlMiverixList2Control
            // 
            this.ctlMiverixList2Control.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlMiverixList2Control.IsLocalized = true;
            this.ctlMiverixList2Control.IsPopupMenuActivated = true;
            this.ctlMiverixList2Control.Location = new System.Drawing.Point(315, 113);
            this.ctlMiverixList2Control.MainView = this.ctlMiverixList2;
            this.ctlMiverixList2Control.Name = "ctlMiverixList2Control";
            this.ctlMiverixList2Control.Size = new System.Drawing.Size(581, 104);
            this.ctlMiverixList2Control.TabIndex = 41;
            this.ctlMiverixList2Control.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlMiverixList2});
            // 
            // ctlMiverixList2
            // 
            this.ctlMiverixList2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlMiverixList2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlMiverixList2.Appearance.Row.Options.UseTextOptions = true;
            this.ctlMiverixList2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlMiverixList2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColSituation2,
            this.ctlColTdsbK2,
            this.ctlColTrefK,
            this.ctlColTdsbD,
            this.ctlColTrefD,
            this.ctlCol});
            this.ctlMiverixList2.GridControl = this.ctlMiverixList2Control;
            this.ctlMiverixList2.Name = "ctlMiverixList2";
            this.ctlMiverixList2.OptionsSelection.MultiSelect = true;
            this.ctlMiverixList2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlMiverixList2.OptionsView.ShowGroupPanel = false;
            this.ctlMiverixList2.OptionsView.ShowIndicator = false;
            this.ctlMiverixList2.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlMiverixList2_CustomUnboundColumnData);
            // 
            // ctlColSituation2
            // 
            this.ctlColSituation2.Caption = "Situation_";
            this.ctlColSituation2.FieldName = "Situation";
            this.ctlColSituation2.Name = "ctlColSituation2";
            this.ctlColSituation2.Visible = true;
            this.ctlColSituation2.VisibleIndex = 0;
            // 
            // ctlColTdsbK2
            // 
            this.ctlColTdsbK2.Caption = "T dsb,k_";
            this.ctlColTdsbK2.FieldName = "ValeurEffortAncrageDestabilisant";
            this.ctlColTdsbK2.Name = "ctlColTdsbK2";
            this.ctlColTdsbK2.Visible = true;
            this.ctlColTdsbK2.VisibleIndex = 1;
            // 
            // ctlColTrefK
            // 
            this.ctlColTrefK.Caption = "T ref,k_";
            this.ctlColTrefK.FieldName = "ValeurEffortAncrageReference";
            this.ctlColTrefK.Name = "ctlColTrefK";
            this.ctlColTrefK.Visible = true;
            this.ctlColTrefK.VisibleIndex = 2;
            // 
            // ctlColTdsbD
            // 
            this.ctlColTdsbD.Caption = "T dsb,d_";
            this.ctlColTdsbD.FieldName = "ValeurCalculEffortAncrageDestabilisant";
            this.ctlColTdsbD.Name = "ctlColTdsbD";
            this.ctlColTdsbD.Visible = true;
            this.ctlColTdsbD.VisibleIndex = 3;
            // 
            // ctlColTrefD
            // 
            this.ctlColTrefD.Caption = "T ref, d_";
            this.ctlColTrefD.FieldName = "ValeurCalculEffortAncrageReference";
            this.ctlColTrefD.Name = "ctlColTrefD";
            this.ctlColTrefD.Visible = true;
            this.ctlColTrefD.VisibleIndex = 4;
            // 
            // ctlCol
            // 
            this.ctlCol.FieldName = "ResultatSatisfaisant";
            this.ctlCol.Name = "ctlCol";
            this.ctlCol.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlCol.Visible = true;
            this.ctlCol.VisibleIndex = 5;
            // 
            // ctlMiverixListControl
            // 
            this.ctlMiverixListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlMiverixListControl.IsLocalized = true;
            this.ctlMiverixListControl.IsPopupMenuActivated = true;
            this.ctlMiverixListControl.Location = new System.Drawing.Point(9, 3);
            this.ctlMiverixListControl.MainView = this.ctlMiverixList;
            this.ctlMiverixListControl.Name = "ctlMiverixListControl";
            this.ctlMiverixListControl.Size = new System.Drawing.Size(887, 102);
            this.ctlMiverixListControl.TabIndex = 40;
            this.ctlMiverixListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlMiverixList});
            // 
            // ctlMiverixList
            // 
            this.ctlMiverixList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlMiverixList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlMiverixList.Appearance.Row.Options.UseTextOptions = true;
            this.ctlMiverixList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlMiverixList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColSituation,
            this.ctlColTeta,
            this.ctlColNbTirants,
            this.ctlColNbBlocs,
            this.ctlColZD,
            this.ctlColXB,
            this.ctlColZB,
            this.ctlColZC,
            this.ctlColAref,
            this.ctlColWtot,
            this.ctlColP1H,
            this.ctlColP1V,
            this.ctlColP2H,
            this.ctlColP2V,
            this.ctlColRH,
            this.ctlColRV,
            this.ctlColTdsbK});
            this.ctlMiverixList.GridControl = this.ctlMiverixListControl;
            this.ctlMiverixList.Name = "ctlMiverixList";
            this.ctlMiverixList.OptionsSelection.MultiSelect = true;
            this.ctlMiverixList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlMiverixList.OptionsView.ColumnAutoWidth = false;
            this.ctlMiverixList.OptionsView.ShowGroupPanel = false;
            this.ctlMiverixList.OptionsView.ShowIndicator = false;
            // 
            // ctlColSituation
            // 
            this.ctlColSituation.Caption = "Situation_";
            this.ctlColSituation.FieldName = "Situation";
            this.ctlColSituation.Name = "ctlColSituation";
            this.ctlColSituation.Visible = true;
            this.ctlColSituation.VisibleIndex = 0;
            this.ctlColSituation.Width = 55;
            // 
            // ctlColTeta
            // 
            this.ctlColTeta.Caption = "Teta_";
            this.ctlColTeta.FieldName = "AngleSpirale";
            this.ctlColTeta.Name = "ctlColTeta";
            this.ctlColTeta.Visible = true;
            this.ctlColTeta.VisibleIndex = 1;
            this.ctlColTeta.Width = 51;
            // 
            // ctlColNbTirants
            // 
            this.ctlColNbTirants.Caption = "Nb de tirants_";
            this.ctlColNbTirants.FieldName = "NbTirants";
            this.ctlColNbTirants.Name = "ctlColNbTirants";
            this.ctlColNbTirants.Visible = true;
            this.ctlColNbTirants.VisibleIndex = 2;
            this.ctlColNbTirants.Width = 45;
            // 
            // ctlColNbBlocs
            // 
            this.ctlColNbBlocs.Caption = "Nb Blocs_";
            this.ctlColNbBlocs.FieldName = "NbBlocs";
            this.ctlColNbBlocs.Name = "ctlColNbBlocs";
            this.ctlColNbBlocs.Visible = true;
            this.ctlColNbBlocs.VisibleIndex = 3;
            this.ctlColNbBlocs.Width = 45;
            // 
            // ctlColZD
            // 
            this.ctlColZD.Caption = "z(D)_";
            this.ctlColZD.FieldName = "NiveauPointEffortTranchantNul";
            this.ctlColZD.Name = "ctlColZD";
            this.ctlColZD.Visible = true;
            this.ctlColZD.VisibleIndex = 4;
            this.ctlColZD.Width = 45;
            // 
            // ctlColXB
            // 
            this.ctlColXB.Caption = "x(B)_";
            this.ctlColXB.FieldName = "DistanceProjectionVerticaleTeteEcran";
            this.ctlColXB.Name = "ctlColXB";
            this.ctlColXB.Visible = true;
            this.ctlColXB.VisibleIndex = 5;
            this.ctlColXB.Width = 45;
            // 
            // ctlColZB
            // 
            this.ctlColZB.Caption = "z(B)_";
            this.ctlColZB.FieldName = "NiveauSol";
            this.ctlColZB.Name = "ctlColZB";
            this.ctlColZB.Visible = true;
            this.ctlColZB.VisibleIndex = 6;
            this.ctlColZB.Width = 45;
            // 
            // ctlColZC
            // 
            this.ctlColZC.Caption = "z(C)_";
            this.ctlColZC.FieldName = "NiveauPointAncrageTirant";
            this.ctlColZC.Name = "ctlColZC";
            this.ctlColZC.Visible = true;
            this.ctlColZC.VisibleIndex = 7;
            this.ctlColZC.Width = 45;
            // 
            // ctlColAref
            // 
            this.ctlColAref.Caption = "Aref_";
            this.ctlColAref.FieldName = "InclinaisonAncrage";
            this.ctlColAref.Name = "ctlColAref";
            this.ctlColAref.Visible = true;
            this.ctlColAref.VisibleIndex = 8;
            this.ctlColAref.Width = 45;
            // 
            // ctlColWtot
            // 
            this.ctlColWtot.Caption = "Wtot_";
            this.ctlColWtot.FieldName = "PoidsTotalMassif";
            this.ctlColWtot.Name = "ctlColWtot";
            this.ctlColWtot.Visible = true;
            this.ctlColWtot.VisibleIndex = 9;
            this.ctlColWtot.Width = 50;
            // 
            // ctlColP1H
            // 
            this.ctlColP1H.Caption = "P1H_";
            this.ctlColP1H.FieldName = "ComposanteHorizontaleReactionEcran";
            this.ctlColP1H.Name = "ctlColP1H";
            this.ctlColP1H.Visible = true;
            this.ctlColP1H.VisibleIndex = 10;
            this.ctlColP1H.Width = 50;
            // 
            // ctlColP1V
            // 
            this.ctlColP1V.Caption = "P1V_";
            this.ctlColP1V.FieldName = "ComposanteVerticaleReactionEcran";
            this.ctlColP1V.Name = "ctlColP1V";
            this.ctlColP1V.Visible = true;
            this.ctlColP1V.VisibleIndex = 11;
            this.ctlColP1V.Width = 50;
            // 
            // ctlColP2H
            // 
            this.ctlColP2H.Caption = "P2H_";
            this.ctlColP2H.FieldName = "ComposanteHorizontaleEffortPoussee";
            this.ctlColP2H.Name = "ctlColP2H";
            this.ctlColP2H.Visible = true;
            this.ctlColP2H.VisibleIndex = 12;
            this.ctlColP2H.Width = 50;
            // 
            // ctlColP2V
            // 
            this.ctlColP2V.Caption = "P2V_";
            this.ctlColP2V.FieldName = "ComposanteVerticaleEffortPoussee";
            this.ctlColP2V.Name = "ctlColP2V";
            this.ctlColP2V.Visible = true;
            this.ctlColP2V.VisibleIndex = 13;
            this.ctlColP2V.Width = 50;
            // 
            // ctlColRH
            // 
            this.ctlColRH.Caption = "RH_";
            this.ctlColRH.FieldName = "ComposanteHorizontaleReactionSol";
            this.ctlColRH.Name = "ctlColRH";
            this.ctlColRH.Visible = true;
            this.ctlColRH.VisibleIndex = 14;
            this.ctlColRH.Width = 50;
            // 
            // ctlColRV
            // 
            this.ctlColRV.Caption = "RV_";
            this.ctlColRV.FieldName = "ComposanteVerticaleReactionSol";
            this.ctlColRV.Name = "ctlColRV";
            this.ctlColRV.Visible = true;
            this.ctlColRV.VisibleIndex = 15;
            this.ctlColRV.Width = 50;
            // 
            // ctlColTdsbK
            // 
            this.ctlColTdsbK.Caption = "T dsb,k";
            this.ctlColTdsbK.FieldName = "ValeurEffortAncrageDestabilisant";
            this.ctlColTdsbK.Name = "ctlColTdsbK";
            this.ctlColTdsbK.Visible = true;
            this.ctlColTdsbK.VisibleIndex = 16;
            this.ctlColTdsbK.Width = 50;
            // 
            // miverixDetailPanel
            // 
            this.miverixDetailPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.miverixDetailPanel.Appearance.Options.UseBackColor = true;
            this.miverixDetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.miverixDetailPanel.Controls.Add(this.btnResume);
            this.miverixDetailPanel.Controls.Add(this.txtDetail);
            this.miverixDetailPanel.Controls.Add(this.txtUnites);
            this.miverixDetailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miverixDetailPanel.Location = new System.Drawing.Point(0, 0);
            this.miverixDetailPanel.Name = "miverixDetailPanel";
            this.miverixDetailPanel.Size = new System.Drawing.Size(904, 365);
            this.miverixDetailPanel.TabIndex = 44;
            // 
            // btnResume
            // 
            this.btnResume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnResume.IsLocalized = true;
            this.btnResume.Location = new System.Drawing.Point(820, 335);
            this.btnResume.Name = "btnResume";
            this.btnResume.Size = new System.Drawing.Size(75, 23);
            this.btnResume.TabIndex = 2;
            this.btnResume.Text = "kReaButton1";
            this.btnResume.Click += new System.EventHandler(this.btnResume_Click);
            // 
            // txtDetail
            // 
            this.txtDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetail.Location = new System.Drawing.Point(9, 29);
            this.txtDetail.Name = "txtDetail";
            this.txtDetail.Properties.ReadOnly = true;
            this.txtDetail.Size = new System.Drawing.Size(887, 300);
            this.txtDetail.TabIndex = 1;
            // 
            // txtUnites
            // 
            this.txtUnites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnites.IsBeingModified = false;
            this.txtUnites.IsKeyUpManaged = false;
            this.txtUnites.IsLocalized = true;
            this.txtUnites.Location = new System.Drawing.Point(9, 3);
            this.txtUnites.Name = "txtUnites";
            this.txtUnites.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUnites.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtUnites.Size = new System.Drawing.Size(887, 20);
            this.txtUnites.TabIndex = 0;
            // 
            // boutonPanel
            // 
            this.boutonPanel.Appearance.BackColor = System.Drawing.Color.White;
            this.boutonPanel.Appearance.Options.UseBackColor = true;
            this.boutonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.boutonPanel.Controls.Add(this.gbxCombinaisons);
            this.boutonPanel.Controls.Add(this.gbxEcran);
            this.boutonPanel.Controls.Add(this.gbxVerifications);
            this.boutonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.boutonPanel.Location = new System.Drawing.Point(0, 0);
            this.boutonPanel.Name = "boutonPanel";
            this.boutonPanel.Size = new System.Drawing.Size(904, 37);
            this.boutonPanel.TabIndex = 0;
            // 
            // gbxCombinaisons
            // 
            this.gbxCombinaisons.Controls.Add(this.cmbCombinaison);
            this.gbxCombinaisons.Controls.Add(this.ctlChoixResultatsCombinaison);
            this.gbxCombinaisons.IsLocalized = true;
            this.gbxCombinaisons.Location = new System.Drawing.Point(499, 3);
            this.gbxCombinaisons.Name = "gbxCombinaisons";
            this.gbxCombinaisons.ShowCaption = false;
            this.gbxCombinaisons.Size = new System.Drawing.Size(304, 33);
            this.gbxCombinaisons.TabIndex = 41;
            this.gbxCombinaisons.Text = "groupControl2";
            // 
            // cmbCombinaison
            // 
            this.cmbCombinaison.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCombinaison.IsControlLoading = false;
            this.cmbCombinaison.IsLocalized = true;
            this.cmbCombinaison.IsNotifyValueChangedControl = true;
            this.cmbCombinaison.Location = new System.Drawing.Point(124, 5);
            this.cmbCombinaison.Name = "cmbCombinaison";
            this.cmbCombinaison.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCombinaison.SelectedItemValue = null;
            this.cmbCombinaison.Size = new System.Drawing.Size(169, 20);
            this.cmbCombinaison.TabIndex = 5;
            this.cmbCombinaison.SelectedIndexChanged += new System.EventHandler(this.cmbCombinaison_SelectedIndexChanged);
            // 
            // ctlChoixResultatsCombinaison
            // 
            this.ctlChoixResultatsCombinaison.IsControlLoading = false;
            this.ctlChoixResultatsCombinaison.IsNotifyValueChangedControl = true;
            this.ctlChoixResultatsCombinaison.Location = new System.Drawing.Point(5, -4);
            this.ctlChoixResultatsCombinaison.Name = "ctlChoixResultatsCombinaison";
            this.ctlChoixResultatsCombinaison.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlChoixResultatsCombinaison.Properties.Appearance.Options.UseBackColor = true;
            this.ctlChoixResultatsCombinaison.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlChoixResultatsCombinaison.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phase_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Combinaisons_")});
            this.ctlChoixResultatsCombinaison.SelectedItem = null;
            this.ctlChoixResultatsCombinaison.Size = new System.Drawing.Size(133, 42);
            this.ctlChoixResultatsCombinaison.TabIndex = 4;
            this.ctlChoixResultatsCombinaison.SelectedIndexChanged += new System.EventHandler(this.ctlChoixResultatsCombinaison_SelectedIndexChanged);
            // 
            // gbxEcran
            // 
            this.gbxEcran.Controls.Add(this.ctlEcran);
            this.gbxEcran.IsLocalized = true;
            this.gbxEcran.Location = new System.Drawing.Point(12, 2);
            this.gbxEcran.Name = "gbxEcran";
            this.gbxEcran.ShowCaption = false;
            this.gbxEcran.Size = new System.Drawing.Size(205, 33);
            this.gbxEcran.TabIndex = 5;
            this.gbxEcran.Text = "groupControl2";
            // 
            // ctlEcran
            // 
            this.ctlEcran.IsControlLoading = false;
            this.ctlEcran.IsNotifyValueChangedControl = true;
            this.ctlEcran.Location = new System.Drawing.Point(5, 5);
            this.ctlEcran.Name = "ctlEcran";
            this.ctlEcran.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlEcran.Properties.Appearance.Options.UseBackColor = true;
            this.ctlEcran.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlEcran.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 1_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 2_")});
            this.ctlEcran.SelectedItem = null;
            this.ctlEcran.Size = new System.Drawing.Size(187, 21);
            this.ctlEcran.TabIndex = 3;
            this.ctlEcran.ValueUpdated += new System.EventHandler(this.ctlEcran_ValueUpdated);
            // 
            // gbxVerifications
            // 
            this.gbxVerifications.Controls.Add(this.btnMiverix);
            this.gbxVerifications.Controls.Add(this.btnDefButee);
            this.gbxVerifications.Controls.Add(this.btnVerifVert);
            this.gbxVerifications.IsLocalized = true;
            this.gbxVerifications.Location = new System.Drawing.Point(223, 2);
            this.gbxVerifications.Name = "gbxVerifications";
            this.gbxVerifications.ShowCaption = false;
            this.gbxVerifications.Size = new System.Drawing.Size(270, 33);
            this.gbxVerifications.TabIndex = 4;
            this.gbxVerifications.Text = "groupControl1";
            // 
            // btnMiverix
            // 
            this.btnMiverix.IsLocalized = true;
            this.btnMiverix.Location = new System.Drawing.Point(177, 5);
            this.btnMiverix.Name = "btnMiverix";
            this.btnMiverix.Size = new System.Drawing.Size(75, 23);
            this.btnMiverix.TabIndex = 2;
            this.btnMiverix.Text = "Miverix_";
            this.btnMiverix.Enter += new System.EventHandler(this.btnMiverix_Enter);
            // 
            // btnDefButee
            // 
            this.btnDefButee.IsLocalized = true;
            this.btnDefButee.Location = new System.Drawing.Point(15, 5);
            this.btnDefButee.Name = "btnDefButee";
            this.btnDefButee.Size = new System.Drawing.Size(75, 23);
            this.btnDefButee.TabIndex = 0;
            this.btnDefButee.Text = "Def. Butee_";
            this.btnDefButee.Enter += new System.EventHandler(this.btnDefButee_Enter);
            // 
            // btnVerifVert
            // 
            this.btnVerifVert.IsLocalized = true;
            this.btnVerifVert.Location = new System.Drawing.Point(96, 5);
            this.btnVerifVert.Name = "btnVerifVert";
            this.btnVerifVert.Size = new System.Drawing.Size(75, 23);
            this.btnVerifVert.TabIndex = 1;
            this.btnVerifVert.Text = "Verif. Vert_";
            this.btnVerifVert.Enter += new System.EventHandler(this.btnVerifVert_Enter);
            // 
            // ctlVerificationTabs
            // 
            this.ctlVerificationTabs.Location = new System.Drawing.Point(12, 11);
            this.ctlVerificationTabs.Name = "ctlVerificationTabs";
            this.ctlVerificationTabs.SelectedTabPage = this.ctlPhaseTab;
            this.ctlVerificationTabs.Size = new System.Drawing.Size(916, 440);
            this.ctlVerificationTabs.TabIndex = 0;
            this.ctlVerificationTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.ctlPhaseTab});
            this.ctlVerificationTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ctlVerificationTabs_SelectedPageChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            this.barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(0, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // VerificationEurocodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 480);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ctlVerificationTabs);
            this.Name = "VerificationEurocodeForm";
            this.Text = "Verification Eurocode 7_";
            this.Load += new System.EventHandler(this.VerificationEurocodeForm_Load);
            this.ctlPhaseTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.phasePanel)).EndInit();
            this.phasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDefButee)).EndInit();
            this.panelDefButee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelDefButeeMEL)).EndInit();
            this.panelDefButeeMEL.ResumeLayout(false);
            this.panelDefButeeMEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.znPanel)).EndInit();
            this.znPanel.ResumeLayout(false);
            this.znPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxResultatFbF0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxResultatCmdCtd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defButeeMISSPanel)).EndInit();
            this.defButeeMISSPanel.ResumeLayout(false);
            this.defButeeMISSPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxResultat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelVerifVert)).EndInit();
            this.panelVerifVert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.verifVertDetailPanel)).EndInit();
            this.verifVertDetailPanel.ResumeLayout(false);
            this.verifVertDetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxChargeVerticale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMiverix)).EndInit();
            this.panelMiverix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miverixResumePanel)).EndInit();
            this.miverixResumePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miverixResumeDetailPanel)).EndInit();
            this.miverixResumeDetailPanel.ResumeLayout(false);
            this.miverixResumeDetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStabilite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxMiverix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixList2Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixList2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMiverixList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miverixDetailPanel)).EndInit();
            this.miverixDetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnites.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boutonPanel)).EndInit();
            this.boutonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxCombinaisons)).EndInit();
            this.gbxCombinaisons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCombinaison.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlChoixResultatsCombinaison.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcran)).EndInit();
            this.gbxEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerifications)).EndInit();
            this.gbxVerifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlVerificationTabs)).EndInit();
            this.ctlVerificationTabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaButton btnOk;
        private DevExpress.XtraTab.XtraTabPage ctlPhaseTab;
        private KRea.CommonLibrary.GUI.KReaTabControl ctlVerificationTabs;
        private KRea.CommonLibrary.GUI.KReaPanel boutonPanel;
        private KRea.CommonLibrary.GUI.KReaButton btnMiverix;
        private KRea.CommonLibrary.GUI.KReaButton btnVerifVert;
        private KRea.CommonLibrary.GUI.KReaButton btnDefButee;
        private KRea.CommonLibrary.GUI.KReaPanel panelDefButee;
        private KRea.CommonLibrary.GUI.KReaPanel panelVerifVert;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxChargeVerticale;
        private KRea.CommonLibrary.GUI.KReaLabel lblChargesVerticale;
        private KRea.CommonLibrary.GUI.KReaLabel lblRvd;
        private KRea.CommonLibrary.GUI.KReaLabel lblResultanteELU;
        private KRea.CommonLibrary.GUI.KReaLabel lblPd;
        private KRea.CommonLibrary.GUI.KReaLabel lblPoids;
        private KRea.CommonLibrary.GUI.KReaLabel lblFvd;
        private KRea.CommonLibrary.GUI.KReaLabel lblResultanteVerticaleFv;
        private KRea.CommonLibrary.GUI.KReaLabel lblTvd;
        private KRea.CommonLibrary.GUI.KReaLabel lblResultanteVerticaleTv;
        private KRea.CommonLibrary.GUI.KReaLabel lblPvd;
        private KRea.CommonLibrary.GUI.KReaLabel lblResultanteVerticalePv;
        private KRea.CommonLibrary.GUI.KReaPanel miverixResumePanel;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlMiverixList2Control;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlMiverixList2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSituation2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTdsbK2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTrefK;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTdsbD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTrefD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlCol;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlMiverixListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlMiverixList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSituation;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNbTirants;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNbBlocs;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColZD;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColXB;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColZB;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColZC;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColAref;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColWtot;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColP1H;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColP1V;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColP2H;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColP2V;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColRH;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColRV;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTdsbK;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxMiverix;
        private KRea.CommonLibrary.GUI.KReaPanel miverixDetailPanel;
        private KRea.CommonLibrary.GUI.KReaButton btnResume;
        private KRea.CommonLibrary.GUI.KReaMemoEdit txtDetail;
        private KRea.CommonLibrary.GUI.KReaTextBox txtUnites;
        private KRea.CommonLibrary.GUI.KReaPanel phasePanel;
        private KRea.CommonLibrary.GUI.KReaPanel panelMiverix;
        private KRea.CommonLibrary.GUI.KReaPanel miverixResumeDetailPanel;
        private KRea.CommonLibrary.GUI.KReaPanel verifVertDetailPanel;
        private KRea.CommonLibrary.GUI.KReaPanel panelDefButeeMEL;
        private KRea.CommonLibrary.GUI.KReaPanel defButeeMISSPanel;
        private KRea.CommonLibrary.GUI.KReaLabel lblBmD;
        private KRea.CommonLibrary.GUI.KReaLabel lblBmK;
        private KRea.CommonLibrary.GUI.KReaLabel lblBtD;
        private KRea.CommonLibrary.GUI.KReaLabel lblBtK;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxResultat;
        private KRea.CommonLibrary.GUI.KReaLabel lblResultat;
        private KRea.CommonLibrary.GUI.KReaLabel lblDefautButeeJustifie;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeMobilisableCalcul;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeMobilisableCaracteristique;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeMobilisable;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeMobiliseeCalcul;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeMobiliseeCaracteristique;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeMobilisee;
        private KRea.CommonLibrary.GUI.KReaLabel lblVerificationDefautButee;
        private KRea.CommonLibrary.GUI.KReaLabel lblCoteButee;
        private KRea.CommonLibrary.GUI.KReaLabel lblPointEquilibre;
        private KRea.CommonLibrary.GUI.KReaLabel lblFbF0;
        private KRea.CommonLibrary.GUI.KReaLabel lblF0;
        private KRea.CommonLibrary.GUI.KReaLabel lblFb;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxResultatFbF0;
        private KRea.CommonLibrary.GUI.KReaLabel lblResultatFbF0;
        private KRea.CommonLibrary.GUI.KReaLabel lblAlpha;
        private KRea.CommonLibrary.GUI.KReaLabel lblCtd;
        private KRea.CommonLibrary.GUI.KReaLabel lblCmd;
        private KRea.CommonLibrary.GUI.KReaLabel lblZn;
        private KRea.CommonLibrary.GUI.KReaLabel lblVerificationNonAboutie;
        private KRea.CommonLibrary.GUI.KReaLabel lblFacteurMobilisation;
        private KRea.CommonLibrary.GUI.KReaLabel lblContreButeeMobilisable;
        private KRea.CommonLibrary.GUI.KReaLabel lblContreButeeEquilibreEffort;
        private KRea.CommonLibrary.GUI.KReaLabel lblPointTransition;
        private KRea.CommonLibrary.GUI.KReaLabel lblVerificationContreButee;
        private KRea.CommonLibrary.GUI.KReaLabel lblZ0;
        private KRea.CommonLibrary.GUI.KReaLabel lblZp;
        private KRea.CommonLibrary.GUI.KReaLabel lblZc;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxResultatCmdCtd;
        private KRea.CommonLibrary.GUI.KReaLabel lblCmdCtd;
        private KRea.CommonLibrary.GUI.KReaLabel lblDefautButee;
        private KRea.CommonLibrary.GUI.KReaLabel lblCotePiedEcran;
        private KRea.CommonLibrary.GUI.KReaLabel lblPointMomentNul;
        private KRea.CommonLibrary.GUI.KReaLabel lblPointPressionNulle;
        private KRea.CommonLibrary.GUI.KReaLabel lblVerificationHauteur;
        private KRea.CommonLibrary.GUI.KReaLabel lblCoteButeeMEL;
        private KRea.CommonLibrary.GUI.KReaPanel znPanel;
        private KRea.CommonLibrary.GUI.KReaLabel lblStabilite;
        private KRea.CommonLibrary.GUI.KReaPictureEdit pbxStabilite;
        private KRea.CommonLibrary.GUI.KReaLabel lblCoteMassif;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlEcran;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxEcran;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxVerifications;
        private KRea.CommonLibrary.GUI.KReaLabel lblXcb;
        private KRea.CommonLibrary.GUI.KReaLabel lblFacteurCorrecteurInclinaison;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCombinaisons;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlChoixResultatsCombinaison;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbCombinaison;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTeta;
    }
}
