#region Imports

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Controls;
using DevExpress.XtraEditors.Controls;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Customization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using DevExpress.XtraSplashScreen;

#endregion

namespace KRea.Gui.Forms
{
    public partial class VerificationEurocodeForm : DialogForm
    {
        
        /// <summary>
        /// Designer layout. The three check panels for passive resistance, vertical equilibrium and
        /// Miverix share the same bounds below the 37-pixel button bar, so they overlap. The check
        /// buttons react to Enter rather than Click. Every BeginInit or SuspendLayout here needs
        /// its matching EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KRea.Gui.Forms.VerificationEurocodeForm));
            btnOk = new KRea.Gui.Common.Controls.KReaButton();
            ctlPhaseTab = new DevExpress.XtraTab.XtraTabPage();
            phasePanel = new Common.Controls.KReaPanel();
            panelDefButee = new Common.Controls.KReaPanel();
            panelDefButeeMEL = new Common.Controls.KReaPanel();
            pbx_CB_MEL = new System.Windows.Forms.PictureBox();
            pbxDefButMEL = new System.Windows.Forms.PictureBox();
            znPanel = new Common.Controls.KReaPanel();
            lblZn = new Common.Controls.KReaLabel();
            lblPointTransition = new Common.Controls.KReaLabel();
            lblPointEquilibre = new Common.Controls.KReaLabel();
            lblFbF0 = new Common.Controls.KReaLabel();
            lblF0 = new Common.Controls.KReaLabel();
            lblFb = new Common.Controls.KReaLabel();
            pbxResultatFbF0 = new KRea.Gui.Common.Controls.KReaPictureEdit();
            lblResultatFbF0 = new Common.Controls.KReaLabel();
            lblAlpha = new Common.Controls.KReaLabel();
            lblCtd = new Common.Controls.KReaLabel();
            lblCmd = new Common.Controls.KReaLabel();
            lblVerificationNonAboutie = new Common.Controls.KReaLabel();
            lblFacteurMobilisation = new Common.Controls.KReaLabel();
            lblContreButeeMobilisable = new Common.Controls.KReaLabel();
            lblContreButeeEquilibreEffort = new Common.Controls.KReaLabel();
            lblVerificationContreButee = new Common.Controls.KReaLabel();
            lblZ0 = new Common.Controls.KReaLabel();
            lblZp = new Common.Controls.KReaLabel();
            lblZc = new Common.Controls.KReaLabel();
            pbxResultatCmdCtd = new KRea.Gui.Common.Controls.KReaPictureEdit();
            lblCmdCtd = new Common.Controls.KReaLabel();
            lblDefautButee = new Common.Controls.KReaLabel();
            lblCotePiedEcran = new Common.Controls.KReaLabel();
            lblPointMomentNul = new Common.Controls.KReaLabel();
            lblPointPressionNulle = new Common.Controls.KReaLabel();
            lblVerificationHauteur = new Common.Controls.KReaLabel();
            lblCoteButeeMEL = new Common.Controls.KReaLabel();
            defButeeMISSPanel = new Common.Controls.KReaPanel();
            lblResultat = new Common.Controls.KReaLabel();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            lblBmD = new Common.Controls.KReaLabel();
            lblBmK = new Common.Controls.KReaLabel();
            lblBtD = new Common.Controls.KReaLabel();
            lblBtK = new Common.Controls.KReaLabel();
            pbxResultat = new KRea.Gui.Common.Controls.KReaPictureEdit();
            lblDefautButeeJustifie = new Common.Controls.KReaLabel();
            lblButeeMobilisableCalcul = new Common.Controls.KReaLabel();
            lblButeeMobilisableCaracteristique = new Common.Controls.KReaLabel();
            lblButeeMobilisable = new Common.Controls.KReaLabel();
            lblButeeMobiliseeCalcul = new Common.Controls.KReaLabel();
            lblButeeMobiliseeCaracteristique = new Common.Controls.KReaLabel();
            lblButeeMobilisee = new Common.Controls.KReaLabel();
            lblVerificationDefautButee = new Common.Controls.KReaLabel();
            lblCoteButee = new Common.Controls.KReaLabel();
            panelVerifVert = new Common.Controls.KReaPanel();
            verifVertDetailPanel = new Common.Controls.KReaPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblPvd = new Common.Controls.KReaLabel();
            lblResultanteVerticalePv = new Common.Controls.KReaLabel();
            lblFacteurCorrecteurInclinaison = new Common.Controls.KReaLabel();
            lblXcb = new Common.Controls.KReaLabel();
            lblResultanteVerticaleTv = new Common.Controls.KReaLabel();
            lblTvd = new Common.Controls.KReaLabel();
            lblResultanteVerticaleFv = new Common.Controls.KReaLabel();
            lblFvd = new Common.Controls.KReaLabel();
            lblRvd = new Common.Controls.KReaLabel();
            lblPoids = new Common.Controls.KReaLabel();
            lblResultanteELU = new Common.Controls.KReaLabel();
            lblPd = new Common.Controls.KReaLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pbxChargeVerticale = new KRea.Gui.Common.Controls.KReaPictureEdit();
            lblChargesVerticale = new Common.Controls.KReaLabel();
            boutonPanel = new Common.Controls.KReaPanel();
            gbxCombinaisons = new Common.Controls.KReaGroupBox();
            cmbCombinaison = new Common.Controls.KReaComboBox();
            ctlChoixResultatsCombinaison = new Common.Controls.KReaRadioButton();
            gbxEcran = new Common.Controls.KReaGroupBox();
            ctlEcran = new Common.Controls.KReaRadioButton();
            gbxVerifications = new Common.Controls.KReaGroupBox();
            btnMiverix = new Common.Controls.KReaButton();
            btnDefButee = new Common.Controls.KReaButton();
            btnVerifVert = new Common.Controls.KReaButton();
            panelMiverix = new Common.Controls.KReaPanel();
            miverixResumePanel = new Common.Controls.KReaPanel();
            miverixResumeDetailPanel = new Common.Controls.KReaPanel();
            lblCoteMassif = new Common.Controls.KReaLabel();
            lblStabilite = new Common.Controls.KReaLabel();
            pbxStabilite = new KRea.Gui.Common.Controls.KReaPictureEdit();
            pbxMiverix = new KRea.Gui.Common.Controls.KReaPictureEdit();
            ctlMiverixList2Control = new KRea.Gui.Common.Controls.KReaGridControl();
            ctlMiverixList2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColSituation2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColTdsbK2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColTrefK = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColTdsbD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColTrefD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlCol = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlMiverixListControl = new KRea.Gui.Common.Controls.KReaGridControl();
            ctlMiverixList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColSituation = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColTeta = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColNbTirants = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColNbBlocs = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColZD = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColXB = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColZB = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColZC = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColAref = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColWtot = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColP1H = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColP1V = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColP2H = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColP2V = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColRH = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColRV = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColTdsbK = new DevExpress.XtraGrid.Columns.GridColumn();
            miverixDetailPanel = new Common.Controls.KReaPanel();
            btnResume = new KRea.Gui.Common.Controls.KReaButton();
            txtDetail = new KRea.Gui.Common.Controls.KReaMemoEdit();
            txtUnites = new KRea.Gui.Common.Controls.KReaTextBox();
            ctlVerificationTabs = new KRea.Gui.Common.Controls.KReaTabControl();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ctlPhaseTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)phasePanel).BeginInit();
            phasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelDefButee).BeginInit();
            panelDefButee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelDefButeeMEL).BeginInit();
            panelDefButeeMEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbx_CB_MEL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxDefButMEL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)znPanel).BeginInit();
            znPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxResultatFbF0.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxResultatCmdCtd.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)defButeeMISSPanel).BeginInit();
            defButeeMISSPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxResultat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelVerifVert).BeginInit();
            panelVerifVert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)verifVertDetailPanel).BeginInit();
            verifVertDetailPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxChargeVerticale.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)boutonPanel).BeginInit();
            boutonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxCombinaisons).BeginInit();
            gbxCombinaisons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbCombinaison.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlChoixResultatsCombinaison.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxEcran).BeginInit();
            gbxEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlEcran.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxVerifications).BeginInit();
            gbxVerifications.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelMiverix).BeginInit();
            panelMiverix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)miverixResumePanel).BeginInit();
            miverixResumePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)miverixResumeDetailPanel).BeginInit();
            miverixResumeDetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxStabilite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxMiverix.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixList2Control).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixList2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)miverixDetailPanel).BeginInit();
            miverixDetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDetail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUnites.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlVerificationTabs).BeginInit();
            ctlVerificationTabs.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnOk
            // 
            btnOk.IsLocalized = true;
            btnOk.Location = new System.Drawing.Point(750, 452);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;
            // 
            // ctlPhaseTab
            // 
            ctlPhaseTab.Controls.Add(phasePanel);
            ctlPhaseTab.Name = "ctlPhaseTab";
            ctlPhaseTab.Padding = new System.Windows.Forms.Padding(3);
            ctlPhaseTab.Size = new System.Drawing.Size(914, 414);
            ctlPhaseTab.Text = "1: ParentSource 1_";
            // 
            // phasePanel
            // 
            phasePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            phasePanel.Controls.Add(panelVerifVert);
            phasePanel.Controls.Add(panelDefButee);
            phasePanel.Controls.Add(boutonPanel);
            phasePanel.Controls.Add(panelMiverix);
            phasePanel.Dock = DockStyle.Fill;
            phasePanel.Location = new System.Drawing.Point(3, 3);
            phasePanel.Name = "phasePanel";
            phasePanel.Size = new System.Drawing.Size(908, 408);
            phasePanel.TabIndex = 3;
            // 
            // panelDefButee
            // 
            panelDefButee.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelDefButee.Appearance.Options.UseBackColor = true;
            panelDefButee.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelDefButee.Controls.Add(panelDefButeeMEL);
            panelDefButee.Controls.Add(defButeeMISSPanel);
            panelDefButee.Location = new System.Drawing.Point(0, 40);
            panelDefButee.Name = "panelDefButee";
            panelDefButee.Size = new System.Drawing.Size(904, 365);
            panelDefButee.TabIndex = 20;
            // 
            // panelDefButeeMEL
            // 
            panelDefButeeMEL.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelDefButeeMEL.Controls.Add(pbx_CB_MEL);
            panelDefButeeMEL.Controls.Add(pbxDefButMEL);
            panelDefButeeMEL.Controls.Add(znPanel);
            panelDefButeeMEL.Controls.Add(lblPointEquilibre);
            panelDefButeeMEL.Controls.Add(lblFbF0);
            panelDefButeeMEL.Controls.Add(lblF0);
            panelDefButeeMEL.Controls.Add(lblFb);
            panelDefButeeMEL.Controls.Add(pbxResultatFbF0);
            panelDefButeeMEL.Controls.Add(lblResultatFbF0);
            panelDefButeeMEL.Controls.Add(lblAlpha);
            panelDefButeeMEL.Controls.Add(lblCtd);
            panelDefButeeMEL.Controls.Add(lblCmd);
            panelDefButeeMEL.Controls.Add(lblVerificationNonAboutie);
            panelDefButeeMEL.Controls.Add(lblFacteurMobilisation);
            panelDefButeeMEL.Controls.Add(lblContreButeeMobilisable);
            panelDefButeeMEL.Controls.Add(lblContreButeeEquilibreEffort);
            panelDefButeeMEL.Controls.Add(lblVerificationContreButee);
            panelDefButeeMEL.Controls.Add(lblZ0);
            panelDefButeeMEL.Controls.Add(lblZp);
            panelDefButeeMEL.Controls.Add(lblZc);
            panelDefButeeMEL.Controls.Add(pbxResultatCmdCtd);
            panelDefButeeMEL.Controls.Add(lblCmdCtd);
            panelDefButeeMEL.Controls.Add(lblDefautButee);
            panelDefButeeMEL.Controls.Add(lblCotePiedEcran);
            panelDefButeeMEL.Controls.Add(lblPointMomentNul);
            panelDefButeeMEL.Controls.Add(lblPointPressionNulle);
            panelDefButeeMEL.Controls.Add(lblVerificationHauteur);
            panelDefButeeMEL.Controls.Add(lblCoteButeeMEL);
            panelDefButeeMEL.Location = new System.Drawing.Point(0, 0);
            panelDefButeeMEL.Name = "panelDefButeeMEL";
            panelDefButeeMEL.Size = new System.Drawing.Size(904, 365);
            panelDefButeeMEL.TabIndex = 48;
            // 
            // pbx_CB_MEL
            // 
            pbx_CB_MEL.Image = Properties.Resources.figure_mel_d_contre_butee;
            pbx_CB_MEL.Location = new System.Drawing.Point(651, 181);
            pbx_CB_MEL.Name = "pbx_CB_MEL";
            pbx_CB_MEL.Size = new System.Drawing.Size(207, 180);
            pbx_CB_MEL.SizeMode = PictureBoxSizeMode.StretchImage;
            pbx_CB_MEL.TabIndex = 91;
            pbx_CB_MEL.TabStop = false;
            // 
            // pbxDefButMEL
            // 
            pbxDefButMEL.Image = Properties.Resources.figure_mel_def_butee;
            pbxDefButMEL.Location = new System.Drawing.Point(651, 2);
            pbxDefButMEL.Name = "pbxDefButMEL";
            pbxDefButMEL.Size = new System.Drawing.Size(207, 180);
            pbxDefButMEL.SizeMode = PictureBoxSizeMode.StretchImage;
            pbxDefButMEL.TabIndex = 90;
            pbxDefButMEL.TabStop = false;
            // 
            // znPanel
            // 
            znPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            znPanel.Controls.Add(lblZn);
            znPanel.Controls.Add(lblPointTransition);
            znPanel.Location = new System.Drawing.Point(21, 197);
            znPanel.Name = "znPanel";
            znPanel.Size = new System.Drawing.Size(545, 20);
            znPanel.TabIndex = 88;
            // 
            // lblZn
            // 
            lblZn.Appearance.ForeColor = System.Drawing.Color.Black;
            lblZn.Appearance.Options.UseForeColor = true;
            lblZn.DataTypeName = EnumDataType.String;
            lblZn.IsLocalized = true;
            lblZn.IsPerSystemUnitData = false;
            lblZn.Location = new System.Drawing.Point(469, 4);
            lblZn.MessageType = EnumMessageType.SimpleMessage;
            lblZn.Name = "lblZn";
            lblZn.Size = new System.Drawing.Size(34, 16);
            lblZn.TabIndex = 78;
            lblZn.Text = "zn =_";
            // 
            // lblPointTransition
            // 
            lblPointTransition.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPointTransition.Appearance.Options.UseForeColor = true;
            lblPointTransition.DataTypeName = EnumDataType.String;
            lblPointTransition.IsLocalized = true;
            lblPointTransition.IsPerSystemUnitData = false;
            lblPointTransition.Location = new System.Drawing.Point(17, 4);
            lblPointTransition.MessageType = EnumMessageType.SimpleMessage;
            lblPointTransition.Name = "lblPointTransition";
            lblPointTransition.Size = new System.Drawing.Size(113, 16);
            lblPointTransition.TabIndex = 64;
            lblPointTransition.Text = "Point de transition_";
            // 
            // lblPointEquilibre
            // 
            lblPointEquilibre.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblPointEquilibre.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblPointEquilibre.Appearance.Options.UseFont = true;
            lblPointEquilibre.Appearance.Options.UseForeColor = true;
            lblPointEquilibre.Appearance.Options.UseTextOptions = true;
            lblPointEquilibre.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            lblPointEquilibre.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblPointEquilibre.DataTypeName = EnumDataType.String;
            lblPointEquilibre.IsLocalized = true;
            lblPointEquilibre.IsPerSystemUnitData = false;
            lblPointEquilibre.Location = new System.Drawing.Point(21, 153);
            lblPointEquilibre.MessageType = EnumMessageType.InfoMessage;
            lblPointEquilibre.Name = "lblPointEquilibre";
            lblPointEquilibre.Size = new System.Drawing.Size(365, 13);
            lblPointEquilibre.TabIndex = 87;
            lblPointEquilibre.Text = "Le point d'équilibre des moments n'a pas été trouvé_";
            // 
            // lblFbF0
            // 
            lblFbF0.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFbF0.Appearance.Options.UseForeColor = true;
            lblFbF0.DataTypeName = EnumDataType.String;
            lblFbF0.IsLocalized = true;
            lblFbF0.IsPerSystemUnitData = false;
            lblFbF0.Location = new System.Drawing.Point(38, 126);
            lblFbF0.MessageType = EnumMessageType.SimpleMessage;
            lblFbF0.Name = "lblFbF0";
            lblFbF0.Size = new System.Drawing.Size(40, 16);
            lblFbF0.TabIndex = 86;
            lblFbF0.Text = "fb / f0_";
            // 
            // lblF0
            // 
            lblF0.Appearance.ForeColor = System.Drawing.Color.Black;
            lblF0.Appearance.Options.UseForeColor = true;
            lblF0.DataTypeName = EnumDataType.String;
            lblF0.IsLocalized = true;
            lblF0.IsPerSystemUnitData = false;
            lblF0.Location = new System.Drawing.Point(490, 72);
            lblF0.MessageType = EnumMessageType.SimpleMessage;
            lblF0.Name = "lblF0";
            lblF0.Size = new System.Drawing.Size(30, 16);
            lblF0.TabIndex = 84;
            lblF0.Text = "f0 =_";
            // 
            // lblFb
            // 
            lblFb.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFb.Appearance.Options.UseForeColor = true;
            lblFb.DataTypeName = EnumDataType.String;
            lblFb.IsLocalized = true;
            lblFb.IsPerSystemUnitData = false;
            lblFb.Location = new System.Drawing.Point(490, 92);
            lblFb.MessageType = EnumMessageType.SimpleMessage;
            lblFb.Name = "lblFb";
            lblFb.Size = new System.Drawing.Size(30, 16);
            lblFb.TabIndex = 85;
            lblFb.Text = "fb =_";
            // 
            // pbxResultatFbF0
            // 
            pbxResultatFbF0.EditValue = Properties.Resources.ValidationKo;
            pbxResultatFbF0.Location = new System.Drawing.Point(213, 124);
            pbxResultatFbF0.Name = "pbxResultatFbF0";
            pbxResultatFbF0.Properties.AllowFocused = false;
            pbxResultatFbF0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxResultatFbF0.Properties.Appearance.Options.UseBackColor = true;
            pbxResultatFbF0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxResultatFbF0.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxResultatFbF0.Size = new System.Drawing.Size(16, 16);
            pbxResultatFbF0.TabIndex = 83;
            // 
            // lblResultatFbF0
            // 
            lblResultatFbF0.Appearance.ForeColor = System.Drawing.Color.Black;
            lblResultatFbF0.Appearance.Options.UseForeColor = true;
            lblResultatFbF0.DataTypeName = EnumDataType.String;
            lblResultatFbF0.IsLocalized = true;
            lblResultatFbF0.IsPerSystemUnitData = false;
            lblResultatFbF0.Location = new System.Drawing.Point(133, 126);
            lblResultatFbF0.MessageType = EnumMessageType.SimpleMessage;
            lblResultatFbF0.Name = "lblResultatFbF0";
            lblResultatFbF0.Size = new System.Drawing.Size(38, 16);
            lblResultatFbF0.TabIndex = 82;
            lblResultatFbF0.Text = "> 1.2_";
            // 
            // lblAlpha
            // 
            lblAlpha.Appearance.ForeColor = System.Drawing.Color.Black;
            lblAlpha.Appearance.Options.UseForeColor = true;
            lblAlpha.DataTypeName = EnumDataType.String;
            lblAlpha.IsLocalized = true;
            lblAlpha.IsPerSystemUnitData = false;
            lblAlpha.Location = new System.Drawing.Point(490, 261);
            lblAlpha.MessageType = EnumMessageType.SimpleMessage;
            lblAlpha.Name = "lblAlpha";
            lblAlpha.Size = new System.Drawing.Size(28, 16);
            lblAlpha.TabIndex = 81;
            lblAlpha.Text = "α =_";
            // 
            // lblCtd
            // 
            lblCtd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCtd.Appearance.Options.UseForeColor = true;
            lblCtd.DataTypeName = EnumDataType.String;
            lblCtd.IsLocalized = true;
            lblCtd.IsPerSystemUnitData = false;
            lblCtd.Location = new System.Drawing.Point(490, 221);
            lblCtd.MessageType = EnumMessageType.SimpleMessage;
            lblCtd.Name = "lblCtd";
            lblCtd.Size = new System.Drawing.Size(44, 16);
            lblCtd.TabIndex = 79;
            lblCtd.Text = "Ct,d =_";
            // 
            // lblCmd
            // 
            lblCmd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCmd.Appearance.Options.UseForeColor = true;
            lblCmd.DataTypeName = EnumDataType.String;
            lblCmd.IsLocalized = true;
            lblCmd.IsPerSystemUnitData = false;
            lblCmd.Location = new System.Drawing.Point(490, 241);
            lblCmd.MessageType = EnumMessageType.SimpleMessage;
            lblCmd.Name = "lblCmd";
            lblCmd.Size = new System.Drawing.Size(51, 16);
            lblCmd.TabIndex = 80;
            lblCmd.Text = "Cm,d =_";
            // 
            // lblVerificationNonAboutie
            // 
            lblVerificationNonAboutie.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblVerificationNonAboutie.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblVerificationNonAboutie.Appearance.Options.UseFont = true;
            lblVerificationNonAboutie.Appearance.Options.UseForeColor = true;
            lblVerificationNonAboutie.DataTypeName = EnumDataType.String;
            lblVerificationNonAboutie.IsLocalized = true;
            lblVerificationNonAboutie.IsPerSystemUnitData = false;
            lblVerificationNonAboutie.Location = new System.Drawing.Point(21, 345);
            lblVerificationNonAboutie.MessageType = EnumMessageType.InfoMessage;
            lblVerificationNonAboutie.Name = "lblVerificationNonAboutie";
            lblVerificationNonAboutie.Size = new System.Drawing.Size(192, 13);
            lblVerificationNonAboutie.TabIndex = 73;
            lblVerificationNonAboutie.Text = "La vérification n'a pas pu aboutir_";
            // 
            // lblFacteurMobilisation
            // 
            lblFacteurMobilisation.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFacteurMobilisation.Appearance.Options.UseForeColor = true;
            lblFacteurMobilisation.DataTypeName = EnumDataType.String;
            lblFacteurMobilisation.IsLocalized = true;
            lblFacteurMobilisation.IsPerSystemUnitData = false;
            lblFacteurMobilisation.Location = new System.Drawing.Point(38, 261);
            lblFacteurMobilisation.MessageType = EnumMessageType.SimpleMessage;
            lblFacteurMobilisation.Name = "lblFacteurMobilisation";
            lblFacteurMobilisation.Size = new System.Drawing.Size(143, 16);
            lblFacteurMobilisation.TabIndex = 67;
            lblFacteurMobilisation.Text = "Facteur de mobilisation_";
            // 
            // lblContreButeeMobilisable
            // 
            lblContreButeeMobilisable.Appearance.ForeColor = System.Drawing.Color.Black;
            lblContreButeeMobilisable.Appearance.Options.UseForeColor = true;
            lblContreButeeMobilisable.DataTypeName = EnumDataType.String;
            lblContreButeeMobilisable.IsLocalized = true;
            lblContreButeeMobilisable.IsPerSystemUnitData = false;
            lblContreButeeMobilisable.Location = new System.Drawing.Point(38, 241);
            lblContreButeeMobilisable.MessageType = EnumMessageType.SimpleMessage;
            lblContreButeeMobilisable.Name = "lblContreButeeMobilisable";
            lblContreButeeMobilisable.Size = new System.Drawing.Size(151, 16);
            lblContreButeeMobilisable.TabIndex = 66;
            lblContreButeeMobilisable.Text = "Contre-butee mobilisable_";
            // 
            // lblContreButeeEquilibreEffort
            // 
            lblContreButeeEquilibreEffort.Appearance.ForeColor = System.Drawing.Color.Black;
            lblContreButeeEquilibreEffort.Appearance.Options.UseForeColor = true;
            lblContreButeeEquilibreEffort.DataTypeName = EnumDataType.String;
            lblContreButeeEquilibreEffort.IsLocalized = true;
            lblContreButeeEquilibreEffort.IsPerSystemUnitData = false;
            lblContreButeeEquilibreEffort.Location = new System.Drawing.Point(38, 221);
            lblContreButeeEquilibreEffort.MessageType = EnumMessageType.SimpleMessage;
            lblContreButeeEquilibreEffort.Name = "lblContreButeeEquilibreEffort";
            lblContreButeeEquilibreEffort.Size = new System.Drawing.Size(217, 16);
            lblContreButeeEquilibreEffort.TabIndex = 65;
            lblContreButeeEquilibreEffort.Text = "Contre-butee nécessaire à l'équilibre_";
            // 
            // lblVerificationContreButee
            // 
            lblVerificationContreButee.Appearance.ForeColor = System.Drawing.Color.Black;
            lblVerificationContreButee.Appearance.Options.UseForeColor = true;
            lblVerificationContreButee.DataTypeName = EnumDataType.String;
            lblVerificationContreButee.IsLocalized = true;
            lblVerificationContreButee.IsPerSystemUnitData = false;
            lblVerificationContreButee.Location = new System.Drawing.Point(25, 181);
            lblVerificationContreButee.MessageType = EnumMessageType.SimpleMessage;
            lblVerificationContreButee.Name = "lblVerificationContreButee";
            lblVerificationContreButee.Size = new System.Drawing.Size(180, 16);
            lblVerificationContreButee.TabIndex = 63;
            lblVerificationContreButee.Text = "Verification de la contre-butee_";
            // 
            // lblZ0
            // 
            lblZ0.Appearance.ForeColor = System.Drawing.Color.Black;
            lblZ0.Appearance.Options.UseForeColor = true;
            lblZ0.DataTypeName = EnumDataType.String;
            lblZ0.IsLocalized = true;
            lblZ0.IsPerSystemUnitData = false;
            lblZ0.Location = new System.Drawing.Point(213, 61);
            lblZ0.MessageType = EnumMessageType.SimpleMessage;
            lblZ0.Name = "lblZ0";
            lblZ0.Size = new System.Drawing.Size(22, 16);
            lblZ0.TabIndex = 62;
            lblZ0.Text = "z0_";
            // 
            // lblZp
            // 
            lblZp.Appearance.ForeColor = System.Drawing.Color.Black;
            lblZp.Appearance.Options.UseForeColor = true;
            lblZp.DataTypeName = EnumDataType.String;
            lblZp.IsLocalized = true;
            lblZp.IsPerSystemUnitData = false;
            lblZp.Location = new System.Drawing.Point(213, 101);
            lblZp.MessageType = EnumMessageType.SimpleMessage;
            lblZp.Name = "lblZp";
            lblZp.Size = new System.Drawing.Size(22, 16);
            lblZp.TabIndex = 59;
            lblZp.Text = "zp_";
            // 
            // lblZc
            // 
            lblZc.Appearance.ForeColor = System.Drawing.Color.Black;
            lblZc.Appearance.Options.UseForeColor = true;
            lblZc.DataTypeName = EnumDataType.String;
            lblZc.IsLocalized = true;
            lblZc.IsPerSystemUnitData = false;
            lblZc.Location = new System.Drawing.Point(213, 81);
            lblZc.MessageType = EnumMessageType.SimpleMessage;
            lblZc.Name = "lblZc";
            lblZc.Size = new System.Drawing.Size(22, 16);
            lblZc.TabIndex = 58;
            lblZc.Text = "zc_";
            // 
            // pbxResultatCmdCtd
            // 
            pbxResultatCmdCtd.EditValue = Properties.Resources.ValidationKo;
            pbxResultatCmdCtd.Location = new System.Drawing.Point(212, 283);
            pbxResultatCmdCtd.Name = "pbxResultatCmdCtd";
            pbxResultatCmdCtd.Properties.AllowFocused = false;
            pbxResultatCmdCtd.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxResultatCmdCtd.Properties.Appearance.Options.UseBackColor = true;
            pbxResultatCmdCtd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxResultatCmdCtd.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxResultatCmdCtd.Size = new System.Drawing.Size(16, 16);
            pbxResultatCmdCtd.TabIndex = 57;
            // 
            // lblCmdCtd
            // 
            lblCmdCtd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCmdCtd.Appearance.Options.UseForeColor = true;
            lblCmdCtd.DataTypeName = EnumDataType.String;
            lblCmdCtd.IsLocalized = true;
            lblCmdCtd.IsPerSystemUnitData = false;
            lblCmdCtd.Location = new System.Drawing.Point(38, 285);
            lblCmdCtd.MessageType = EnumMessageType.SimpleMessage;
            lblCmdCtd.Name = "lblCmdCtd";
            lblCmdCtd.Size = new System.Drawing.Size(79, 16);
            lblCmdCtd.TabIndex = 56;
            lblCmdCtd.Text = "Bt,d < Bm,d_";
            // 
            // lblDefautButee
            // 
            lblDefautButee.Appearance.ForeColor = System.Drawing.Color.Black;
            lblDefautButee.Appearance.Options.UseForeColor = true;
            lblDefautButee.DataTypeName = EnumDataType.String;
            lblDefautButee.IsLocalized = true;
            lblDefautButee.IsPerSystemUnitData = false;
            lblDefautButee.Location = new System.Drawing.Point(21, 328);
            lblDefautButee.MessageType = EnumMessageType.SimpleMessage;
            lblDefautButee.Name = "lblDefautButee";
            lblDefautButee.Size = new System.Drawing.Size(293, 16);
            lblDefautButee.TabIndex = 55;
            lblDefautButee.Text = "Le defaut de la butee est justifie pour cette phase_";
            // 
            // lblCotePiedEcran
            // 
            lblCotePiedEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCotePiedEcran.Appearance.Options.UseForeColor = true;
            lblCotePiedEcran.DataTypeName = EnumDataType.String;
            lblCotePiedEcran.IsLocalized = true;
            lblCotePiedEcran.IsPerSystemUnitData = false;
            lblCotePiedEcran.Location = new System.Drawing.Point(38, 101);
            lblCotePiedEcran.MessageType = EnumMessageType.SimpleMessage;
            lblCotePiedEcran.Name = "lblCotePiedEcran";
            lblCotePiedEcran.Size = new System.Drawing.Size(140, 16);
            lblCotePiedEcran.TabIndex = 51;
            lblCotePiedEcran.Text = "Cote du pied de l'écran_";
            // 
            // lblPointMomentNul
            // 
            lblPointMomentNul.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPointMomentNul.Appearance.Options.UseForeColor = true;
            lblPointMomentNul.DataTypeName = EnumDataType.String;
            lblPointMomentNul.IsLocalized = true;
            lblPointMomentNul.IsPerSystemUnitData = false;
            lblPointMomentNul.Location = new System.Drawing.Point(38, 81);
            lblPointMomentNul.MessageType = EnumMessageType.SimpleMessage;
            lblPointMomentNul.Name = "lblPointMomentNul";
            lblPointMomentNul.Size = new System.Drawing.Size(128, 16);
            lblPointMomentNul.TabIndex = 50;
            lblPointMomentNul.Text = "Point de moment nul_";
            // 
            // lblPointPressionNulle
            // 
            lblPointPressionNulle.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPointPressionNulle.Appearance.Options.UseForeColor = true;
            lblPointPressionNulle.DataTypeName = EnumDataType.String;
            lblPointPressionNulle.IsLocalized = true;
            lblPointPressionNulle.IsPerSystemUnitData = false;
            lblPointPressionNulle.Location = new System.Drawing.Point(38, 61);
            lblPointPressionNulle.MessageType = EnumMessageType.SimpleMessage;
            lblPointPressionNulle.Name = "lblPointPressionNulle";
            lblPointPressionNulle.Size = new System.Drawing.Size(140, 16);
            lblPointPressionNulle.TabIndex = 49;
            lblPointPressionNulle.Text = "Point de pression nulle_";
            // 
            // lblVerificationHauteur
            // 
            lblVerificationHauteur.Appearance.ForeColor = System.Drawing.Color.Black;
            lblVerificationHauteur.Appearance.Options.UseForeColor = true;
            lblVerificationHauteur.DataTypeName = EnumDataType.String;
            lblVerificationHauteur.IsLocalized = true;
            lblVerificationHauteur.IsPerSystemUnitData = false;
            lblVerificationHauteur.Location = new System.Drawing.Point(25, 41);
            lblVerificationHauteur.MessageType = EnumMessageType.SimpleMessage;
            lblVerificationHauteur.Name = "lblVerificationHauteur";
            lblVerificationHauteur.Size = new System.Drawing.Size(200, 16);
            lblVerificationHauteur.TabIndex = 48;
            lblVerificationHauteur.Text = "Verification de la hauteur de fiche_";
            // 
            // lblCoteButeeMEL
            // 
            lblCoteButeeMEL.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCoteButeeMEL.Appearance.Options.UseForeColor = true;
            lblCoteButeeMEL.DataTypeName = EnumDataType.String;
            lblCoteButeeMEL.IsLocalized = true;
            lblCoteButeeMEL.IsPerSystemUnitData = false;
            lblCoteButeeMEL.Location = new System.Drawing.Point(25, 18);
            lblCoteButeeMEL.MessageType = EnumMessageType.SimpleMessage;
            lblCoteButeeMEL.Name = "lblCoteButeeMEL";
            lblCoteButeeMEL.Size = new System.Drawing.Size(288, 16);
            lblCoteButeeMEL.TabIndex = 47;
            lblCoteButeeMEL.Text = "La butee pour cette phase est considere à droite_";
            // 
            // defButeeMISSPanel
            // 
            defButeeMISSPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            defButeeMISSPanel.Controls.Add(lblResultat);
            defButeeMISSPanel.Controls.Add(pictureBox2);
            defButeeMISSPanel.Controls.Add(lblBmD);
            defButeeMISSPanel.Controls.Add(lblBmK);
            defButeeMISSPanel.Controls.Add(lblBtD);
            defButeeMISSPanel.Controls.Add(lblBtK);
            defButeeMISSPanel.Controls.Add(pbxResultat);
            defButeeMISSPanel.Controls.Add(lblDefautButeeJustifie);
            defButeeMISSPanel.Controls.Add(lblButeeMobilisableCalcul);
            defButeeMISSPanel.Controls.Add(lblButeeMobilisableCaracteristique);
            defButeeMISSPanel.Controls.Add(lblButeeMobilisable);
            defButeeMISSPanel.Controls.Add(lblButeeMobiliseeCalcul);
            defButeeMISSPanel.Controls.Add(lblButeeMobiliseeCaracteristique);
            defButeeMISSPanel.Controls.Add(lblButeeMobilisee);
            defButeeMISSPanel.Controls.Add(lblVerificationDefautButee);
            defButeeMISSPanel.Controls.Add(lblCoteButee);
            defButeeMISSPanel.Dock = DockStyle.Fill;
            defButeeMISSPanel.Location = new System.Drawing.Point(0, 0);
            defButeeMISSPanel.Name = "defButeeMISSPanel";
            defButeeMISSPanel.Size = new System.Drawing.Size(904, 365);
            defButeeMISSPanel.TabIndex = 47;
            // 
            // lblResultat
            // 
            lblResultat.Appearance.ForeColor = System.Drawing.Color.Black;
            lblResultat.Appearance.Options.UseForeColor = true;
            lblResultat.DataTypeName = EnumDataType.String;
            lblResultat.IsLocalized = true;
            lblResultat.IsPerSystemUnitData = false;
            lblResultat.Location = new System.Drawing.Point(414, 137);
            lblResultat.MessageType = EnumMessageType.SimpleMessage;
            lblResultat.Name = "lblResultat";
            lblResultat.Size = new System.Drawing.Size(79, 16);
            lblResultat.TabIndex = 56;
            lblResultat.Text = "Bt,d < Bm,d_";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.figure_miss_def_butee;
            pictureBox2.Location = new System.Drawing.Point(547, 6);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(296, 259);
            pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 91;
            pictureBox2.TabStop = false;
            // 
            // lblBmD
            // 
            lblBmD.Appearance.ForeColor = System.Drawing.Color.Black;
            lblBmD.Appearance.Options.UseForeColor = true;
            lblBmD.DataTypeName = EnumDataType.String;
            lblBmD.IsLocalized = true;
            lblBmD.IsPerSystemUnitData = false;
            lblBmD.Location = new System.Drawing.Point(202, 187);
            lblBmD.MessageType = EnumMessageType.SimpleMessage;
            lblBmD.Name = "lblBmD";
            lblBmD.Size = new System.Drawing.Size(39, 16);
            lblBmD.TabIndex = 61;
            lblBmD.Text = "Bm,d_";
            // 
            // lblBmK
            // 
            lblBmK.Appearance.ForeColor = System.Drawing.Color.Black;
            lblBmK.Appearance.Options.UseForeColor = true;
            lblBmK.DataTypeName = EnumDataType.String;
            lblBmK.IsLocalized = true;
            lblBmK.IsPerSystemUnitData = false;
            lblBmK.Location = new System.Drawing.Point(202, 167);
            lblBmK.MessageType = EnumMessageType.SimpleMessage;
            lblBmK.Name = "lblBmK";
            lblBmK.Size = new System.Drawing.Size(39, 16);
            lblBmK.TabIndex = 60;
            lblBmK.Text = "Bm,k_";
            // 
            // lblBtD
            // 
            lblBtD.Appearance.ForeColor = System.Drawing.Color.Black;
            lblBtD.Appearance.Options.UseForeColor = true;
            lblBtD.DataTypeName = EnumDataType.String;
            lblBtD.IsLocalized = true;
            lblBtD.IsPerSystemUnitData = false;
            lblBtD.Location = new System.Drawing.Point(202, 119);
            lblBtD.MessageType = EnumMessageType.SimpleMessage;
            lblBtD.Name = "lblBtD";
            lblBtD.Size = new System.Drawing.Size(32, 16);
            lblBtD.TabIndex = 59;
            lblBtD.Text = "Bt,d_";
            // 
            // lblBtK
            // 
            lblBtK.Appearance.ForeColor = System.Drawing.Color.Black;
            lblBtK.Appearance.Options.UseForeColor = true;
            lblBtK.DataTypeName = EnumDataType.String;
            lblBtK.IsLocalized = true;
            lblBtK.IsPerSystemUnitData = false;
            lblBtK.Location = new System.Drawing.Point(202, 99);
            lblBtK.MessageType = EnumMessageType.SimpleMessage;
            lblBtK.Name = "lblBtK";
            lblBtK.Size = new System.Drawing.Size(32, 16);
            lblBtK.TabIndex = 58;
            lblBtK.Text = "Bt,k_";
            // 
            // pbxResultat
            // 
            pbxResultat.EditValue = Properties.Resources.ValidationOk;
            pbxResultat.Location = new System.Drawing.Point(506, 138);
            pbxResultat.Name = "pbxResultat";
            pbxResultat.Properties.AllowFocused = false;
            pbxResultat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxResultat.Properties.Appearance.Options.UseBackColor = true;
            pbxResultat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxResultat.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxResultat.Size = new System.Drawing.Size(16, 16);
            pbxResultat.TabIndex = 57;
            // 
            // lblDefautButeeJustifie
            // 
            lblDefautButeeJustifie.Appearance.ForeColor = System.Drawing.Color.Black;
            lblDefautButeeJustifie.Appearance.Options.UseForeColor = true;
            lblDefautButeeJustifie.DataTypeName = EnumDataType.String;
            lblDefautButeeJustifie.IsLocalized = true;
            lblDefautButeeJustifie.IsPerSystemUnitData = false;
            lblDefautButeeJustifie.Location = new System.Drawing.Point(25, 243);
            lblDefautButeeJustifie.MessageType = EnumMessageType.SimpleMessage;
            lblDefautButeeJustifie.Name = "lblDefautButeeJustifie";
            lblDefautButeeJustifie.Size = new System.Drawing.Size(293, 16);
            lblDefautButeeJustifie.TabIndex = 55;
            lblDefautButeeJustifie.Text = "Le defaut de la butee est justifie pour cette phase_";
            // 
            // lblButeeMobilisableCalcul
            // 
            lblButeeMobilisableCalcul.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeMobilisableCalcul.Appearance.Options.UseForeColor = true;
            lblButeeMobilisableCalcul.DataTypeName = EnumDataType.String;
            lblButeeMobilisableCalcul.IsLocalized = true;
            lblButeeMobilisableCalcul.IsPerSystemUnitData = false;
            lblButeeMobilisableCalcul.Location = new System.Drawing.Point(58, 187);
            lblButeeMobilisableCalcul.MessageType = EnumMessageType.SimpleMessage;
            lblButeeMobilisableCalcul.Name = "lblButeeMobilisableCalcul";
            lblButeeMobilisableCalcul.Size = new System.Drawing.Size(101, 16);
            lblButeeMobilisableCalcul.TabIndex = 54;
            lblButeeMobilisableCalcul.Text = "Valeur de calcul_";
            // 
            // lblButeeMobilisableCaracteristique
            // 
            lblButeeMobilisableCaracteristique.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeMobilisableCaracteristique.Appearance.Options.UseForeColor = true;
            lblButeeMobilisableCaracteristique.DataTypeName = EnumDataType.String;
            lblButeeMobilisableCaracteristique.IsLocalized = true;
            lblButeeMobilisableCaracteristique.IsPerSystemUnitData = false;
            lblButeeMobilisableCaracteristique.Location = new System.Drawing.Point(58, 167);
            lblButeeMobilisableCaracteristique.MessageType = EnumMessageType.SimpleMessage;
            lblButeeMobilisableCaracteristique.Name = "lblButeeMobilisableCaracteristique";
            lblButeeMobilisableCaracteristique.Size = new System.Drawing.Size(134, 16);
            lblButeeMobilisableCaracteristique.TabIndex = 53;
            lblButeeMobilisableCaracteristique.Text = "Valeur caracteristique_";
            // 
            // lblButeeMobilisable
            // 
            lblButeeMobilisable.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeMobilisable.Appearance.Options.UseForeColor = true;
            lblButeeMobilisable.DataTypeName = EnumDataType.String;
            lblButeeMobilisable.IsLocalized = true;
            lblButeeMobilisable.IsPerSystemUnitData = false;
            lblButeeMobilisable.Location = new System.Drawing.Point(38, 147);
            lblButeeMobilisable.MessageType = EnumMessageType.SimpleMessage;
            lblButeeMobilisable.Name = "lblButeeMobilisable";
            lblButeeMobilisable.Size = new System.Drawing.Size(111, 16);
            lblButeeMobilisable.TabIndex = 52;
            lblButeeMobilisable.Text = "Butee mobilisable_";
            // 
            // lblButeeMobiliseeCalcul
            // 
            lblButeeMobiliseeCalcul.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeMobiliseeCalcul.Appearance.Options.UseForeColor = true;
            lblButeeMobiliseeCalcul.DataTypeName = EnumDataType.String;
            lblButeeMobiliseeCalcul.IsLocalized = true;
            lblButeeMobiliseeCalcul.IsPerSystemUnitData = false;
            lblButeeMobiliseeCalcul.Location = new System.Drawing.Point(58, 119);
            lblButeeMobiliseeCalcul.MessageType = EnumMessageType.SimpleMessage;
            lblButeeMobiliseeCalcul.Name = "lblButeeMobiliseeCalcul";
            lblButeeMobiliseeCalcul.Size = new System.Drawing.Size(101, 16);
            lblButeeMobiliseeCalcul.TabIndex = 51;
            lblButeeMobiliseeCalcul.Text = "Valeur de calcul_";
            // 
            // lblButeeMobiliseeCaracteristique
            // 
            lblButeeMobiliseeCaracteristique.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeMobiliseeCaracteristique.Appearance.Options.UseForeColor = true;
            lblButeeMobiliseeCaracteristique.DataTypeName = EnumDataType.String;
            lblButeeMobiliseeCaracteristique.IsLocalized = true;
            lblButeeMobiliseeCaracteristique.IsPerSystemUnitData = false;
            lblButeeMobiliseeCaracteristique.Location = new System.Drawing.Point(58, 99);
            lblButeeMobiliseeCaracteristique.MessageType = EnumMessageType.SimpleMessage;
            lblButeeMobiliseeCaracteristique.Name = "lblButeeMobiliseeCaracteristique";
            lblButeeMobiliseeCaracteristique.Size = new System.Drawing.Size(134, 16);
            lblButeeMobiliseeCaracteristique.TabIndex = 50;
            lblButeeMobiliseeCaracteristique.Text = "Valeur caracteristique_";
            // 
            // lblButeeMobilisee
            // 
            lblButeeMobilisee.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeMobilisee.Appearance.Options.UseForeColor = true;
            lblButeeMobilisee.DataTypeName = EnumDataType.String;
            lblButeeMobilisee.IsLocalized = true;
            lblButeeMobilisee.IsPerSystemUnitData = false;
            lblButeeMobilisee.Location = new System.Drawing.Point(38, 79);
            lblButeeMobilisee.MessageType = EnumMessageType.SimpleMessage;
            lblButeeMobilisee.Name = "lblButeeMobilisee";
            lblButeeMobilisee.Size = new System.Drawing.Size(101, 16);
            lblButeeMobilisee.TabIndex = 49;
            lblButeeMobilisee.Text = "Butee mobilisee_";
            // 
            // lblVerificationDefautButee
            // 
            lblVerificationDefautButee.Appearance.ForeColor = System.Drawing.Color.Black;
            lblVerificationDefautButee.Appearance.Options.UseForeColor = true;
            lblVerificationDefautButee.DataTypeName = EnumDataType.String;
            lblVerificationDefautButee.IsLocalized = true;
            lblVerificationDefautButee.IsPerSystemUnitData = false;
            lblVerificationDefautButee.Location = new System.Drawing.Point(25, 49);
            lblVerificationDefautButee.MessageType = EnumMessageType.SimpleMessage;
            lblVerificationDefautButee.Name = "lblVerificationDefautButee";
            lblVerificationDefautButee.Size = new System.Drawing.Size(183, 16);
            lblVerificationDefautButee.TabIndex = 48;
            lblVerificationDefautButee.Text = "Verification du defaut de butee_";
            // 
            // lblCoteButee
            // 
            lblCoteButee.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCoteButee.Appearance.Options.UseForeColor = true;
            lblCoteButee.DataTypeName = EnumDataType.String;
            lblCoteButee.IsLocalized = true;
            lblCoteButee.IsPerSystemUnitData = false;
            lblCoteButee.Location = new System.Drawing.Point(25, 18);
            lblCoteButee.MessageType = EnumMessageType.SimpleMessage;
            lblCoteButee.Name = "lblCoteButee";
            lblCoteButee.Size = new System.Drawing.Size(288, 16);
            lblCoteButee.TabIndex = 47;
            lblCoteButee.Text = "La butee pour cette phase est considere à droite_";
            // 
            // panelVerifVert
            // 
            panelVerifVert.Appearance.BackColor = System.Drawing.Color.Transparent;
            panelVerifVert.Appearance.Options.UseBackColor = true;
            panelVerifVert.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelVerifVert.Controls.Add(verifVertDetailPanel);
            panelVerifVert.Location = new System.Drawing.Point(0, 40);
            panelVerifVert.Name = "panelVerifVert";
            panelVerifVert.Size = new System.Drawing.Size(904, 365);
            panelVerifVert.TabIndex = 21;
            // 
            // verifVertDetailPanel
            // 
            verifVertDetailPanel.Anchor = AnchorStyles.Bottom;
            verifVertDetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            verifVertDetailPanel.Controls.Add(tableLayoutPanel1);
            verifVertDetailPanel.Controls.Add(pictureBox1);
            verifVertDetailPanel.Controls.Add(pbxChargeVerticale);
            verifVertDetailPanel.Controls.Add(lblChargesVerticale);
            verifVertDetailPanel.Location = new System.Drawing.Point(3, 3);
            verifVertDetailPanel.Name = "verifVertDetailPanel";
            verifVertDetailPanel.Size = new System.Drawing.Size(901, 341);
            verifVertDetailPanel.TabIndex = 41;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(lblPvd, 2, 0);
            tableLayoutPanel1.Controls.Add(lblResultanteVerticalePv, 0, 0);
            tableLayoutPanel1.Controls.Add(lblFacteurCorrecteurInclinaison, 0, 5);
            tableLayoutPanel1.Controls.Add(lblXcb, 1, 5);
            tableLayoutPanel1.Controls.Add(lblResultanteVerticaleTv, 0, 1);
            tableLayoutPanel1.Controls.Add(lblTvd, 2, 1);
            tableLayoutPanel1.Controls.Add(lblResultanteVerticaleFv, 0, 2);
            tableLayoutPanel1.Controls.Add(lblFvd, 2, 2);
            tableLayoutPanel1.Controls.Add(lblRvd, 1, 4);
            tableLayoutPanel1.Controls.Add(lblPoids, 0, 3);
            tableLayoutPanel1.Controls.Add(lblResultanteELU, 0, 4);
            tableLayoutPanel1.Controls.Add(lblPd, 1, 3);
            tableLayoutPanel1.Location = new System.Drawing.Point(6, 8);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(562, 148);
            tableLayoutPanel1.TabIndex = 42;
            // 
            // lblPvd
            // 
            lblPvd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPvd.Appearance.Options.UseForeColor = true;
            lblPvd.DataTypeName = EnumDataType.String;
            lblPvd.IsLocalized = true;
            lblPvd.IsPerSystemUnitData = false;
            lblPvd.Location = new System.Drawing.Point(523, 3);
            lblPvd.MessageType = EnumMessageType.SimpleMessage;
            lblPvd.Name = "lblPvd";
            lblPvd.Size = new System.Drawing.Size(33, 16);
            lblPvd.TabIndex = 29;
            lblPvd.Text = "Pv,d_";
            // 
            // lblResultanteVerticalePv
            // 
            lblResultanteVerticalePv.Appearance.ForeColor = System.Drawing.Color.Black;
            lblResultanteVerticalePv.Appearance.Options.UseForeColor = true;
            lblResultanteVerticalePv.AutoSizeMode = LabelAutoSizeMode.Vertical;
            tableLayoutPanel1.SetColumnSpan(lblResultanteVerticalePv, 2);
            lblResultanteVerticalePv.DataTypeName = EnumDataType.String;
            lblResultanteVerticalePv.IsLocalized = true;
            lblResultanteVerticalePv.IsPerSystemUnitData = false;
            lblResultanteVerticalePv.Location = new System.Drawing.Point(3, 3);
            lblResultanteVerticalePv.MessageType = EnumMessageType.SimpleMessage;
            lblResultanteVerticalePv.Name = "lblResultanteVerticalePv";
            lblResultanteVerticalePv.Size = new System.Drawing.Size(514, 16);
            lblResultanteVerticalePv.TabIndex = 23;
            lblResultanteVerticalePv.Text = "Resultante verticale Pv des pressions des terres sur la hauteur de l'ecran_";
            // 
            // lblFacteurCorrecteurInclinaison
            // 
            lblFacteurCorrecteurInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFacteurCorrecteurInclinaison.Appearance.Options.UseForeColor = true;
            lblFacteurCorrecteurInclinaison.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblFacteurCorrecteurInclinaison.DataTypeName = EnumDataType.String;
            lblFacteurCorrecteurInclinaison.IsLocalized = true;
            lblFacteurCorrecteurInclinaison.IsPerSystemUnitData = false;
            lblFacteurCorrecteurInclinaison.Location = new System.Drawing.Point(3, 129);
            lblFacteurCorrecteurInclinaison.MessageType = EnumMessageType.SimpleMessage;
            lblFacteurCorrecteurInclinaison.Name = "lblFacteurCorrecteurInclinaison";
            lblFacteurCorrecteurInclinaison.Size = new System.Drawing.Size(294, 16);
            lblFacteurCorrecteurInclinaison.TabIndex = 39;
            lblFacteurCorrecteurInclinaison.Text = "Resultante ELU des efforts verticaux_";
            // 
            // lblXcb
            // 
            lblXcb.Appearance.ForeColor = System.Drawing.Color.Black;
            lblXcb.Appearance.Options.UseForeColor = true;
            tableLayoutPanel1.SetColumnSpan(lblXcb, 2);
            lblXcb.DataTypeName = EnumDataType.String;
            lblXcb.IsLocalized = true;
            lblXcb.IsPerSystemUnitData = false;
            lblXcb.Location = new System.Drawing.Point(303, 129);
            lblXcb.MessageType = EnumMessageType.SimpleMessage;
            lblXcb.Name = "lblXcb";
            lblXcb.Size = new System.Drawing.Size(29, 16);
            lblXcb.TabIndex = 40;
            lblXcb.Text = "Xcb_";
            // 
            // lblResultanteVerticaleTv
            // 
            lblResultanteVerticaleTv.Appearance.ForeColor = System.Drawing.Color.Black;
            lblResultanteVerticaleTv.Appearance.Options.UseForeColor = true;
            lblResultanteVerticaleTv.AutoSizeMode = LabelAutoSizeMode.Vertical;
            tableLayoutPanel1.SetColumnSpan(lblResultanteVerticaleTv, 2);
            lblResultanteVerticaleTv.DataTypeName = EnumDataType.String;
            lblResultanteVerticaleTv.IsLocalized = true;
            lblResultanteVerticaleTv.IsPerSystemUnitData = false;
            lblResultanteVerticaleTv.Location = new System.Drawing.Point(3, 25);
            lblResultanteVerticaleTv.MessageType = EnumMessageType.SimpleMessage;
            lblResultanteVerticaleTv.Name = "lblResultanteVerticaleTv";
            lblResultanteVerticaleTv.Size = new System.Drawing.Size(514, 32);
            lblResultanteVerticaleTv.TabIndex = 24;
            lblResultanteVerticaleTv.Text = "Resultante verticale Tv des efforts dus aux tirants connectes AssistantKeriselAbsi l'ecran_";
            // 
            // lblTvd
            // 
            lblTvd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblTvd.Appearance.Options.UseForeColor = true;
            lblTvd.DataTypeName = EnumDataType.String;
            lblTvd.IsLocalized = true;
            lblTvd.IsPerSystemUnitData = false;
            lblTvd.Location = new System.Drawing.Point(523, 25);
            lblTvd.MessageType = EnumMessageType.SimpleMessage;
            lblTvd.Name = "lblTvd";
            lblTvd.Size = new System.Drawing.Size(31, 16);
            lblTvd.TabIndex = 30;
            lblTvd.Text = "Tv,d_";
            // 
            // lblResultanteVerticaleFv
            // 
            lblResultanteVerticaleFv.Appearance.ForeColor = System.Drawing.Color.Black;
            lblResultanteVerticaleFv.Appearance.Options.UseForeColor = true;
            lblResultanteVerticaleFv.AutoSizeMode = LabelAutoSizeMode.Vertical;
            tableLayoutPanel1.SetColumnSpan(lblResultanteVerticaleFv, 2);
            lblResultanteVerticaleFv.DataTypeName = EnumDataType.String;
            lblResultanteVerticaleFv.IsLocalized = true;
            lblResultanteVerticaleFv.IsPerSystemUnitData = false;
            lblResultanteVerticaleFv.Location = new System.Drawing.Point(3, 63);
            lblResultanteVerticaleFv.MessageType = EnumMessageType.SimpleMessage;
            lblResultanteVerticaleFv.Name = "lblResultanteVerticaleFv";
            lblResultanteVerticaleFv.Size = new System.Drawing.Size(514, 16);
            lblResultanteVerticaleFv.TabIndex = 25;
            lblResultanteVerticaleFv.Text = "Resultante verticale Fv des surcharges \"lineiques\" appliquees sur la hauteur de l'ecran_";
            // 
            // lblFvd
            // 
            lblFvd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblFvd.Appearance.Options.UseForeColor = true;
            lblFvd.DataTypeName = EnumDataType.String;
            lblFvd.IsLocalized = true;
            lblFvd.IsPerSystemUnitData = false;
            lblFvd.Location = new System.Drawing.Point(523, 63);
            lblFvd.MessageType = EnumMessageType.SimpleMessage;
            lblFvd.Name = "lblFvd";
            lblFvd.Size = new System.Drawing.Size(36, 16);
            lblFvd.TabIndex = 22;
            lblFvd.Text = "Fv, d_";
            // 
            // lblRvd
            // 
            lblRvd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblRvd.Appearance.Options.UseForeColor = true;
            tableLayoutPanel1.SetColumnSpan(lblRvd, 2);
            lblRvd.DataTypeName = EnumDataType.String;
            lblRvd.IsLocalized = true;
            lblRvd.IsPerSystemUnitData = false;
            lblRvd.Location = new System.Drawing.Point(303, 107);
            lblRvd.MessageType = EnumMessageType.SimpleMessage;
            lblRvd.Name = "lblRvd";
            lblRvd.Size = new System.Drawing.Size(33, 16);
            lblRvd.TabIndex = 32;
            lblRvd.Text = "Rv,d_";
            // 
            // lblPoids
            // 
            lblPoids.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPoids.Appearance.Options.UseForeColor = true;
            lblPoids.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblPoids.DataTypeName = EnumDataType.String;
            lblPoids.IsLocalized = true;
            lblPoids.IsPerSystemUnitData = false;
            lblPoids.Location = new System.Drawing.Point(3, 85);
            lblPoids.MessageType = EnumMessageType.SimpleMessage;
            lblPoids.Name = "lblPoids";
            lblPoids.Size = new System.Drawing.Size(294, 16);
            lblPoids.TabIndex = 26;
            lblPoids.Text = "Poids propre P de l'ecran_";
            // 
            // lblResultanteELU
            // 
            lblResultanteELU.Appearance.ForeColor = System.Drawing.Color.Black;
            lblResultanteELU.Appearance.Options.UseForeColor = true;
            lblResultanteELU.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblResultanteELU.DataTypeName = EnumDataType.String;
            lblResultanteELU.IsLocalized = true;
            lblResultanteELU.IsPerSystemUnitData = false;
            lblResultanteELU.Location = new System.Drawing.Point(3, 107);
            lblResultanteELU.MessageType = EnumMessageType.SimpleMessage;
            lblResultanteELU.Name = "lblResultanteELU";
            lblResultanteELU.Size = new System.Drawing.Size(294, 16);
            lblResultanteELU.TabIndex = 27;
            lblResultanteELU.Text = "Resultante ELU des efforts verticaux_";
            // 
            // lblPd
            // 
            lblPd.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPd.Appearance.Options.UseForeColor = true;
            tableLayoutPanel1.SetColumnSpan(lblPd, 2);
            lblPd.DataTypeName = EnumDataType.String;
            lblPd.IsLocalized = true;
            lblPd.IsPerSystemUnitData = false;
            lblPd.Location = new System.Drawing.Point(303, 85);
            lblPd.MessageType = EnumMessageType.SimpleMessage;
            lblPd.Name = "lblPd";
            lblPd.Size = new System.Drawing.Size(28, 16);
            lblPd.TabIndex = 31;
            lblPd.Text = "P,d_";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.Figure_Equilibre_Vertical;
            pictureBox1.Location = new System.Drawing.Point(656, 58);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(253, 230);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 41;
            pictureBox1.TabStop = false;
            // 
            // pbxChargeVerticale
            // 
            pbxChargeVerticale.Location = new System.Drawing.Point(21, 198);
            pbxChargeVerticale.Name = "pbxChargeVerticale";
            pbxChargeVerticale.Properties.AllowFocused = false;
            pbxChargeVerticale.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxChargeVerticale.Properties.Appearance.Options.UseBackColor = true;
            pbxChargeVerticale.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxChargeVerticale.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxChargeVerticale.Size = new System.Drawing.Size(16, 16);
            pbxChargeVerticale.TabIndex = 38;
            // 
            // lblChargesVerticale
            // 
            lblChargesVerticale.Appearance.ForeColor = System.Drawing.Color.Black;
            lblChargesVerticale.Appearance.Options.UseForeColor = true;
            lblChargesVerticale.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblChargesVerticale.DataTypeName = EnumDataType.String;
            lblChargesVerticale.IsLocalized = true;
            lblChargesVerticale.IsPerSystemUnitData = false;
            lblChargesVerticale.Location = new System.Drawing.Point(51, 200);
            lblChargesVerticale.MessageType = EnumMessageType.SimpleMessage;
            lblChargesVerticale.Name = "lblChargesVerticale";
            lblChargesVerticale.Size = new System.Drawing.Size(517, 48);
            lblChargesVerticale.TabIndex = 28;
            lblChargesVerticale.Text = resources.GetString("lblChargesVerticale.Text");
            // 
            // boutonPanel
            // 
            boutonPanel.Appearance.BackColor = System.Drawing.Color.White;
            boutonPanel.Appearance.Options.UseBackColor = true;
            boutonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            boutonPanel.Controls.Add(gbxCombinaisons);
            boutonPanel.Controls.Add(gbxEcran);
            boutonPanel.Controls.Add(gbxVerifications);
            boutonPanel.Dock = DockStyle.Top;
            boutonPanel.Location = new System.Drawing.Point(0, 0);
            boutonPanel.Name = "boutonPanel";
            boutonPanel.Size = new System.Drawing.Size(908, 37);
            boutonPanel.TabIndex = 0;
            // 
            // gbxCombinaisons
            // 
            gbxCombinaisons.Controls.Add(cmbCombinaison);
            gbxCombinaisons.Controls.Add(ctlChoixResultatsCombinaison);
            gbxCombinaisons.IsLocalized = true;
            gbxCombinaisons.Location = new System.Drawing.Point(522, 3);
            gbxCombinaisons.Name = "gbxCombinaisons";
            gbxCombinaisons.ShowCaption = false;
            gbxCombinaisons.Size = new System.Drawing.Size(304, 33);
            gbxCombinaisons.TabIndex = 41;
            gbxCombinaisons.Text = "groupControl2";
            // 
            // cmbCombinaison
            // 
            cmbCombinaison.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbCombinaison.IsControlLoading = false;
            cmbCombinaison.IsLocalized = true;
            cmbCombinaison.IsNotifyValueChangedControl = true;
            cmbCombinaison.Location = new System.Drawing.Point(124, 5);
            cmbCombinaison.Name = "cmbCombinaison";
            cmbCombinaison.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            cmbCombinaison.SelectedItemValue = null;
            cmbCombinaison.Size = new System.Drawing.Size(169, 22);
            cmbCombinaison.TabIndex = 5;
            cmbCombinaison.SelectedIndexChanged += cmbCombinaison_SelectedIndexChanged;
            // 
            // ctlChoixResultatsCombinaison
            // 
            ctlChoixResultatsCombinaison.IsControlLoading = false;
            ctlChoixResultatsCombinaison.IsNotifyValueChangedControl = true;
            ctlChoixResultatsCombinaison.Location = new System.Drawing.Point(5, -4);
            ctlChoixResultatsCombinaison.Name = "ctlChoixResultatsCombinaison";
            ctlChoixResultatsCombinaison.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlChoixResultatsCombinaison.Properties.Appearance.Options.UseBackColor = true;
            ctlChoixResultatsCombinaison.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlChoixResultatsCombinaison.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phase_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Combinaisons_") });
            ctlChoixResultatsCombinaison.SelectedItem = null;
            ctlChoixResultatsCombinaison.Size = new System.Drawing.Size(133, 42);
            ctlChoixResultatsCombinaison.TabIndex = 4;
            ctlChoixResultatsCombinaison.SelectedIndexChanged += ctlChoixResultatsCombinaison_SelectedIndexChanged;
            // 
            // gbxEcran
            // 
            gbxEcran.Controls.Add(ctlEcran);
            gbxEcran.IsLocalized = true;
            gbxEcran.Location = new System.Drawing.Point(3, 2);
            gbxEcran.Name = "gbxEcran";
            gbxEcran.ShowCaption = false;
            gbxEcran.Size = new System.Drawing.Size(238, 33);
            gbxEcran.TabIndex = 5;
            gbxEcran.Text = "groupControl2";
            // 
            // ctlEcran
            // 
            ctlEcran.Dock = DockStyle.Fill;
            ctlEcran.IsControlLoading = false;
            ctlEcran.IsNotifyValueChangedControl = true;
            ctlEcran.Location = new System.Drawing.Point(2, 2);
            ctlEcran.Name = "ctlEcran";
            ctlEcran.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlEcran.Properties.Appearance.Options.UseBackColor = true;
            ctlEcran.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlEcran.Properties.Columns = 2;
            ctlEcran.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 1_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 2_") });
            ctlEcran.SelectedItem = null;
            ctlEcran.Size = new System.Drawing.Size(234, 29);
            ctlEcran.TabIndex = 3;
            ctlEcran.ValueUpdated += ctlEcran_ValueUpdated;
            // 
            // gbxVerifications
            // 
            gbxVerifications.Controls.Add(btnMiverix);
            gbxVerifications.Controls.Add(btnDefButee);
            gbxVerifications.Controls.Add(btnVerifVert);
            gbxVerifications.IsLocalized = true;
            gbxVerifications.Location = new System.Drawing.Point(246, 2);
            gbxVerifications.Name = "gbxVerifications";
            gbxVerifications.ShowCaption = false;
            gbxVerifications.Size = new System.Drawing.Size(270, 33);
            gbxVerifications.TabIndex = 4;
            gbxVerifications.Text = "groupControl1";
            // 
            // btnMiverix
            // 
            btnMiverix.IsLocalized = true;
            btnMiverix.Location = new System.Drawing.Point(177, 5);
            btnMiverix.Name = "btnMiverix";
            btnMiverix.Size = new System.Drawing.Size(75, 23);
            btnMiverix.TabIndex = 2;
            btnMiverix.Text = "Miverix_";
            btnMiverix.Enter += btnMiverix_Enter;
            // 
            // btnDefButee
            // 
            btnDefButee.IsLocalized = true;
            btnDefButee.Location = new System.Drawing.Point(15, 5);
            btnDefButee.Name = "btnDefButee";
            btnDefButee.Size = new System.Drawing.Size(75, 23);
            btnDefButee.TabIndex = 0;
            btnDefButee.Text = "Def. Butee_";
            btnDefButee.Enter += btnDefButee_Enter;
            // 
            // btnVerifVert
            // 
            btnVerifVert.IsLocalized = true;
            btnVerifVert.Location = new System.Drawing.Point(96, 5);
            btnVerifVert.Name = "btnVerifVert";
            btnVerifVert.Size = new System.Drawing.Size(75, 23);
            btnVerifVert.TabIndex = 1;
            btnVerifVert.Text = "Verif. Vert_";
            btnVerifVert.Enter += btnVerifVert_Enter;
            // 
            // panelMiverix
            // 
            panelMiverix.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelMiverix.Controls.Add(miverixResumePanel);
            panelMiverix.Controls.Add(miverixDetailPanel);
            panelMiverix.Location = new System.Drawing.Point(0, 40);
            panelMiverix.Name = "panelMiverix";
            panelMiverix.Size = new System.Drawing.Size(904, 365);
            panelMiverix.TabIndex = 0;
            // 
            // miverixResumePanel
            // 
            miverixResumePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            miverixResumePanel.Appearance.Options.UseBackColor = true;
            miverixResumePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            miverixResumePanel.Controls.Add(miverixResumeDetailPanel);
            miverixResumePanel.Controls.Add(pbxMiverix);
            miverixResumePanel.Controls.Add(ctlMiverixList2Control);
            miverixResumePanel.Controls.Add(ctlMiverixListControl);
            miverixResumePanel.Dock = DockStyle.Fill;
            miverixResumePanel.Location = new System.Drawing.Point(0, 0);
            miverixResumePanel.Name = "miverixResumePanel";
            miverixResumePanel.Size = new System.Drawing.Size(904, 365);
            miverixResumePanel.TabIndex = 22;
            // 
            // miverixResumeDetailPanel
            // 
            miverixResumeDetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            miverixResumeDetailPanel.Controls.Add(lblCoteMassif);
            miverixResumeDetailPanel.Controls.Add(lblStabilite);
            miverixResumeDetailPanel.Controls.Add(pbxStabilite);
            miverixResumeDetailPanel.Location = new System.Drawing.Point(315, 223);
            miverixResumeDetailPanel.Name = "miverixResumeDetailPanel";
            miverixResumeDetailPanel.Size = new System.Drawing.Size(483, 137);
            miverixResumeDetailPanel.TabIndex = 44;
            // 
            // lblCoteMassif
            // 
            lblCoteMassif.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCoteMassif.Appearance.Options.UseForeColor = true;
            lblCoteMassif.DataTypeName = EnumDataType.String;
            lblCoteMassif.IsLocalized = true;
            lblCoteMassif.IsPerSystemUnitData = false;
            lblCoteMassif.Location = new System.Drawing.Point(3, 5);
            lblCoteMassif.MessageType = EnumMessageType.SimpleMessage;
            lblCoteMassif.Name = "lblCoteMassif";
            lblCoteMassif.Size = new System.Drawing.Size(304, 16);
            lblCoteMassif.TabIndex = 50;
            lblCoteMassif.Text = "Le massif étudié est celui situé à gauche de l'écran_";
            // 
            // lblStabilite
            // 
            lblStabilite.Appearance.ForeColor = System.Drawing.Color.Black;
            lblStabilite.Appearance.Options.UseForeColor = true;
            lblStabilite.DataTypeName = EnumDataType.String;
            lblStabilite.IsLocalized = true;
            lblStabilite.IsPerSystemUnitData = false;
            lblStabilite.Location = new System.Drawing.Point(46, 35);
            lblStabilite.MessageType = EnumMessageType.SimpleMessage;
            lblStabilite.Name = "lblStabilite";
            lblStabilite.Size = new System.Drawing.Size(365, 16);
            lblStabilite.TabIndex = 47;
            lblStabilite.Text = "La stabilité du massif d'ancrage est justifiée pour cette phase._";
            // 
            // pbxStabilite
            // 
            pbxStabilite.Location = new System.Drawing.Point(17, 33);
            pbxStabilite.Name = "pbxStabilite";
            pbxStabilite.Properties.AllowFocused = false;
            pbxStabilite.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxStabilite.Properties.Appearance.Options.UseBackColor = true;
            pbxStabilite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxStabilite.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxStabilite.Size = new System.Drawing.Size(16, 16);
            pbxStabilite.TabIndex = 48;
            // 
            // pbxMiverix
            // 
            pbxMiverix.Anchor = AnchorStyles.Left;
            pbxMiverix.EditValue = Properties.Resources.Figure_Miverix_Droite_Ecran_Principal_Gauche;
            pbxMiverix.Location = new System.Drawing.Point(12, 108);
            pbxMiverix.Name = "pbxMiverix";
            pbxMiverix.Properties.AllowFocused = false;
            pbxMiverix.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pbxMiverix.Properties.Appearance.Options.UseBackColor = true;
            pbxMiverix.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pbxMiverix.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxMiverix.Size = new System.Drawing.Size(300, 250);
            pbxMiverix.TabIndex = 43;
            // 
            // ctlMiverixList2Control
            // 
            ctlMiverixList2Control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ctlMiverixList2Control.IsLocalized = true;
            ctlMiverixList2Control.IsPopupMenuActivated = true;
            ctlMiverixList2Control.Location = new System.Drawing.Point(315, 113);
            ctlMiverixList2Control.MainView = ctlMiverixList2;
            ctlMiverixList2Control.Name = "ctlMiverixList2Control";
            ctlMiverixList2Control.Size = new System.Drawing.Size(581, 104);
            ctlMiverixList2Control.TabIndex = 41;
            ctlMiverixList2Control.ViewCollection.AddRange(new BaseView[] { ctlMiverixList2 });
            // 
            // ctlMiverixList2
            // 
            ctlMiverixList2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlMiverixList2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlMiverixList2.Appearance.Row.Options.UseTextOptions = true;
            ctlMiverixList2.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlMiverixList2.Columns.AddRange(new GridColumn[] { ctlColSituation2, ctlColTdsbK2, ctlColTrefK, ctlColTdsbD, ctlColTrefD, ctlCol });
            ctlMiverixList2.GridControl = ctlMiverixList2Control;
            ctlMiverixList2.Name = "ctlMiverixList2";
            ctlMiverixList2.OptionsSelection.MultiSelect = true;
            ctlMiverixList2.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            ctlMiverixList2.OptionsView.ShowGroupPanel = false;
            ctlMiverixList2.OptionsView.ShowIndicator = false;
            ctlMiverixList2.CustomUnboundColumnData += ctlMiverixList2_CustomUnboundColumnData;
            // 
            // ctlColSituation2
            // 
            ctlColSituation2.Caption = "Situation_";
            ctlColSituation2.FieldName = "Situation";
            ctlColSituation2.Name = "ctlColSituation2";
            ctlColSituation2.Visible = true;
            ctlColSituation2.VisibleIndex = 0;
            // 
            // ctlColTdsbK2
            // 
            ctlColTdsbK2.Caption = "T dsb,k_";
            ctlColTdsbK2.FieldName = "ValeurEffortAncrageDestabilisant";
            ctlColTdsbK2.Name = "ctlColTdsbK2";
            ctlColTdsbK2.Visible = true;
            ctlColTdsbK2.VisibleIndex = 1;
            // 
            // ctlColTrefK
            // 
            ctlColTrefK.Caption = "T ref,k_";
            ctlColTrefK.FieldName = "ValeurEffortAncrageReference";
            ctlColTrefK.Name = "ctlColTrefK";
            ctlColTrefK.Visible = true;
            ctlColTrefK.VisibleIndex = 2;
            // 
            // ctlColTdsbD
            // 
            ctlColTdsbD.Caption = "T dsb,d_";
            ctlColTdsbD.FieldName = "ValeurCalculEffortAncrageDestabilisant";
            ctlColTdsbD.Name = "ctlColTdsbD";
            ctlColTdsbD.Visible = true;
            ctlColTdsbD.VisibleIndex = 3;
            // 
            // ctlColTrefD
            // 
            ctlColTrefD.Caption = "T ref, d_";
            ctlColTrefD.FieldName = "ValeurCalculEffortAncrageReference";
            ctlColTrefD.Name = "ctlColTrefD";
            ctlColTrefD.Visible = true;
            ctlColTrefD.VisibleIndex = 4;
            // 
            // ctlCol
            // 
            ctlCol.Caption = "__";
            ctlCol.FieldName = "ResultatSatisfaisant";
            ctlCol.Name = "ctlCol";
            ctlCol.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlCol.Visible = true;
            ctlCol.VisibleIndex = 5;
            // 
            // ctlMiverixListControl
            // 
            ctlMiverixListControl.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            ctlMiverixListControl.IsLocalized = true;
            ctlMiverixListControl.IsPopupMenuActivated = true;
            ctlMiverixListControl.Location = new System.Drawing.Point(9, 3);
            ctlMiverixListControl.MainView = ctlMiverixList;
            ctlMiverixListControl.Name = "ctlMiverixListControl";
            ctlMiverixListControl.Size = new System.Drawing.Size(887, 102);
            ctlMiverixListControl.TabIndex = 40;
            ctlMiverixListControl.ViewCollection.AddRange(new BaseView[] { ctlMiverixList });
            // 
            // ctlMiverixList
            // 
            ctlMiverixList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlMiverixList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlMiverixList.Appearance.Row.Options.UseTextOptions = true;
            ctlMiverixList.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlMiverixList.Columns.AddRange(new GridColumn[] { ctlColSituation, ctlColTeta, ctlColNbTirants, ctlColNbBlocs, ctlColZD, ctlColXB, ctlColZB, ctlColZC, ctlColAref, ctlColWtot, ctlColP1H, ctlColP1V, ctlColP2H, ctlColP2V, ctlColRH, ctlColRV, ctlColTdsbK });
            ctlMiverixList.GridControl = ctlMiverixListControl;
            ctlMiverixList.Name = "ctlMiverixList";
            ctlMiverixList.OptionsSelection.MultiSelect = true;
            ctlMiverixList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            ctlMiverixList.OptionsView.ColumnAutoWidth = false;
            ctlMiverixList.OptionsView.ShowGroupPanel = false;
            ctlMiverixList.OptionsView.ShowIndicator = false;
            // 
            // ctlColSituation
            // 
            ctlColSituation.Caption = "Situation_";
            ctlColSituation.FieldName = "Situation";
            ctlColSituation.Name = "ctlColSituation";
            ctlColSituation.Visible = true;
            ctlColSituation.VisibleIndex = 0;
            ctlColSituation.Width = 55;
            // 
            // ctlColTeta
            // 
            ctlColTeta.Caption = "Teta_";
            ctlColTeta.FieldName = "AngleSpirale";
            ctlColTeta.Name = "ctlColTeta";
            ctlColTeta.Visible = true;
            ctlColTeta.VisibleIndex = 1;
            ctlColTeta.Width = 51;
            // 
            // ctlColNbTirants
            // 
            ctlColNbTirants.Caption = "Nb de tirants_";
            ctlColNbTirants.FieldName = "NbTirants";
            ctlColNbTirants.Name = "ctlColNbTirants";
            ctlColNbTirants.Visible = true;
            ctlColNbTirants.VisibleIndex = 2;
            ctlColNbTirants.Width = 45;
            // 
            // ctlColNbBlocs
            // 
            ctlColNbBlocs.Caption = "Nb Blocs_";
            ctlColNbBlocs.FieldName = "NbBlocs";
            ctlColNbBlocs.Name = "ctlColNbBlocs";
            ctlColNbBlocs.Visible = true;
            ctlColNbBlocs.VisibleIndex = 3;
            ctlColNbBlocs.Width = 45;
            // 
            // ctlColZD
            // 
            ctlColZD.Caption = "z(D)_";
            ctlColZD.FieldName = "NiveauPointEffortTranchantNul";
            ctlColZD.Name = "ctlColZD";
            ctlColZD.Visible = true;
            ctlColZD.VisibleIndex = 4;
            ctlColZD.Width = 45;
            // 
            // ctlColXB
            // 
            ctlColXB.Caption = "x(B)_";
            ctlColXB.FieldName = "DistanceProjectionVerticaleTeteEcran";
            ctlColXB.Name = "ctlColXB";
            ctlColXB.Visible = true;
            ctlColXB.VisibleIndex = 5;
            ctlColXB.Width = 45;
            // 
            // ctlColZB
            // 
            ctlColZB.Caption = "z(B)_";
            ctlColZB.FieldName = "NiveauSol";
            ctlColZB.Name = "ctlColZB";
            ctlColZB.Visible = true;
            ctlColZB.VisibleIndex = 6;
            ctlColZB.Width = 45;
            // 
            // ctlColZC
            // 
            ctlColZC.Caption = "z(C)_";
            ctlColZC.FieldName = "NiveauPointAncrageTirant";
            ctlColZC.Name = "ctlColZC";
            ctlColZC.Visible = true;
            ctlColZC.VisibleIndex = 7;
            ctlColZC.Width = 45;
            // 
            // ctlColAref
            // 
            ctlColAref.Caption = "Aref_";
            ctlColAref.FieldName = "InclinaisonAncrage";
            ctlColAref.Name = "ctlColAref";
            ctlColAref.Visible = true;
            ctlColAref.VisibleIndex = 8;
            ctlColAref.Width = 45;
            // 
            // ctlColWtot
            // 
            ctlColWtot.Caption = "Wtot_";
            ctlColWtot.FieldName = "PoidsTotalMassif";
            ctlColWtot.Name = "ctlColWtot";
            ctlColWtot.Visible = true;
            ctlColWtot.VisibleIndex = 9;
            ctlColWtot.Width = 50;
            // 
            // ctlColP1H
            // 
            ctlColP1H.Caption = "P1H_";
            ctlColP1H.FieldName = "ComposanteHorizontaleReactionEcran";
            ctlColP1H.Name = "ctlColP1H";
            ctlColP1H.Visible = true;
            ctlColP1H.VisibleIndex = 10;
            ctlColP1H.Width = 50;
            // 
            // ctlColP1V
            // 
            ctlColP1V.Caption = "P1V_";
            ctlColP1V.FieldName = "ComposanteVerticaleReactionEcran";
            ctlColP1V.Name = "ctlColP1V";
            ctlColP1V.Visible = true;
            ctlColP1V.VisibleIndex = 11;
            ctlColP1V.Width = 50;
            // 
            // ctlColP2H
            // 
            ctlColP2H.Caption = "P2H_";
            ctlColP2H.FieldName = "ComposanteHorizontaleEffortPoussee";
            ctlColP2H.Name = "ctlColP2H";
            ctlColP2H.Visible = true;
            ctlColP2H.VisibleIndex = 12;
            ctlColP2H.Width = 50;
            // 
            // ctlColP2V
            // 
            ctlColP2V.Caption = "P2V_";
            ctlColP2V.FieldName = "ComposanteVerticaleEffortPoussee";
            ctlColP2V.Name = "ctlColP2V";
            ctlColP2V.Visible = true;
            ctlColP2V.VisibleIndex = 13;
            ctlColP2V.Width = 50;
            // 
            // ctlColRH
            // 
            ctlColRH.Caption = "RH_";
            ctlColRH.FieldName = "ComposanteHorizontaleReactionSol";
            ctlColRH.Name = "ctlColRH";
            ctlColRH.Visible = true;
            ctlColRH.VisibleIndex = 14;
            ctlColRH.Width = 50;
            // 
            // ctlColRV
            // 
            ctlColRV.Caption = "RV_";
            ctlColRV.FieldName = "ComposanteVerticaleReactionSol";
            ctlColRV.Name = "ctlColRV";
            ctlColRV.Visible = true;
            ctlColRV.VisibleIndex = 15;
            ctlColRV.Width = 50;
            // 
            // ctlColTdsbK
            // 
            ctlColTdsbK.Caption = "T dsb,k";
            ctlColTdsbK.FieldName = "ValeurEffortAncrageDestabilisant";
            ctlColTdsbK.Name = "ctlColTdsbK";
            ctlColTdsbK.Visible = true;
            ctlColTdsbK.VisibleIndex = 16;
            ctlColTdsbK.Width = 50;
            // 
            // miverixDetailPanel
            // 
            miverixDetailPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            miverixDetailPanel.Appearance.Options.UseBackColor = true;
            miverixDetailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            miverixDetailPanel.Controls.Add(btnResume);
            miverixDetailPanel.Controls.Add(txtDetail);
            miverixDetailPanel.Controls.Add(txtUnites);
            miverixDetailPanel.Dock = DockStyle.Fill;
            miverixDetailPanel.Location = new System.Drawing.Point(0, 0);
            miverixDetailPanel.Name = "miverixDetailPanel";
            miverixDetailPanel.Size = new System.Drawing.Size(904, 365);
            miverixDetailPanel.TabIndex = 44;
            // 
            // btnResume
            // 
            btnResume.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnResume.IsLocalized = true;
            btnResume.Location = new System.Drawing.Point(820, 335);
            btnResume.Name = "btnResume";
            btnResume.Size = new System.Drawing.Size(75, 23);
            btnResume.TabIndex = 2;
            btnResume.Text = "kReaButton1";
            btnResume.Click += btnResume_Click;
            // 
            // txtDetail
            // 
            txtDetail.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            txtDetail.Location = new System.Drawing.Point(9, 29);
            txtDetail.Name = "txtDetail";
            txtDetail.Properties.ReadOnly = true;
            txtDetail.Size = new System.Drawing.Size(887, 300);
            txtDetail.TabIndex = 1;
            // 
            // txtUnites
            // 
            txtUnites.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtUnites.IsBeingModified = false;
            txtUnites.IsKeyUpManaged = false;
            txtUnites.IsLocalized = true;
            txtUnites.Location = new System.Drawing.Point(9, 3);
            txtUnites.Name = "txtUnites";
            txtUnites.Properties.Appearance.Options.UseTextOptions = true;
            txtUnites.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            txtUnites.Size = new System.Drawing.Size(887, 22);
            txtUnites.TabIndex = 0;
            // 
            // ctlVerificationTabs
            // 
            ctlVerificationTabs.Location = new System.Drawing.Point(12, 11);
            ctlVerificationTabs.Name = "ctlVerificationTabs";
            ctlVerificationTabs.SelectedTabPage = ctlPhaseTab;
            ctlVerificationTabs.Size = new System.Drawing.Size(916, 440);
            ctlVerificationTabs.TabIndex = 0;
            ctlVerificationTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { ctlPhaseTab });
            ctlVerificationTabs.SelectedPageChanged += ctlVerificationTabs_SelectedPageChanged;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = null;
            barDockControlTop.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 0);
            barDockControlBottom.Manager = null;
            barDockControlBottom.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = null;
            barDockControlLeft.Size = new System.Drawing.Size(0, 0);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(0, 0);
            barDockControlRight.Manager = null;
            barDockControlRight.Size = new System.Drawing.Size(0, 0);
            // 
            // VerificationEurocodeForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(933, 480);
            Controls.Add(btnOk);
            Controls.Add(ctlVerificationTabs);
            Name = "VerificationEurocodeForm";
            Text = "Verification Eurocode 7_";
            Load += VerificationEurocodeForm_Load;
            ctlPhaseTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)phasePanel).EndInit();
            phasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelDefButee).EndInit();
            panelDefButee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelDefButeeMEL).EndInit();
            panelDefButeeMEL.ResumeLayout(false);
            panelDefButeeMEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbx_CB_MEL).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxDefButMEL).EndInit();
            ((System.ComponentModel.ISupportInitialize)znPanel).EndInit();
            znPanel.ResumeLayout(false);
            znPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbxResultatFbF0.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxResultatCmdCtd.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)defButeeMISSPanel).EndInit();
            defButeeMISSPanel.ResumeLayout(false);
            defButeeMISSPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxResultat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelVerifVert).EndInit();
            panelVerifVert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)verifVertDetailPanel).EndInit();
            verifVertDetailPanel.ResumeLayout(false);
            verifVertDetailPanel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxChargeVerticale.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)boutonPanel).EndInit();
            boutonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxCombinaisons).EndInit();
            gbxCombinaisons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cmbCombinaison.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlChoixResultatsCombinaison.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxEcran).EndInit();
            gbxEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlEcran.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxVerifications).EndInit();
            gbxVerifications.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelMiverix).EndInit();
            panelMiverix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)miverixResumePanel).EndInit();
            miverixResumePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)miverixResumeDetailPanel).EndInit();
            miverixResumeDetailPanel.ResumeLayout(false);
            miverixResumeDetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbxStabilite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxMiverix.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixList2Control).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixList2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlMiverixList).EndInit();
            ((System.ComponentModel.ISupportInitialize)miverixDetailPanel).EndInit();
            miverixDetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDetail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnites.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlVerificationTabs).EndInit();
            ctlVerificationTabs.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
