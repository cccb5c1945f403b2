using KRea.Gui.Common.Forms;

namespace KRea.Gui.Forms
{
    partial class AssistantCoefReactionForm
    {
        /// <summary>
        ///  Required designer variable.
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

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantCoefReactionForm));
            lblInformationValeurs = new Common.Controls.KReaLabel();
            ParametresPanel = new Common.Controls.KReaPanel();
            balayPanel = new Common.Controls.KReaPanel();
            txtParametreDimensionnel = new Common.Controls.KReaLabelValue();
            schmittPanel = new Common.Controls.KReaPanel();
            txtProduitEl = new Common.Controls.KReaLabelValue();
            lblSection = new Common.Controls.KReaLabel();
            cmbSection = new Common.Controls.KReaComboBox();
            communBalaySchmittPanel = new Common.Controls.KReaPanel();
            txtParametreRheologique = new Common.Controls.KReaLabelValue();
            txtModulePressiometrique = new Common.Controls.KReaLabelValue();
            chadeissonPanel = new Common.Controls.KReaPanel();
            txtAngleFrottementPhi = new Common.Controls.KReaLabelValue();
            txtCohesionC = new Common.Controls.KReaLabelValue();
            btnAbaques = new Common.Controls.KReaButton();
            btnPanel = new Common.Controls.KReaPanel();
            btnAssistant = new Common.Controls.KReaButton();
            btnAide = new Common.Controls.KReaButton();
            valeurProposeePanel = new Common.Controls.KReaPanel();
            lblKh = new Common.Controls.KReaLabelValue();
            btnTransferer = new Common.Controls.KReaButton();
            btnQuitter = new Common.Controls.KReaButton();
            gbxReferences = new Common.Controls.KReaGroupBox();
            lblInfo = new Common.Controls.KReaLabel();
            lblReferencesBalay = new Common.Controls.KReaLabel();
            lblReferencesSchmitt = new Common.Controls.KReaLabel();
            lblReferencesChadeisson = new Common.Controls.KReaLabel();
            gbxRappelValeurs = new Common.Controls.KReaGroupBox();
            lblRappelKhUnite = new Common.Controls.KReaLabel();
            lblRappelKhChadeisson = new Common.Controls.KReaLabel();
            lblRappelKhSchmitt = new Common.Controls.KReaLabel();
            lblRappelKhBalay = new Common.Controls.KReaLabel();
            lblRappelKh = new Common.Controls.KReaLabel();
            gbxMethode = new Common.Controls.KReaGroupBox();
            ctlMethodeRadio = new Common.Controls.KReaRadioButton();
            ((System.ComponentModel.ISupportInitialize)ParametresPanel).BeginInit();
            ParametresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)balayPanel).BeginInit();
            balayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)schmittPanel).BeginInit();
            schmittPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSection.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)communBalaySchmittPanel).BeginInit();
            communBalaySchmittPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chadeissonPanel).BeginInit();
            chadeissonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnPanel).BeginInit();
            btnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)valeurProposeePanel).BeginInit();
            valeurProposeePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxReferences).BeginInit();
            gbxReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxRappelValeurs).BeginInit();
            gbxRappelValeurs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxMethode).BeginInit();
            gbxMethode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlMethodeRadio.Properties).BeginInit();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // lblInformationValeurs
            // 
            lblInformationValeurs.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblInformationValeurs.Appearance.Options.UseForeColor = true;
            lblInformationValeurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblInformationValeurs.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblInformationValeurs.IsLocalized = true;
            lblInformationValeurs.IsPerSystemUnitData = false;
            lblInformationValeurs.Location = new System.Drawing.Point(9, 280);
            lblInformationValeurs.MessageType = Customization.EnumMessageType.InfoMessage;
            lblInformationValeurs.Name = "lblInformationValeurs";
            lblInformationValeurs.SharedLocalizedString = null;
            lblInformationValeurs.Size = new System.Drawing.Size(450, 16);
            lblInformationValeurs.TabIndex = 5;
            lblInformationValeurs.Text = "Valeur info_";
            // 
            // ParametresPanel
            // 
            ParametresPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ParametresPanel.Controls.Add(balayPanel);
            ParametresPanel.Controls.Add(schmittPanel);
            ParametresPanel.Controls.Add(communBalaySchmittPanel);
            ParametresPanel.Controls.Add(chadeissonPanel);
            ParametresPanel.Controls.Add(btnPanel);
            ParametresPanel.Location = new System.Drawing.Point(3, 113);
            ParametresPanel.Name = "ParametresPanel";
            ParametresPanel.Size = new System.Drawing.Size(470, 126);
            ParametresPanel.TabIndex = 3;
            // 
            // balayPanel
            // 
            balayPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            balayPanel.Controls.Add(txtParametreDimensionnel);
            balayPanel.Location = new System.Drawing.Point(0, 60);
            balayPanel.Name = "balayPanel";
            balayPanel.Size = new System.Drawing.Size(380, 28);
            balayPanel.TabIndex = 2;
            // 
            // txtParametreDimensionnel
            // 
            txtParametreDimensionnel.AllowDpiRescaling = true;
            txtParametreDimensionnel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtParametreDimensionnel.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtParametreDimensionnel.IsKeyUpManaged = true;
            txtParametreDimensionnel.IsLocalized = true;
            txtParametreDimensionnel.IsReadOnly = false;
            txtParametreDimensionnel.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtParametreDimensionnel.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtParametreDimensionnel.LabelText = "Parametre dimensionnel a_";
            txtParametreDimensionnel.LabelUnitWidth = 70;
            txtParametreDimensionnel.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtParametreDimensionnel.LabelWidth = 160;
            txtParametreDimensionnel.Location = new System.Drawing.Point(4, 1);
            txtParametreDimensionnel.Margin = new System.Windows.Forms.Padding(2);
            txtParametreDimensionnel.MinimumSize = new System.Drawing.Size(120, 20);
            txtParametreDimensionnel.Name = "txtParametreDimensionnel";
            txtParametreDimensionnel.SharedLocalizedString = null;
            txtParametreDimensionnel.Size = new System.Drawing.Size(370, 24);
            txtParametreDimensionnel.TabIndex = 0;
            txtParametreDimensionnel.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtParametreDimensionnel.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtParametreDimensionnel.TextBoxWidth = 70;
            // 
            // schmittPanel
            // 
            schmittPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            schmittPanel.Controls.Add(txtProduitEl);
            schmittPanel.Controls.Add(lblSection);
            schmittPanel.Controls.Add(cmbSection);
            schmittPanel.Location = new System.Drawing.Point(0, 60);
            schmittPanel.Name = "schmittPanel";
            schmittPanel.Size = new System.Drawing.Size(380, 66);
            schmittPanel.TabIndex = 1;
            // 
            // txtProduitEl
            // 
            txtProduitEl.AllowDpiRescaling = true;
            txtProduitEl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtProduitEl.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtProduitEl.IsKeyUpManaged = true;
            txtProduitEl.IsLocalized = true;
            txtProduitEl.IsReadOnly = false;
            txtProduitEl.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtProduitEl.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtProduitEl.LabelText = "Produit El moyen de l'ecran_";
            txtProduitEl.LabelUnitWidth = 70;
            txtProduitEl.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtProduitEl.LabelWidth = 180;
            txtProduitEl.Location = new System.Drawing.Point(4, 29);
            txtProduitEl.Margin = new System.Windows.Forms.Padding(2);
            txtProduitEl.MinimumSize = new System.Drawing.Size(120, 24);
            txtProduitEl.Name = "txtProduitEl";
            txtProduitEl.SharedLocalizedString = null;
            txtProduitEl.Size = new System.Drawing.Size(370, 35);
            txtProduitEl.TabIndex = 2;
            txtProduitEl.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtProduitEl.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtProduitEl.TextBoxWidth = 70;
            // 
            // lblSection
            // 
            lblSection.Appearance.ForeColor = System.Drawing.Color.Black;
            lblSection.Appearance.Options.UseForeColor = true;
            lblSection.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblSection.IsLocalized = true;
            lblSection.IsPerSystemUnitData = false;
            lblSection.Location = new System.Drawing.Point(7, 4);
            lblSection.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblSection.Name = "lblSection";
            lblSection.SharedLocalizedString = null;
            lblSection.Size = new System.Drawing.Size(52, 16);
            lblSection.TabIndex = 1;
            lblSection.Text = "Section_";
            // 
            // cmbSection
            // 
            cmbSection.IsControlLoading = false;
            cmbSection.IsLocalized = true;
            cmbSection.IsNotifyValueChangedControl = false;
            cmbSection.Location = new System.Drawing.Point(165, 1);
            cmbSection.Name = "cmbSection";
            cmbSection.Properties.AllowMouseWheel = false;
            cmbSection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbSection.SelectedItemValue = null;
            cmbSection.Size = new System.Drawing.Size(131, 30);
            cmbSection.TabIndex = 1;
            cmbSection.SelectedIndexChanged += cmbSection_SelectedIndexChanged;
            // 
            // communBalaySchmittPanel
            // 
            communBalaySchmittPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            communBalaySchmittPanel.Controls.Add(txtParametreRheologique);
            communBalaySchmittPanel.Controls.Add(txtModulePressiometrique);
            communBalaySchmittPanel.Location = new System.Drawing.Point(0, 0);
            communBalaySchmittPanel.Name = "communBalaySchmittPanel";
            communBalaySchmittPanel.Size = new System.Drawing.Size(380, 60);
            communBalaySchmittPanel.TabIndex = 0;
            // 
            // txtParametreRheologique
            // 
            txtParametreRheologique.AllowDpiRescaling = true;
            txtParametreRheologique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtParametreRheologique.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtParametreRheologique.IsKeyUpManaged = true;
            txtParametreRheologique.IsLocalized = true;
            txtParametreRheologique.IsReadOnly = false;
            txtParametreRheologique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtParametreRheologique.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtParametreRheologique.LabelText = "Parametre rheologique α_";
            txtParametreRheologique.LabelUnitWidth = 70;
            txtParametreRheologique.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtParametreRheologique.LabelWidth = 160;
            txtParametreRheologique.Location = new System.Drawing.Point(4, 32);
            txtParametreRheologique.Margin = new System.Windows.Forms.Padding(2);
            txtParametreRheologique.MinimumSize = new System.Drawing.Size(120, 20);
            txtParametreRheologique.Name = "txtParametreRheologique";
            txtParametreRheologique.SharedLocalizedString = null;
            txtParametreRheologique.Size = new System.Drawing.Size(370, 24);
            txtParametreRheologique.TabIndex = 1;
            txtParametreRheologique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtParametreRheologique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtParametreRheologique.TextBoxWidth = 70;
            // 
            // txtModulePressiometrique
            // 
            txtModulePressiometrique.AllowDpiRescaling = true;
            txtModulePressiometrique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtModulePressiometrique.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtModulePressiometrique.IsKeyUpManaged = true;
            txtModulePressiometrique.IsLocalized = true;
            txtModulePressiometrique.IsReadOnly = false;
            txtModulePressiometrique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtModulePressiometrique.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtModulePressiometrique.LabelText = "Module pressiometrique Em_";
            txtModulePressiometrique.LabelUnitWidth = 70;
            txtModulePressiometrique.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtModulePressiometrique.LabelWidth = 180;
            txtModulePressiometrique.Location = new System.Drawing.Point(4, 4);
            txtModulePressiometrique.Margin = new System.Windows.Forms.Padding(2);
            txtModulePressiometrique.MinimumSize = new System.Drawing.Size(120, 20);
            txtModulePressiometrique.Name = "txtModulePressiometrique";
            txtModulePressiometrique.SharedLocalizedString = null;
            txtModulePressiometrique.Size = new System.Drawing.Size(370, 24);
            txtModulePressiometrique.TabIndex = 0;
            txtModulePressiometrique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtModulePressiometrique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtModulePressiometrique.TextBoxWidth = 70;
            // 
            // chadeissonPanel
            // 
            chadeissonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            chadeissonPanel.Controls.Add(txtAngleFrottementPhi);
            chadeissonPanel.Controls.Add(txtCohesionC);
            chadeissonPanel.Controls.Add(btnAbaques);
            chadeissonPanel.Location = new System.Drawing.Point(0, 0);
            chadeissonPanel.Name = "chadeissonPanel";
            chadeissonPanel.Size = new System.Drawing.Size(380, 90);
            chadeissonPanel.TabIndex = 3;
            // 
            // txtAngleFrottementPhi
            // 
            txtAngleFrottementPhi.AllowDpiRescaling = false;
            txtAngleFrottementPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAngleFrottementPhi.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAngleFrottementPhi.IsKeyUpManaged = true;
            txtAngleFrottementPhi.IsLocalized = true;
            txtAngleFrottementPhi.IsReadOnly = false;
            txtAngleFrottementPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtAngleFrottementPhi.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtAngleFrottementPhi.LabelText = "Angle de frottement φ_";
            txtAngleFrottementPhi.LabelUnitWidth = 70;
            txtAngleFrottementPhi.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtAngleFrottementPhi.LabelWidth = 180;
            txtAngleFrottementPhi.Location = new System.Drawing.Point(4, 30);
            txtAngleFrottementPhi.Margin = new System.Windows.Forms.Padding(2);
            txtAngleFrottementPhi.MinimumSize = new System.Drawing.Size(120, 20);
            txtAngleFrottementPhi.Name = "txtAngleFrottementPhi";
            txtAngleFrottementPhi.SharedLocalizedString = null;
            txtAngleFrottementPhi.Size = new System.Drawing.Size(370, 24);
            txtAngleFrottementPhi.TabIndex = 1;
            txtAngleFrottementPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAngleFrottementPhi.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAngleFrottementPhi.TextBoxWidth = 70;
            // 
            // txtCohesionC
            // 
            txtCohesionC.AllowDpiRescaling = false;
            txtCohesionC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtCohesionC.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtCohesionC.IsKeyUpManaged = true;
            txtCohesionC.IsLocalized = true;
            txtCohesionC.IsReadOnly = false;
            txtCohesionC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtCohesionC.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtCohesionC.LabelText = "Cohesion c_";
            txtCohesionC.LabelUnitWidth = 70;
            txtCohesionC.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtCohesionC.LabelWidth = 180;
            txtCohesionC.Location = new System.Drawing.Point(4, 3);
            txtCohesionC.Margin = new System.Windows.Forms.Padding(2);
            txtCohesionC.MinimumSize = new System.Drawing.Size(120, 20);
            txtCohesionC.Name = "txtCohesionC";
            txtCohesionC.SharedLocalizedString = null;
            txtCohesionC.Size = new System.Drawing.Size(370, 24);
            txtCohesionC.TabIndex = 0;
            txtCohesionC.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtCohesionC.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtCohesionC.TextBoxWidth = 70;
            // 
            // btnAbaques
            // 
            btnAbaques.IsLocalized = true;
            btnAbaques.Location = new System.Drawing.Point(4, 57);
            btnAbaques.Name = "btnAbaques";
            btnAbaques.Size = new System.Drawing.Size(130, 26);
            btnAbaques.TabIndex = 2;
            btnAbaques.Text = "Voir les Abaques_";
            btnAbaques.Click += btnAbaques_Click;
            // 
            // btnPanel
            // 
            btnPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btnPanel.Controls.Add(btnAssistant);
            btnPanel.Controls.Add(btnAide);
            btnPanel.Location = new System.Drawing.Point(380, 0);
            btnPanel.Name = "btnPanel";
            btnPanel.Size = new System.Drawing.Size(89, 107);
            btnPanel.TabIndex = 4;
            // 
            // btnAssistant
            // 
            btnAssistant.IsLocalized = true;
            btnAssistant.Location = new System.Drawing.Point(4, 25);
            btnAssistant.Name = "btnAssistant";
            btnAssistant.Size = new System.Drawing.Size(80, 23);
            btnAssistant.TabIndex = 0;
            btnAssistant.Text = "Assistant_";
            btnAssistant.Click += btnAssistant_Click;
            // 
            // btnAide
            // 
            btnAide.IsLocalized = true;
            btnAide.Location = new System.Drawing.Point(3, 55);
            btnAide.Name = "btnAide";
            btnAide.Size = new System.Drawing.Size(80, 23);
            btnAide.TabIndex = 1;
            btnAide.Text = "?_";
            btnAide.Click += btnAide_Click;
            // 
            // valeurProposeePanel
            // 
            valeurProposeePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            valeurProposeePanel.Controls.Add(lblKh);
            valeurProposeePanel.Location = new System.Drawing.Point(3, 242);
            valeurProposeePanel.Name = "valeurProposeePanel";
            valeurProposeePanel.Size = new System.Drawing.Size(470, 28);
            valeurProposeePanel.TabIndex = 4;
            // 
            // lblKh
            // 
            lblKh.AllowDpiRescaling = true;
            lblKh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            lblKh.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblKh.IsKeyUpManaged = false;
            lblKh.IsLocalized = true;
            lblKh.IsReadOnly = true;
            lblKh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblKh.LabelMessageType = Customization.EnumMessageType.InfoMessage;
            lblKh.LabelText = "Valeur proposee pour kh_";
            lblKh.LabelUnitWidth = 70;
            lblKh.LabelValueMessageType = Customization.EnumMessageType.InfoMessage;
            lblKh.LabelWidth = 160;
            lblKh.Location = new System.Drawing.Point(3, 2);
            lblKh.Margin = new System.Windows.Forms.Padding(2);
            lblKh.MinimumSize = new System.Drawing.Size(120, 20);
            lblKh.Name = "lblKh";
            lblKh.SharedLocalizedString = null;
            lblKh.Size = new System.Drawing.Size(444, 24);
            lblKh.TabIndex = 0;
            lblKh.TabStop = false;
            lblKh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            lblKh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            lblKh.TextBoxWidth = 70;
            // 
            // btnTransferer
            // 
            btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnTransferer.IsLocalized = true;
            btnTransferer.Location = new System.Drawing.Point(393, 337);
            btnTransferer.Name = "btnTransferer";
            btnTransferer.Size = new System.Drawing.Size(80, 23);
            btnTransferer.TabIndex = 7;
            btnTransferer.Text = "Transferer_";
            btnTransferer.Click += btnTransferer_Click;
            // 
            // btnQuitter
            // 
            btnQuitter.IsLocalized = true;
            btnQuitter.Location = new System.Drawing.Point(307, 337);
            btnQuitter.Name = "btnQuitter";
            btnQuitter.Size = new System.Drawing.Size(80, 23);
            btnQuitter.TabIndex = 6;
            btnQuitter.Text = "Quitter_";
            btnQuitter.Click += btnQuitter_Click;
            // 
            // gbxReferences
            // 
            gbxReferences.Controls.Add(lblInfo);
            gbxReferences.Controls.Add(lblReferencesBalay);
            gbxReferences.Controls.Add(lblReferencesSchmitt);
            gbxReferences.Controls.Add(lblReferencesChadeisson);
            gbxReferences.IsLocalized = true;
            gbxReferences.Location = new System.Drawing.Point(3, 366);
            gbxReferences.Name = "gbxReferences";
            gbxReferences.Size = new System.Drawing.Size(470, 151);
            gbxReferences.TabIndex = 8;
            gbxReferences.Text = "References_";
            // 
            // lblInfo
            // 
            lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblInfo.Appearance.Options.UseForeColor = true;
            lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblInfo.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblInfo.IsLocalized = true;
            lblInfo.IsPerSystemUnitData = false;
            lblInfo.Location = new System.Drawing.Point(7, 90);
            lblInfo.MessageType = Customization.EnumMessageType.InfoMessage;
            lblInfo.Name = "lblInfo";
            lblInfo.SharedLocalizedString = null;
            lblInfo.Size = new System.Drawing.Size(373, 16);
            lblInfo.TabIndex = 3;
            lblInfo.Text = "INFO_";
            // 
            // lblReferencesBalay
            // 
            lblReferencesBalay.Appearance.ForeColor = System.Drawing.Color.Black;
            lblReferencesBalay.Appearance.Options.UseForeColor = true;
            lblReferencesBalay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblReferencesBalay.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblReferencesBalay.IsLocalized = true;
            lblReferencesBalay.IsPerSystemUnitData = false;
            lblReferencesBalay.Location = new System.Drawing.Point(7, 34);
            lblReferencesBalay.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblReferencesBalay.Name = "lblReferencesBalay";
            lblReferencesBalay.SharedLocalizedString = null;
            lblReferencesBalay.Size = new System.Drawing.Size(373, 16);
            lblReferencesBalay.TabIndex = 0;
            lblReferencesBalay.Text = "references_";
            // 
            // lblReferencesSchmitt
            // 
            lblReferencesSchmitt.Appearance.ForeColor = System.Drawing.Color.Black;
            lblReferencesSchmitt.Appearance.Options.UseForeColor = true;
            lblReferencesSchmitt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblReferencesSchmitt.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblReferencesSchmitt.IsLocalized = true;
            lblReferencesSchmitt.IsPerSystemUnitData = false;
            lblReferencesSchmitt.Location = new System.Drawing.Point(7, 34);
            lblReferencesSchmitt.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblReferencesSchmitt.Name = "lblReferencesSchmitt";
            lblReferencesSchmitt.SharedLocalizedString = null;
            lblReferencesSchmitt.Size = new System.Drawing.Size(373, 16);
            lblReferencesSchmitt.TabIndex = 1;
            lblReferencesSchmitt.Text = "references_";
            // 
            // lblReferencesChadeisson
            // 
            lblReferencesChadeisson.Appearance.ForeColor = System.Drawing.Color.Black;
            lblReferencesChadeisson.Appearance.Options.UseForeColor = true;
            lblReferencesChadeisson.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblReferencesChadeisson.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblReferencesChadeisson.IsLocalized = true;
            lblReferencesChadeisson.IsPerSystemUnitData = false;
            lblReferencesChadeisson.Location = new System.Drawing.Point(7, 34);
            lblReferencesChadeisson.MessageType = Customization.EnumMessageType.SimpleMessage;
            lblReferencesChadeisson.Name = "lblReferencesChadeisson";
            lblReferencesChadeisson.SharedLocalizedString = null;
            lblReferencesChadeisson.Size = new System.Drawing.Size(373, 16);
            lblReferencesChadeisson.TabIndex = 2;
            lblReferencesChadeisson.Text = "references_";
            // 
            // gbxRappelValeurs
            // 
            gbxRappelValeurs.Controls.Add(lblRappelKhUnite);
            gbxRappelValeurs.Controls.Add(lblRappelKhChadeisson);
            gbxRappelValeurs.Controls.Add(lblRappelKhSchmitt);
            gbxRappelValeurs.Controls.Add(lblRappelKhBalay);
            gbxRappelValeurs.Controls.Add(lblRappelKh);
            gbxRappelValeurs.IsLocalized = true;
            gbxRappelValeurs.Location = new System.Drawing.Point(3, 57);
            gbxRappelValeurs.Name = "gbxRappelValeurs";
            gbxRappelValeurs.Size = new System.Drawing.Size(470, 50);
            gbxRappelValeurs.TabIndex = 2;
            gbxRappelValeurs.Text = "Rappel des valeurs determinees_";
            // 
            // lblRappelKhUnite
            // 
            lblRappelKhUnite.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblRappelKhUnite.Appearance.Options.UseForeColor = true;
            lblRappelKhUnite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.PhiAngle;
            lblRappelKhUnite.IsLocalized = false;
            lblRappelKhUnite.IsPerSystemUnitData = false;
            lblRappelKhUnite.Location = new System.Drawing.Point(326, 27);
            lblRappelKhUnite.MessageType = Customization.EnumMessageType.InfoMessage;
            lblRappelKhUnite.Name = "lblRappelKhUnite";
            lblRappelKhUnite.SharedLocalizedString = null;
            lblRappelKhUnite.Size = new System.Drawing.Size(29, 16);
            lblRappelKhUnite.TabIndex = 4;
            lblRappelKhUnite.Text = "unit_";
            // 
            // lblRappelKhChadeisson
            // 
            lblRappelKhChadeisson.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblRappelKhChadeisson.Appearance.Options.UseForeColor = true;
            lblRappelKhChadeisson.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblRappelKhChadeisson.IsLocalized = false;
            lblRappelKhChadeisson.IsPerSystemUnitData = false;
            lblRappelKhChadeisson.Location = new System.Drawing.Point(258, 27);
            lblRappelKhChadeisson.MessageType = Customization.EnumMessageType.InfoMessage;
            lblRappelKhChadeisson.Name = "lblRappelKhChadeisson";
            lblRappelKhChadeisson.SharedLocalizedString = null;
            lblRappelKhChadeisson.Size = new System.Drawing.Size(22, 16);
            lblRappelKhChadeisson.TabIndex = 3;
            lblRappelKhChadeisson.Text = "___";
            // 
            // lblRappelKhSchmitt
            // 
            lblRappelKhSchmitt.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblRappelKhSchmitt.Appearance.Options.UseForeColor = true;
            lblRappelKhSchmitt.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblRappelKhSchmitt.IsLocalized = false;
            lblRappelKhSchmitt.IsPerSystemUnitData = false;
            lblRappelKhSchmitt.Location = new System.Drawing.Point(164, 27);
            lblRappelKhSchmitt.MessageType = Customization.EnumMessageType.InfoMessage;
            lblRappelKhSchmitt.Name = "lblRappelKhSchmitt";
            lblRappelKhSchmitt.SharedLocalizedString = null;
            lblRappelKhSchmitt.Size = new System.Drawing.Size(22, 16);
            lblRappelKhSchmitt.TabIndex = 2;
            lblRappelKhSchmitt.Text = "___";
            // 
            // lblRappelKhBalay
            // 
            lblRappelKhBalay.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblRappelKhBalay.Appearance.Options.UseForeColor = true;
            lblRappelKhBalay.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblRappelKhBalay.IsLocalized = false;
            lblRappelKhBalay.IsPerSystemUnitData = false;
            lblRappelKhBalay.Location = new System.Drawing.Point(70, 27);
            lblRappelKhBalay.MessageType = Customization.EnumMessageType.InfoMessage;
            lblRappelKhBalay.Name = "lblRappelKhBalay";
            lblRappelKhBalay.SharedLocalizedString = null;
            lblRappelKhBalay.Size = new System.Drawing.Size(22, 16);
            lblRappelKhBalay.TabIndex = 1;
            lblRappelKhBalay.Text = "___";
            // 
            // lblRappelKh
            // 
            lblRappelKh.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblRappelKh.Appearance.Options.UseForeColor = true;
            lblRappelKh.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.NotADataType;
            lblRappelKh.IsLocalized = true;
            lblRappelKh.IsPerSystemUnitData = false;
            lblRappelKh.Location = new System.Drawing.Point(8, 27);
            lblRappelKh.MessageType = Customization.EnumMessageType.InfoMessage;
            lblRappelKh.Name = "lblRappelKh";
            lblRappelKh.SharedLocalizedString = null;
            lblRappelKh.Size = new System.Drawing.Size(22, 16);
            lblRappelKh.TabIndex = 0;
            lblRappelKh.Text = "kh_";
            // 
            // gbxMethode
            // 
            gbxMethode.Controls.Add(ctlMethodeRadio);
            gbxMethode.IsLocalized = true;
            gbxMethode.Location = new System.Drawing.Point(3, 3);
            gbxMethode.Name = "gbxMethode";
            gbxMethode.Size = new System.Drawing.Size(470, 50);
            gbxMethode.TabIndex = 1;
            gbxMethode.Text = "Methode retenue_";
            // 
            // ctlMethodeRadio
            // 
            ctlMethodeRadio.IsControlLoading = false;
            ctlMethodeRadio.IsNotifyValueChangedControl = true;
            ctlMethodeRadio.Location = new System.Drawing.Point(62, 23);
            ctlMethodeRadio.Name = "ctlMethodeRadio";
            ctlMethodeRadio.Properties.AllowMouseWheel = false;
            ctlMethodeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlMethodeRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlMethodeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlMethodeRadio.Properties.Columns = 3;
            ctlMethodeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Balay_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Schmitt_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chadeisson_") });
            ctlMethodeRadio.SelectedItem = null;
            ctlMethodeRadio.Size = new System.Drawing.Size(305, 22);
            ctlMethodeRadio.TabIndex = 0;
            ctlMethodeRadio.SelectedIndexChanged += ctlMethodeRadio_SelectedIndexChanged;
            // 
            // AssistantCoefReactionForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(475, 521);
            Controls.Add(lblInformationValeurs);
            Controls.Add(ParametresPanel);
            Controls.Add(valeurProposeePanel);
            Controls.Add(btnTransferer);
            Controls.Add(btnQuitter);
            Controls.Add(gbxReferences);
            Controls.Add(gbxRappelValeurs);
            Controls.Add(gbxMethode);
            Font = new System.Drawing.Font("Arial", 9.75F);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("AssistantCoefReactionForm.IconOptions.Icon");
            MinimumSize = new System.Drawing.Size(477, 555);
            Name = "AssistantCoefReactionForm";
            Text = "Assistant pour les coefficients de reaction_";
            ((System.ComponentModel.ISupportInitialize)ParametresPanel).EndInit();
            ParametresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)balayPanel).EndInit();
            balayPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)schmittPanel).EndInit();
            schmittPanel.ResumeLayout(false);
            schmittPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbSection.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)communBalaySchmittPanel).EndInit();
            communBalaySchmittPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chadeissonPanel).EndInit();
            chadeissonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnPanel).EndInit();
            btnPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)valeurProposeePanel).EndInit();
            valeurProposeePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxReferences).EndInit();
            gbxReferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxRappelValeurs).EndInit();
            gbxRappelValeurs.ResumeLayout(false);
            gbxRappelValeurs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gbxMethode).EndInit();
            gbxMethode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlMethodeRadio.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private Common.Controls.KReaGroupBox gbxMethode;
        private Common.Controls.KReaGroupBox gbxRappelValeurs;
        private Common.Controls.KReaGroupBox gbxReferences;
        private Common.Controls.KReaButton btnQuitter;
        private Common.Controls.KReaButton btnTransferer;
        private Common.Controls.KReaLabel lblRappelKhUnite;
        private Common.Controls.KReaLabel lblRappelKhChadeisson;
        private Common.Controls.KReaLabel lblRappelKhSchmitt;
        private Common.Controls.KReaLabel lblRappelKhBalay;
        private Common.Controls.KReaLabel lblRappelKh;
        private Common.Controls.KReaPanel valeurProposeePanel;
        private Common.Controls.KReaPanel ParametresPanel;
        private Common.Controls.KReaButton btnAide;
        private Common.Controls.KReaButton btnAssistant;
        private Common.Controls.KReaLabel lblReferencesChadeisson;
        private Common.Controls.KReaLabel lblInformationValeurs;
        private Common.Controls.KReaButton btnAbaques;
        private Common.Controls.KReaRadioButton ctlMethodeRadio;
        private Common.Controls.KReaLabel lblInfo;
        private Common.Controls.KReaLabel lblReferencesSchmitt;
        private Common.Controls.KReaLabel lblReferencesBalay;
        private Common.Controls.KReaPanel chadeissonPanel;
        private Common.Controls.KReaLabelValue txtAngleFrottementPhi;
        private Common.Controls.KReaLabelValue txtCohesionC;
        private Common.Controls.KReaPanel communBalaySchmittPanel;
        private Common.Controls.KReaPanel balayPanel;
        private Common.Controls.KReaPanel schmittPanel;
        private Common.Controls.KReaLabelValue txtParametreRheologique;
        private Common.Controls.KReaLabelValue txtModulePressiometrique;
        private Common.Controls.KReaLabelValue txtParametreDimensionnel;
        private Common.Controls.KReaLabelValue txtProduitEl;
        private Common.Controls.KReaLabelValue lblKh;
        private Common.Controls.KReaComboBox cmbSection;
        private Common.Controls.KReaLabel lblSection;
        private Common.Controls.KReaPanel btnPanel;
    }
}
