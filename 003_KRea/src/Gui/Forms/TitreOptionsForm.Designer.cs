using System;
using System.Collections.Generic;

using System.Windows.Forms;

using KRea.Gui;
using KRea.Gui.Forms;

namespace KRea.Gui.Forms
{
    partial class TitreOptionsForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KRea.Gui.Forms.TitreOptionsForm));
            this.btnAnnuler = new KRea.Gui.Common.Controls.KReaButton();
            this.btnValiderQuitter = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxTypeProjet = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.lbl3D = new KRea.Gui.Common.Controls.KReaLabel();
            this.pbxEcran3D = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.pbxEcranDouble = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.pbxEcranSimple = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.lblEcranDouble = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblEcranSimple = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxVerificationsComplementaires = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.verificationsPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbCoefPartiels = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblCoefPartiels = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnOpenCoefPartiels = new KRea.Gui.Common.Controls.KReaButton();
            this.chkEffectuerVerificationsElu = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxOptionGraphiques = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.chkOptionGraphiques = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxOptionsCalcul = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.chkThermalEffects = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.btnOptionsAvancees = new KRea.Gui.Common.Controls.KReaButton();
            this.txtPasDeCalcul = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtNbIterationsPhase = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkPriseEnCompteMoments = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.gbxDefinitionProjet = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtNewRefCote = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlDefinitionProjetRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxChoixUnites = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlUnitesRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.lblChoixUnite = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxTitreNumeroAffaire = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtNumeroAffaire = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtTitre = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxEcranAConserver = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlEcranRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxOptionsHydrauliques = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.lblOptionGradient = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlModeGradient = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtPoidsVolumiqueEau = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxOptionsDoubleEcran = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtDistance = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblWarningVerificationELUCharges = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeProjet)).BeginInit();
            this.gbxTypeProjet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcran3D.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranDouble.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranSimple.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerificationsComplementaires)).BeginInit();
            this.gbxVerificationsComplementaires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verificationsPanel)).BeginInit();
            this.verificationsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoefPartiels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEffectuerVerificationsElu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionGraphiques)).BeginInit();
            this.gbxOptionGraphiques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOptionGraphiques.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).BeginInit();
            this.gbxOptionsCalcul.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkThermalEffects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriseEnCompteMoments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionProjet)).BeginInit();
            this.gbxDefinitionProjet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionProjetRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxChoixUnites)).BeginInit();
            this.gbxChoixUnites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTitreNumeroAffaire)).BeginInit();
            this.gbxTitreNumeroAffaire.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcranAConserver)).BeginInit();
            this.gbxEcranAConserver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsHydrauliques)).BeginInit();
            this.gbxOptionsHydrauliques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlModeGradient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsDoubleEcran)).BeginInit();
            this.gbxOptionsDoubleEcran.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(802, 476);
            this.btnAnnuler.Margin = new System.Windows.Forms.Padding(4);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.SharedLocalizedString = null;
            this.btnAnnuler.Size = new System.Drawing.Size(128, 28);
            this.btnAnnuler.TabIndex = 11;
            this.btnAnnuler.Text = "Annuler_";
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(937, 476);
            this.btnValiderQuitter.Margin = new System.Windows.Forms.Padding(4);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.SharedLocalizedString = null;
            this.btnValiderQuitter.Size = new System.Drawing.Size(128, 28);
            this.btnValiderQuitter.TabIndex = 12;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.BtnValiderQuitter_Click);
            // 
            // gbxTypeProjet
            // 
            this.gbxTypeProjet.Controls.Add(this.lbl3D);
            this.gbxTypeProjet.Controls.Add(this.pbxEcran3D);
            this.gbxTypeProjet.Controls.Add(this.pbxEcranDouble);
            this.gbxTypeProjet.Controls.Add(this.pbxEcranSimple);
            this.gbxTypeProjet.Controls.Add(this.lblEcranDouble);
            this.gbxTypeProjet.Controls.Add(this.lblEcranSimple);
            this.gbxTypeProjet.IsLocalized = true;
            this.gbxTypeProjet.Location = new System.Drawing.Point(720, 17);
            this.gbxTypeProjet.Margin = new System.Windows.Forms.Padding(4);
            this.gbxTypeProjet.Name = "gbxTypeProjet";
            this.gbxTypeProjet.Size = new System.Drawing.Size(345, 191);
            this.gbxTypeProjet.TabIndex = 7;
            this.gbxTypeProjet.Text = "TypeName de projet_";
            // 
            // lbl3D
            // 
            this.lbl3D.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbl3D.Appearance.Options.UseForeColor = true;
            this.lbl3D.Appearance.Options.UseTextOptions = true;
            this.lbl3D.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lbl3D.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbl3D.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lbl3D.IsLocalized = true;
            this.lbl3D.IsPerSystemUnitData = false;
            this.lbl3D.Location = new System.Drawing.Point(240, 161);
            this.lbl3D.Margin = new System.Windows.Forms.Padding(4);
            this.lbl3D.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lbl3D.Name = "lbl3D";
            this.lbl3D.SharedLocalizedString = null;
            this.lbl3D.Size = new System.Drawing.Size(98, 16);
            this.lbl3D.TabIndex = 5;
            this.lbl3D.Text = "Ecran 3D_";
            // 
            // pbxEcran3D
            // 
            this.pbxEcran3D.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEcran3D.EditValue = ((object)(resources.GetObject("pbxEcran3D.EditValue")));
            this.pbxEcran3D.Location = new System.Drawing.Point(240, 32);
            this.pbxEcran3D.Margin = new System.Windows.Forms.Padding(4);
            this.pbxEcran3D.Name = "pbxEcran3D";
            this.pbxEcran3D.Properties.AllowFocused = false;
            this.pbxEcran3D.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxEcran3D.Properties.Appearance.Options.UseBackColor = true;
            this.pbxEcran3D.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxEcran3D.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxEcran3D.Size = new System.Drawing.Size(100, 127);
            this.pbxEcran3D.TabIndex = 4;
            this.pbxEcran3D.Click += new System.EventHandler(this.PbxEcran3D_click);
            // 
            // pbxEcranDouble
            // 
            this.pbxEcranDouble.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEcranDouble.EditValue = ((object)(resources.GetObject("pbxEcranDouble.EditValue")));
            this.pbxEcranDouble.Location = new System.Drawing.Point(127, 31);
            this.pbxEcranDouble.Margin = new System.Windows.Forms.Padding(4);
            this.pbxEcranDouble.Name = "pbxEcranDouble";
            this.pbxEcranDouble.Properties.AllowFocused = false;
            this.pbxEcranDouble.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxEcranDouble.Properties.Appearance.Options.UseBackColor = true;
            this.pbxEcranDouble.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxEcranDouble.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxEcranDouble.Size = new System.Drawing.Size(100, 127);
            this.pbxEcranDouble.TabIndex = 1;
            this.pbxEcranDouble.Click += new System.EventHandler(this.PbxEcranDouble_Click);
            // 
            // pbxEcranSimple
            // 
            this.pbxEcranSimple.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxEcranSimple.EditValue = ((object)(resources.GetObject("pbxEcranSimple.EditValue")));
            this.pbxEcranSimple.Location = new System.Drawing.Point(15, 31);
            this.pbxEcranSimple.Margin = new System.Windows.Forms.Padding(4);
            this.pbxEcranSimple.Name = "pbxEcranSimple";
            this.pbxEcranSimple.Properties.AllowFocused = false;
            this.pbxEcranSimple.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxEcranSimple.Properties.Appearance.Options.UseBackColor = true;
            this.pbxEcranSimple.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxEcranSimple.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxEcranSimple.Size = new System.Drawing.Size(100, 127);
            this.pbxEcranSimple.TabIndex = 0;
            this.pbxEcranSimple.Click += new System.EventHandler(this.PbxEcranSimple_Click);
            // 
            // lblEcranDouble
            // 
            this.lblEcranDouble.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEcranDouble.Appearance.Options.UseForeColor = true;
            this.lblEcranDouble.Appearance.Options.UseTextOptions = true;
            this.lblEcranDouble.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEcranDouble.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEcranDouble.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lblEcranDouble.IsLocalized = true;
            this.lblEcranDouble.IsPerSystemUnitData = false;
            this.lblEcranDouble.Location = new System.Drawing.Point(131, 161);
            this.lblEcranDouble.Margin = new System.Windows.Forms.Padding(4);
            this.lblEcranDouble.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblEcranDouble.Name = "lblEcranDouble";
            this.lblEcranDouble.SharedLocalizedString = null;
            this.lblEcranDouble.Size = new System.Drawing.Size(98, 16);
            this.lblEcranDouble.TabIndex = 3;
            this.lblEcranDouble.Text = "Double ecran_";
            // 
            // lblEcranSimple
            // 
            this.lblEcranSimple.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEcranSimple.Appearance.Options.UseForeColor = true;
            this.lblEcranSimple.Appearance.Options.UseTextOptions = true;
            this.lblEcranSimple.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEcranSimple.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEcranSimple.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lblEcranSimple.IsLocalized = true;
            this.lblEcranSimple.IsPerSystemUnitData = false;
            this.lblEcranSimple.Location = new System.Drawing.Point(17, 161);
            this.lblEcranSimple.Margin = new System.Windows.Forms.Padding(4);
            this.lblEcranSimple.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblEcranSimple.Name = "lblEcranSimple";
            this.lblEcranSimple.SharedLocalizedString = null;
            this.lblEcranSimple.Size = new System.Drawing.Size(98, 16);
            this.lblEcranSimple.TabIndex = 2;
            this.lblEcranSimple.Text = "Ecran simple_";
            // 
            // gbxVerificationsComplementaires
            // 
            this.gbxVerificationsComplementaires.Controls.Add(this.verificationsPanel);
            this.gbxVerificationsComplementaires.Controls.Add(this.chkEffectuerVerificationsElu);
            this.gbxVerificationsComplementaires.IsLocalized = true;
            this.gbxVerificationsComplementaires.Location = new System.Drawing.Point(16, 214);
            this.gbxVerificationsComplementaires.Margin = new System.Windows.Forms.Padding(4);
            this.gbxVerificationsComplementaires.Name = "gbxVerificationsComplementaires";
            this.gbxVerificationsComplementaires.Size = new System.Drawing.Size(345, 108);
            this.gbxVerificationsComplementaires.TabIndex = 2;
            this.gbxVerificationsComplementaires.Text = "Verifications complementaires";
            // 
            // verificationsPanel
            // 
            this.verificationsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.verificationsPanel.Controls.Add(this.cmbCoefPartiels);
            this.verificationsPanel.Controls.Add(this.lblCoefPartiels);
            this.verificationsPanel.Controls.Add(this.btnOpenCoefPartiels);
            this.verificationsPanel.Location = new System.Drawing.Point(6, 53);
            this.verificationsPanel.Margin = new System.Windows.Forms.Padding(4);
            this.verificationsPanel.Name = "verificationsPanel";
            this.verificationsPanel.Size = new System.Drawing.Size(336, 37);
            this.verificationsPanel.TabIndex = 1;
            // 
            // cmbCoefPartiels
            // 
            this.cmbCoefPartiels.IsControlLoading = false;
            this.cmbCoefPartiels.IsLocalized = true;
            this.cmbCoefPartiels.IsNotifyValueChangedControl = true;
            this.cmbCoefPartiels.Location = new System.Drawing.Point(119, 5);
            this.cmbCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
            this.cmbCoefPartiels.Name = "cmbCoefPartiels";
            this.cmbCoefPartiels.Properties.AllowMouseWheel = false;
            this.cmbCoefPartiels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCoefPartiels.SelectedItemValue = null;
            this.cmbCoefPartiels.Size = new System.Drawing.Size(184, 30);
            this.cmbCoefPartiels.TabIndex = 1;
            this.cmbCoefPartiels.SelectedIndexChanged += new System.EventHandler(this.CmbCoefPartiels_SelectedIndexChanged);
            // 
            // lblCoefPartiels
            // 
            this.lblCoefPartiels.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCoefPartiels.Appearance.Options.UseForeColor = true;
            this.lblCoefPartiels.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lblCoefPartiels.Enabled = false;
            this.lblCoefPartiels.IsLocalized = true;
            this.lblCoefPartiels.IsPerSystemUnitData = false;
            this.lblCoefPartiels.Location = new System.Drawing.Point(5, 10);
            this.lblCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
            this.lblCoefPartiels.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCoefPartiels.Name = "lblCoefPartiels";
            this.lblCoefPartiels.SharedLocalizedString = null;
            this.lblCoefPartiels.Size = new System.Drawing.Size(84, 16);
            this.lblCoefPartiels.TabIndex = 0;
            this.lblCoefPartiels.Text = "Coef. partiels_";
            // 
            // btnOpenCoefPartiels
            // 
            this.btnOpenCoefPartiels.IsLocalized = true;
            this.btnOpenCoefPartiels.Location = new System.Drawing.Point(306, 5);
            this.btnOpenCoefPartiels.Margin = new System.Windows.Forms.Padding(4);
            this.btnOpenCoefPartiels.Name = "btnOpenCoefPartiels";
            this.btnOpenCoefPartiels.SharedLocalizedString = null;
            this.btnOpenCoefPartiels.Size = new System.Drawing.Size(28, 22);
            this.btnOpenCoefPartiels.TabIndex = 2;
            this.btnOpenCoefPartiels.Text = "...";
            this.btnOpenCoefPartiels.Click += new System.EventHandler(this.BtnOpenCoefPartiels_Click);
            // 
            // chkEffectuerVerificationsElu
            // 
            this.chkEffectuerVerificationsElu.Location = new System.Drawing.Point(8, 26);
            this.chkEffectuerVerificationsElu.Margin = new System.Windows.Forms.Padding(4);
            this.chkEffectuerVerificationsElu.Name = "chkEffectuerVerificationsElu";
            this.chkEffectuerVerificationsElu.Properties.Caption = "Effectuer les verifications ELU_";
            this.chkEffectuerVerificationsElu.Size = new System.Drawing.Size(331, 22);
            this.chkEffectuerVerificationsElu.TabIndex = 0;
            this.chkEffectuerVerificationsElu.CheckedChanged += new System.EventHandler(this.ChkEffectuerVerificationsElu_CheckedChanged);
            // 
            // gbxOptionGraphiques
            // 
            this.gbxOptionGraphiques.Controls.Add(this.chkOptionGraphiques);
            this.gbxOptionGraphiques.IsLocalized = true;
            this.gbxOptionGraphiques.Location = new System.Drawing.Point(16, 427);
            this.gbxOptionGraphiques.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOptionGraphiques.Name = "gbxOptionGraphiques";
            this.gbxOptionGraphiques.Size = new System.Drawing.Size(345, 76);
            this.gbxOptionGraphiques.TabIndex = 4;
            this.gbxOptionGraphiques.Text = "Option des graphiques_";
            // 
            // chkOptionGraphiques
            // 
            this.chkOptionGraphiques.Location = new System.Drawing.Point(7, 38);
            this.chkOptionGraphiques.Margin = new System.Windows.Forms.Padding(4);
            this.chkOptionGraphiques.Name = "chkOptionGraphiques";
            this.chkOptionGraphiques.Properties.Caption = "Meme echelle horizontale pour tous_";
            this.chkOptionGraphiques.Size = new System.Drawing.Size(234, 22);
            this.chkOptionGraphiques.TabIndex = 0;
            // 
            // gbxOptionsCalcul
            // 
            this.gbxOptionsCalcul.Controls.Add(this.chkThermalEffects);
            this.gbxOptionsCalcul.Controls.Add(this.btnOptionsAvancees);
            this.gbxOptionsCalcul.Controls.Add(this.txtPasDeCalcul);
            this.gbxOptionsCalcul.Controls.Add(this.txtNbIterationsPhase);
            this.gbxOptionsCalcul.Controls.Add(this.chkPriseEnCompteMoments);
            this.gbxOptionsCalcul.IsLocalized = true;
            this.gbxOptionsCalcul.Location = new System.Drawing.Point(368, 214);
            this.gbxOptionsCalcul.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOptionsCalcul.Name = "gbxOptionsCalcul";
            this.gbxOptionsCalcul.Size = new System.Drawing.Size(345, 170);
            this.gbxOptionsCalcul.TabIndex = 5;
            this.gbxOptionsCalcul.Text = "TitreOptions de calcul_";
            // 
            // chkThermalEffects
            // 
            this.chkThermalEffects.Location = new System.Drawing.Point(5, 82);
            this.chkThermalEffects.Margin = new System.Windows.Forms.Padding(4);
            this.chkThermalEffects.Name = "chkThermalEffects";
            this.chkThermalEffects.Properties.Caption = "Prise en compte d\'effets thermiques_";
            this.chkThermalEffects.Size = new System.Drawing.Size(334, 22);
            this.chkThermalEffects.TabIndex = 2;
            // 
            // btnOptionsAvancees
            // 
            this.btnOptionsAvancees.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOptionsAvancees.IsLocalized = true;
            this.btnOptionsAvancees.Location = new System.Drawing.Point(136, 134);
            this.btnOptionsAvancees.Margin = new System.Windows.Forms.Padding(4);
            this.btnOptionsAvancees.Name = "btnOptionsAvancees";
            this.btnOptionsAvancees.SharedLocalizedString = null;
            this.btnOptionsAvancees.Size = new System.Drawing.Size(203, 28);
            this.btnOptionsAvancees.TabIndex = 4;
            this.btnOptionsAvancees.Text = "Options de calcul avancées_";
            this.btnOptionsAvancees.Click += new System.EventHandler(this.BtnOptionsAvancees_Click);
            // 
            // txtPasDeCalcul
            // 
            this.txtPasDeCalcul.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPasDeCalcul.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPasDeCalcul.IsKeyUpManaged = false;
            this.txtPasDeCalcul.IsLocalized = true;
            this.txtPasDeCalcul.IsReadOnly = false;
            this.txtPasDeCalcul.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtPasDeCalcul.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPasDeCalcul.LabelText = "Pas de calcul_";
            this.txtPasDeCalcul.LabelUnitWidth = 18;
            this.txtPasDeCalcul.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPasDeCalcul.LabelWidth = 87;
            this.txtPasDeCalcul.Location = new System.Drawing.Point(6, 54);
            this.txtPasDeCalcul.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPasDeCalcul.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtPasDeCalcul.Name = "txtPasDeCalcul";
            this.txtPasDeCalcul.SharedLocalizedString = null;
            this.txtPasDeCalcul.Size = new System.Drawing.Size(295, 26);
            this.txtPasDeCalcul.TabIndex = 1;
            this.txtPasDeCalcul.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPasDeCalcul.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPasDeCalcul.TextBoxWidth = 79;
            // 
            // txtNbIterationsPhase
            // 
            this.txtNbIterationsPhase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNbIterationsPhase.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNbIterationsPhase.IsKeyUpManaged = false;
            this.txtNbIterationsPhase.IsLocalized = true;
            this.txtNbIterationsPhase.IsReadOnly = false;
            this.txtNbIterationsPhase.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtNbIterationsPhase.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNbIterationsPhase.LabelText = "Nombre d\'iterations par phase_";
            this.txtNbIterationsPhase.LabelUnitWidth = 18;
            this.txtNbIterationsPhase.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNbIterationsPhase.LabelWidth = 180;
            this.txtNbIterationsPhase.Location = new System.Drawing.Point(6, 26);
            this.txtNbIterationsPhase.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtNbIterationsPhase.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtNbIterationsPhase.Name = "txtNbIterationsPhase";
            this.txtNbIterationsPhase.SharedLocalizedString = null;
            this.txtNbIterationsPhase.Size = new System.Drawing.Size(295, 26);
            this.txtNbIterationsPhase.TabIndex = 0;
            this.txtNbIterationsPhase.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNbIterationsPhase.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNbIterationsPhase.TextBoxWidth = 79;
            // 
            // chkPriseEnCompteMoments
            // 
            this.chkPriseEnCompteMoments.Location = new System.Drawing.Point(5, 104);
            this.chkPriseEnCompteMoments.Margin = new System.Windows.Forms.Padding(4);
            this.chkPriseEnCompteMoments.Name = "chkPriseEnCompteMoments";
            this.chkPriseEnCompteMoments.Properties.Caption = "Prise en compte moments 2.ordre_";
            this.chkPriseEnCompteMoments.Size = new System.Drawing.Size(334, 22);
            this.chkPriseEnCompteMoments.TabIndex = 3;
            // 
            // gbxDefinitionProjet
            // 
            this.gbxDefinitionProjet.Controls.Add(this.txtNewRefCote);
            this.gbxDefinitionProjet.Controls.Add(this.ctlDefinitionProjetRadio);
            this.gbxDefinitionProjet.IsLocalized = true;
            this.gbxDefinitionProjet.Location = new System.Drawing.Point(16, 335);
            this.gbxDefinitionProjet.Margin = new System.Windows.Forms.Padding(4);
            this.gbxDefinitionProjet.Name = "gbxDefinitionProjet";
            this.gbxDefinitionProjet.Size = new System.Drawing.Size(345, 85);
            this.gbxDefinitionProjet.TabIndex = 3;
            this.gbxDefinitionProjet.Text = "Definition du projet en_";
            // 
            // txtNewRefCote
            // 
            this.txtNewRefCote.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNewRefCote.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNewRefCote.IsKeyUpManaged = false;
            this.txtNewRefCote.IsLocalized = true;
            this.txtNewRefCote.IsReadOnly = false;
            this.txtNewRefCote.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtNewRefCote.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNewRefCote.LabelText = "Cote de la tête de l\'écran_";
            this.txtNewRefCote.LabelUnitWidth = 18;
            this.txtNewRefCote.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNewRefCote.LabelWidth = 152;
            this.txtNewRefCote.Location = new System.Drawing.Point(7, 53);
            this.txtNewRefCote.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtNewRefCote.MinimumSize = new System.Drawing.Size(105, 16);
            this.txtNewRefCote.Name = "txtNewRefCote";
            this.txtNewRefCote.SharedLocalizedString = null;
            this.txtNewRefCote.Size = new System.Drawing.Size(302, 26);
            this.txtNewRefCote.TabIndex = 4;
            this.txtNewRefCote.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNewRefCote.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNewRefCote.TextBoxWidth = 79;
            // 
            // ctlDefinitionProjetRadio
            // 
            this.ctlDefinitionProjetRadio.IsControlLoading = false;
            this.ctlDefinitionProjetRadio.IsNotifyValueChangedControl = true;
            this.ctlDefinitionProjetRadio.Location = new System.Drawing.Point(6, 26);
            this.ctlDefinitionProjetRadio.Margin = new System.Windows.Forms.Padding(4);
            this.ctlDefinitionProjetRadio.Name = "ctlDefinitionProjetRadio";
            this.ctlDefinitionProjetRadio.Properties.AllowMouseWheel = false;
            this.ctlDefinitionProjetRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlDefinitionProjetRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlDefinitionProjetRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlDefinitionProjetRadio.Properties.Columns = 2;
            this.ctlDefinitionProjetRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Profondeurs_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cotes_")});
            this.ctlDefinitionProjetRadio.SelectedItem = null;
            this.ctlDefinitionProjetRadio.Size = new System.Drawing.Size(329, 28);
            this.ctlDefinitionProjetRadio.TabIndex = 0;
            this.ctlDefinitionProjetRadio.SelectedIndexChanged += new System.EventHandler(this.CtlDefinitionProjetRadio_SelectedIndexChanged);
            // 
            // gbxChoixUnites
            // 
            this.gbxChoixUnites.Controls.Add(this.ctlUnitesRadio);
            this.gbxChoixUnites.Controls.Add(this.lblChoixUnite);
            this.gbxChoixUnites.IsLocalized = true;
            this.gbxChoixUnites.Location = new System.Drawing.Point(15, 116);
            this.gbxChoixUnites.Margin = new System.Windows.Forms.Padding(4);
            this.gbxChoixUnites.Name = "gbxChoixUnites";
            this.gbxChoixUnites.Size = new System.Drawing.Size(698, 91);
            this.gbxChoixUnites.TabIndex = 1;
            this.gbxChoixUnites.Text = "Choix des unités_";
            // 
            // ctlUnitesRadio
            // 
            this.ctlUnitesRadio.IsControlLoading = false;
            this.ctlUnitesRadio.IsNotifyValueChangedControl = true;
            this.ctlUnitesRadio.Location = new System.Drawing.Point(189, 32);
            this.ctlUnitesRadio.Margin = new System.Windows.Forms.Padding(4);
            this.ctlUnitesRadio.Name = "ctlUnitesRadio";
            this.ctlUnitesRadio.Properties.AllowMouseWheel = false;
            this.ctlUnitesRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlUnitesRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlUnitesRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlUnitesRadio.Properties.Columns = 2;
            this.ctlUnitesRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, kN, kN/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, MN, MN/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Métrique, t, t/m²_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Impérial_")});
            this.ctlUnitesRadio.SelectedItem = null;
            this.ctlUnitesRadio.Size = new System.Drawing.Size(503, 53);
            this.ctlUnitesRadio.TabIndex = 1;
            this.ctlUnitesRadio.SelectedIndexChanged += new System.EventHandler(this.CtlUnitesRadio_SelectedIndexChanged);
            // 
            // lblChoixUnite
            // 
            this.lblChoixUnite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblChoixUnite.Appearance.Options.UseForeColor = true;
            this.lblChoixUnite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lblChoixUnite.IsLocalized = true;
            this.lblChoixUnite.IsPerSystemUnitData = false;
            this.lblChoixUnite.Location = new System.Drawing.Point(10, 36);
            this.lblChoixUnite.Margin = new System.Windows.Forms.Padding(4);
            this.lblChoixUnite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblChoixUnite.Name = "lblChoixUnite";
            this.lblChoixUnite.SharedLocalizedString = null;
            this.lblChoixUnite.Size = new System.Drawing.Size(101, 16);
            this.lblChoixUnite.TabIndex = 0;
            this.lblChoixUnite.Text = "Systeme d\'unite_";
            // 
            // gbxTitreNumeroAffaire
            // 
            this.gbxTitreNumeroAffaire.Controls.Add(this.txtNumeroAffaire);
            this.gbxTitreNumeroAffaire.Controls.Add(this.txtTitre);
            this.gbxTitreNumeroAffaire.IsLocalized = true;
            this.gbxTitreNumeroAffaire.Location = new System.Drawing.Point(15, 16);
            this.gbxTitreNumeroAffaire.Margin = new System.Windows.Forms.Padding(4);
            this.gbxTitreNumeroAffaire.Name = "gbxTitreNumeroAffaire";
            this.gbxTitreNumeroAffaire.Size = new System.Drawing.Size(698, 92);
            this.gbxTitreNumeroAffaire.TabIndex = 0;
            this.gbxTitreNumeroAffaire.Text = "Titre / N° d\'affaire du projet_";
            // 
            // txtNumeroAffaire
            // 
            this.txtNumeroAffaire.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNumeroAffaire.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNumeroAffaire.IsKeyUpManaged = false;
            this.txtNumeroAffaire.IsLocalized = true;
            this.txtNumeroAffaire.IsReadOnly = false;
            this.txtNumeroAffaire.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtNumeroAffaire.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNumeroAffaire.LabelText = "N° d\'affaire_";
            this.txtNumeroAffaire.LabelUnitWidth = 0;
            this.txtNumeroAffaire.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNumeroAffaire.LabelWidth = 69;
            this.txtNumeroAffaire.Location = new System.Drawing.Point(6, 55);
            this.txtNumeroAffaire.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtNumeroAffaire.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtNumeroAffaire.Name = "txtNumeroAffaire";
            this.txtNumeroAffaire.SharedLocalizedString = null;
            this.txtNumeroAffaire.Size = new System.Drawing.Size(268, 26);
            this.txtNumeroAffaire.TabIndex = 1;
            this.txtNumeroAffaire.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtNumeroAffaire.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNumeroAffaire.TextBoxWidth = 150;
            // 
            // txtTitre
            // 
            this.txtTitre.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTitre.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTitre.IsKeyUpManaged = false;
            this.txtTitre.IsLocalized = true;
            this.txtTitre.IsReadOnly = false;
            this.txtTitre.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtTitre.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitre.LabelText = "Titre_";
            this.txtTitre.LabelUnitWidth = 0;
            this.txtTitre.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTitre.LabelWidth = 33;
            this.txtTitre.Location = new System.Drawing.Point(6, 27);
            this.txtTitre.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtTitre.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtTitre.Name = "txtTitre";
            this.txtTitre.SharedLocalizedString = null;
            this.txtTitre.Size = new System.Drawing.Size(587, 26);
            this.txtTitre.TabIndex = 0;
            this.txtTitre.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtTitre.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtTitre.TextBoxWidth = 469;
            // 
            // gbxEcranAConserver
            // 
            this.gbxEcranAConserver.Controls.Add(this.ctlEcranRadio);
            this.gbxEcranAConserver.IsLocalized = true;
            this.gbxEcranAConserver.Location = new System.Drawing.Point(720, 214);
            this.gbxEcranAConserver.Margin = new System.Windows.Forms.Padding(4);
            this.gbxEcranAConserver.Name = "gbxEcranAConserver";
            this.gbxEcranAConserver.Size = new System.Drawing.Size(345, 171);
            this.gbxEcranAConserver.TabIndex = 8;
            this.gbxEcranAConserver.Text = "Choix de l\'écran à conserver_";
            // 
            // ctlEcranRadio
            // 
            this.ctlEcranRadio.IsControlLoading = false;
            this.ctlEcranRadio.IsNotifyValueChangedControl = true;
            this.ctlEcranRadio.Location = new System.Drawing.Point(12, 31);
            this.ctlEcranRadio.Margin = new System.Windows.Forms.Padding(4);
            this.ctlEcranRadio.Name = "ctlEcranRadio";
            this.ctlEcranRadio.Properties.AllowMouseWheel = false;
            this.ctlEcranRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlEcranRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlEcranRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlEcranRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 1_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 2_")});
            this.ctlEcranRadio.SelectedItem = null;
            this.ctlEcranRadio.Size = new System.Drawing.Size(117, 76);
            this.ctlEcranRadio.TabIndex = 5;
            // 
            // gbxOptionsHydrauliques
            // 
            this.gbxOptionsHydrauliques.Controls.Add(this.lblOptionGradient);
            this.gbxOptionsHydrauliques.Controls.Add(this.ctlModeGradient);
            this.gbxOptionsHydrauliques.Controls.Add(this.txtPoidsVolumiqueEau);
            this.gbxOptionsHydrauliques.IsLocalized = true;
            this.gbxOptionsHydrauliques.Location = new System.Drawing.Point(368, 394);
            this.gbxOptionsHydrauliques.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOptionsHydrauliques.Name = "gbxOptionsHydrauliques";
            this.gbxOptionsHydrauliques.Size = new System.Drawing.Size(345, 111);
            this.gbxOptionsHydrauliques.TabIndex = 6;
            this.gbxOptionsHydrauliques.Text = "Option hydrauliques_";
            // 
            // lblOptionGradient
            // 
            this.lblOptionGradient.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOptionGradient.Appearance.Options.UseForeColor = true;
            this.lblOptionGradient.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lblOptionGradient.IsLocalized = true;
            this.lblOptionGradient.IsPerSystemUnitData = false;
            this.lblOptionGradient.Location = new System.Drawing.Point(11, 59);
            this.lblOptionGradient.Margin = new System.Windows.Forms.Padding(4);
            this.lblOptionGradient.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblOptionGradient.Name = "lblOptionGradient";
            this.lblOptionGradient.SharedLocalizedString = null;
            this.lblOptionGradient.Size = new System.Drawing.Size(251, 16);
            this.lblOptionGradient.TabIndex = 5;
            this.lblOptionGradient.Text = "Mode de définition du gradient hydraulique :";
            // 
            // ctlModeGradient
            // 
            this.ctlModeGradient.IsControlLoading = false;
            this.ctlModeGradient.IsNotifyValueChangedControl = true;
            this.ctlModeGradient.Location = new System.Drawing.Point(7, 75);
            this.ctlModeGradient.Margin = new System.Windows.Forms.Padding(4);
            this.ctlModeGradient.Name = "ctlModeGradient";
            this.ctlModeGradient.Properties.AllowMouseWheel = false;
            this.ctlModeGradient.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlModeGradient.Properties.Appearance.Options.UseBackColor = true;
            this.ctlModeGradient.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlModeGradient.Properties.Columns = 2;
            this.ctlModeGradient.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "_Pressions"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Potentiels_")});
            this.ctlModeGradient.SelectedItem = null;
            this.ctlModeGradient.Size = new System.Drawing.Size(329, 28);
            this.ctlModeGradient.TabIndex = 4;
            // 
            // txtPoidsVolumiqueEau
            // 
            this.txtPoidsVolumiqueEau.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsVolumiqueEau.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsVolumiqueEau.IsKeyUpManaged = false;
            this.txtPoidsVolumiqueEau.IsLocalized = true;
            this.txtPoidsVolumiqueEau.IsReadOnly = false;
            this.txtPoidsVolumiqueEau.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtPoidsVolumiqueEau.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueEau.LabelText = "Poids volumique de l\'eau_";
            this.txtPoidsVolumiqueEau.LabelUnitWidth = 46;
            this.txtPoidsVolumiqueEau.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsVolumiqueEau.LabelWidth = 150;
            this.txtPoidsVolumiqueEau.Location = new System.Drawing.Point(7, 29);
            this.txtPoidsVolumiqueEau.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPoidsVolumiqueEau.MinimumSize = new System.Drawing.Size(120, 16);
            this.txtPoidsVolumiqueEau.Name = "txtPoidsVolumiqueEau";
            this.txtPoidsVolumiqueEau.SharedLocalizedString = null;
            this.txtPoidsVolumiqueEau.Size = new System.Drawing.Size(323, 26);
            this.txtPoidsVolumiqueEau.TabIndex = 3;
            this.txtPoidsVolumiqueEau.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPoidsVolumiqueEau.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPoidsVolumiqueEau.TextBoxWidth = 79;
            // 
            // gbxOptionsDoubleEcran
            // 
            this.gbxOptionsDoubleEcran.Controls.Add(this.txtDistance);
            this.gbxOptionsDoubleEcran.IsLocalized = true;
            this.gbxOptionsDoubleEcran.Location = new System.Drawing.Point(720, 214);
            this.gbxOptionsDoubleEcran.Margin = new System.Windows.Forms.Padding(4);
            this.gbxOptionsDoubleEcran.Name = "gbxOptionsDoubleEcran";
            this.gbxOptionsDoubleEcran.Size = new System.Drawing.Size(345, 170);
            this.gbxOptionsDoubleEcran.TabIndex = 9;
            this.gbxOptionsDoubleEcran.Text = "TitreOptions double ecran_";
            // 
            // txtDistance
            // 
            this.txtDistance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtDistance.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtDistance.IsKeyUpManaged = false;
            this.txtDistance.IsLocalized = true;
            this.txtDistance.IsReadOnly = false;
            this.txtDistance.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtDistance.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDistance.LabelText = "Distance entre les deux écrans_";
            this.txtDistance.LabelUnitWidth = 18;
            this.txtDistance.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtDistance.LabelWidth = 188;
            this.txtDistance.Location = new System.Drawing.Point(7, 36);
            this.txtDistance.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtDistance.MinimumSize = new System.Drawing.Size(120, 21);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.SharedLocalizedString = null;
            this.txtDistance.Size = new System.Drawing.Size(315, 26);
            this.txtDistance.TabIndex = 3;
            this.txtDistance.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtDistance.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtDistance.TextBoxWidth = 79;
            // 
            // lblWarningVerificationELUCharges
            // 
            this.lblWarningVerificationELUCharges.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblWarningVerificationELUCharges.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblWarningVerificationELUCharges.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.lblWarningVerificationELUCharges.Appearance.Options.UseFont = true;
            this.lblWarningVerificationELUCharges.Appearance.Options.UseForeColor = true;
            this.lblWarningVerificationELUCharges.Appearance.Options.UseTextOptions = true;
            this.lblWarningVerificationELUCharges.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblWarningVerificationELUCharges.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblWarningVerificationELUCharges.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarningVerificationELUCharges.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Void;
            this.lblWarningVerificationELUCharges.IsLocalized = true;
            this.lblWarningVerificationELUCharges.IsPerSystemUnitData = false;
            this.lblWarningVerificationELUCharges.Location = new System.Drawing.Point(720, 211);
            this.lblWarningVerificationELUCharges.Margin = new System.Windows.Forms.Padding(4);
            this.lblWarningVerificationELUCharges.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblWarningVerificationELUCharges.Name = "lblWarningVerificationELUCharges";
            this.lblWarningVerificationELUCharges.SharedLocalizedString = null;
            this.lblWarningVerificationELUCharges.Size = new System.Drawing.Size(341, 143);
            this.lblWarningVerificationELUCharges.TabIndex = 10;
            this.lblWarningVerificationELUCharges.Text = resources.GetString("lblWarningVerificationELUCharges.Text");
            // 
            // TitreOptionsForm
            // 
            this.AcceptButton = this.btnValiderQuitter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1073, 506);
            this.Controls.Add(this.gbxOptionsDoubleEcran);
            this.Controls.Add(this.gbxEcranAConserver);
            this.Controls.Add(this.gbxOptionsHydrauliques);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnValiderQuitter);
            this.Controls.Add(this.gbxOptionsCalcul);
            this.Controls.Add(this.gbxTypeProjet);
            this.Controls.Add(this.gbxVerificationsComplementaires);
            this.Controls.Add(this.gbxOptionGraphiques);
            this.Controls.Add(this.gbxDefinitionProjet);
            this.Controls.Add(this.gbxChoixUnites);
            this.Controls.Add(this.gbxTitreNumeroAffaire);
            this.Controls.Add(this.lblWarningVerificationELUCharges);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TitreOptionsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.Name = "TitreOptionsForm";
            this.Text = "Titre et Options_";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TitreOptionsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gbxTypeProjet)).EndInit();
            this.gbxTypeProjet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcran3D.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranDouble.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEcranSimple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerificationsComplementaires)).EndInit();
            this.gbxVerificationsComplementaires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.verificationsPanel)).EndInit();
            this.verificationsPanel.ResumeLayout(false);
            this.verificationsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoefPartiels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEffectuerVerificationsElu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionGraphiques)).EndInit();
            this.gbxOptionGraphiques.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOptionGraphiques.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsCalcul)).EndInit();
            this.gbxOptionsCalcul.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkThermalEffects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriseEnCompteMoments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionProjet)).EndInit();
            this.gbxDefinitionProjet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlDefinitionProjetRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxChoixUnites)).EndInit();
            this.gbxChoixUnites.ResumeLayout(false);
            this.gbxChoixUnites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlUnitesRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTitreNumeroAffaire)).EndInit();
            this.gbxTitreNumeroAffaire.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcranAConserver)).EndInit();
            this.gbxEcranAConserver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsHydrauliques)).EndInit();
            this.gbxOptionsHydrauliques.ResumeLayout(false);
            this.gbxOptionsHydrauliques.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlModeGradient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOptionsDoubleEcran)).EndInit();
            this.gbxOptionsDoubleEcran.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaGroupBox gbxTitreNumeroAffaire;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxChoixUnites;
        private KRea.Gui.Common.Controls.KReaLabel lblChoixUnite;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionProjet;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxOptionsCalcul;
        private KRea.Gui.Common.Controls.KReaCheckBox chkPriseEnCompteMoments;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxOptionGraphiques;
        private KRea.Gui.Common.Controls.KReaCheckBox chkOptionGraphiques;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxVerificationsComplementaires;
        private KRea.Gui.Common.Controls.KReaCheckBox chkEffectuerVerificationsElu;
        private KRea.Gui.Common.Controls.KReaLabel lblCoefPartiels;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxTypeProjet;
        private KRea.Gui.Common.Controls.KReaLabel lblEcranDouble;
        private KRea.Gui.Common.Controls.KReaLabel lblEcranSimple;
        private KRea.Gui.Common.Controls.KReaButton btnValiderQuitter;
        private KRea.Gui.Common.Controls.KReaButton btnAnnuler;
        private KRea.Gui.Common.Controls.KReaButton btnOpenCoefPartiels;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlUnitesRadio;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlDefinitionProjetRadio;
        private KRea.Gui.Common.Controls.KReaLabelValue txtNumeroAffaire;
        private KRea.Gui.Common.Controls.KReaLabelValue txtTitre;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPasDeCalcul;
        private KRea.Gui.Common.Controls.KReaLabelValue txtNbIterationsPhase;
        private KRea.Gui.Common.Controls.KReaComboBox cmbCoefPartiels;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxEcranSimple;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxEcranDouble;
        private KRea.Gui.Common.Controls.KReaPanel verificationsPanel;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxEcranAConserver;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlEcranRadio;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxOptionsHydrauliques;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPoidsVolumiqueEau;
        private KRea.Gui.Common.Controls.KReaButton btnOptionsAvancees;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxOptionsDoubleEcran;
        private KRea.Gui.Common.Controls.KReaLabel lblWarningVerificationELUCharges;
        private KRea.Gui.Common.Controls.KReaLabelValue txtDistance;
        private KRea.Gui.Common.Controls.KReaLabel lblOptionGradient;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlModeGradient;
        private KRea.Gui.Common.Controls.KReaLabelValue txtNewRefCote;
        private KRea.Gui.Common.Controls.KReaLabel lbl3D;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxEcran3D;
        private KRea.Gui.Common.Controls.KReaCheckBox chkThermalEffects;
    }
}
