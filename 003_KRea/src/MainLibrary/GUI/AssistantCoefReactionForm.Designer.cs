namespace KRea.MainLibrary.GUI
{
    partial class AssistantCoefReactionForm
    {
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxMethode;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxRappelValeurs;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxReferences;
        private KRea.CommonLibrary.GUI.KReaButton btnQuitter;
        private KRea.CommonLibrary.GUI.KReaButton btnTransferer;
        private KRea.CommonLibrary.GUI.KReaLabel lblRappelKhUnite;
        private KRea.CommonLibrary.GUI.KReaLabel lblRappelKhChadeisson;
        private KRea.CommonLibrary.GUI.KReaLabel lblRappelKhSchmitt;
        private KRea.CommonLibrary.GUI.KReaLabel lblRappelKhBalay;
        private KRea.CommonLibrary.GUI.KReaLabel lblRappelKh;
        private KRea.CommonLibrary.GUI.KReaPanel valeurProposeePanel;
        private KRea.CommonLibrary.GUI.KReaPanel ParametresPanel;
        private KRea.CommonLibrary.GUI.KReaButton btnAide;
        private KRea.CommonLibrary.GUI.KReaButton btnAssistant;
        private KRea.CommonLibrary.GUI.KReaLabel lblReferencesChadeisson;
        private KRea.CommonLibrary.GUI.KReaLabel lblInformationValeurs;
        private KRea.CommonLibrary.GUI.KReaButton btnAbaques;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlMethodeRadio;
        private KRea.CommonLibrary.GUI.KReaLabel lblInfo;
        private KRea.CommonLibrary.GUI.KReaLabel lblReferencesSchmitt;
        private KRea.CommonLibrary.GUI.KReaLabel lblReferencesBalay;
        private KRea.CommonLibrary.GUI.KReaPanel chadeissonPanel;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtAngleFrottementPhi;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtCohesionC;
        private KRea.CommonLibrary.GUI.KReaPanel communBalaySchmittPanel;
        private KRea.CommonLibrary.GUI.KReaPanel balayPanel;
        private KRea.CommonLibrary.GUI.KReaPanel schmittPanel;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtParametreRheologique;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtModulePressiometrique;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtParametreDimensionnel;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtProduitEl;
        private KRea.CommonLibrary.GUI.KReaLabelValue lblKh;
        private KRea.CommonLibrary.GUI.KReaComboBox cmbSection;
        private KRea.CommonLibrary.GUI.KReaLabel lblSection;
        private KRea.CommonLibrary.GUI.KReaPanel btnPanel;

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
            this.lblInformationValeurs = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ParametresPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.schmittPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblSection = new KRea.CommonLibrary.GUI.KReaLabel();
            this.cmbSection = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.txtProduitEl = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.btnAssistant = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnAide = new KRea.CommonLibrary.GUI.KReaButton();
            this.chadeissonPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtAngleFrottementPhi = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtCohesionC = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnAbaques = new KRea.CommonLibrary.GUI.KReaButton();
            this.communBalaySchmittPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtParametreRheologique = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtModulePressiometrique = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.balayPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtParametreDimensionnel = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.valeurProposeePanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.lblKh = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.gbxReferences = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.lblInfo = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblReferencesBalay = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblReferencesSchmitt = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblReferencesChadeisson = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxRappelValeurs = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.lblRappelKhUnite = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblRappelKhChadeisson = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblRappelKhSchmitt = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblRappelKhBalay = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblRappelKh = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxMethode = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlMethodeRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ParametresPanel)).BeginInit();
            this.ParametresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schmittPanel)).BeginInit();
            this.schmittPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanel)).BeginInit();
            this.btnPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chadeissonPanel)).BeginInit();
            this.chadeissonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communBalaySchmittPanel)).BeginInit();
            this.communBalaySchmittPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.balayPanel)).BeginInit();
            this.balayPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.valeurProposeePanel)).BeginInit();
            this.valeurProposeePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxReferences)).BeginInit();
            this.gbxReferences.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRappelValeurs)).BeginInit();
            this.gbxRappelValeurs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMethode)).BeginInit();
            this.gbxMethode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlMethodeRadio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // lblInformationValeurs
            // 
            this.lblInformationValeurs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblInformationValeurs.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInformationValeurs.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblInformationValeurs.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInformationValeurs.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInformationValeurs.IsLocalized = true;
            this.lblInformationValeurs.IsPerSystemUnitData = false;
            this.lblInformationValeurs.Location = new System.Drawing.Point(20, 286);
            this.lblInformationValeurs.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblInformationValeurs.Name = "lblInformationValeurs";
            this.lblInformationValeurs.Size = new System.Drawing.Size(373, 13);
            this.lblInformationValeurs.TabIndex = 5;
            this.lblInformationValeurs.Text = "info_";
            // 
            // ParametresPanel
            // 
            this.ParametresPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ParametresPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ParametresPanel.Controls.Add(this.schmittPanel);
            this.ParametresPanel.Controls.Add(this.btnPanel);
            this.ParametresPanel.Controls.Add(this.chadeissonPanel);
            this.ParametresPanel.Controls.Add(this.communBalaySchmittPanel);
            this.ParametresPanel.Controls.Add(this.balayPanel);
            this.ParametresPanel.Location = new System.Drawing.Point(13, 125);
            this.ParametresPanel.Name = "ParametresPanel";
            this.ParametresPanel.Size = new System.Drawing.Size(387, 110);
            this.ParametresPanel.TabIndex = 3;
            // 
            // schmittPanel
            // 
            this.schmittPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.schmittPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.schmittPanel.Controls.Add(this.lblSection);
            this.schmittPanel.Controls.Add(this.cmbSection);
            this.schmittPanel.Controls.Add(this.txtProduitEl);
            this.schmittPanel.Location = new System.Drawing.Point(0, 53);
            this.schmittPanel.Name = "schmittPanel";
            this.schmittPanel.Size = new System.Drawing.Size(322, 55);
            this.schmittPanel.TabIndex = 1;
            // 
            // lblSection
            // 
            this.lblSection.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSection.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSection.IsLocalized = true;
            this.lblSection.IsPerSystemUnitData = false;
            this.lblSection.Location = new System.Drawing.Point(7, 4);
            this.lblSection.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(42, 13);
            this.lblSection.TabIndex = 1;
            this.lblSection.Text = "Section_";
            // 
            // cmbSection
            // 
            this.cmbSection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSection.IsControlLoading = false;
            this.cmbSection.IsLocalized = true;
            this.cmbSection.IsNotifyValueChangedControl = false;
            this.cmbSection.Location = new System.Drawing.Point(165, 1);
            this.cmbSection.Name = "cmbSection";
            this.cmbSection.Properties.AllowMouseWheel = false;
            this.cmbSection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSection.SelectedItemValue = null;
            this.cmbSection.Size = new System.Drawing.Size(105, 20);
            this.cmbSection.TabIndex = 1;
            this.cmbSection.SelectedIndexChanged += new System.EventHandler(this.cmbSection_SelectedIndexChanged);
            // 
            // txtProduitEl
            // 
            this.txtProduitEl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtProduitEl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtProduitEl.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtProduitEl.IsKeyUpManaged = true;
            this.txtProduitEl.IsLocalized = true;
            this.txtProduitEl.IsReadOnly = false;
            this.txtProduitEl.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtProduitEl.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtProduitEl.LabelText = "Produit El moyen de l'ecran_";
            this.txtProduitEl.LabelUnitWidth = 40;
            this.txtProduitEl.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtProduitEl.LabelWidth = 180;
            this.txtProduitEl.Location = new System.Drawing.Point(4, 26);
            this.txtProduitEl.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtProduitEl.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtProduitEl.Name = "txtProduitEl";
            this.txtProduitEl.Size = new System.Drawing.Size(315, 20);
            this.txtProduitEl.TabIndex = 2;
            this.txtProduitEl.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtProduitEl.TextBoxWidth = 70;
            // 
            // btnPanel
            // 
            this.btnPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPanel.Controls.Add(this.btnAssistant);
            this.btnPanel.Controls.Add(this.btnAide);
            this.btnPanel.Location = new System.Drawing.Point(323, 1);
            this.btnPanel.Name = "btnPanel";
            this.btnPanel.Size = new System.Drawing.Size(64, 107);
            this.btnPanel.TabIndex = 4;
            // 
            // btnAssistant
            // 
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(2, 27);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(60, 20);
            this.btnAssistant.TabIndex = 0;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // btnAide
            // 
            this.btnAide.IsLocalized = true;
            this.btnAide.Location = new System.Drawing.Point(2, 53);
            this.btnAide.Name = "btnAide";
            this.btnAide.Size = new System.Drawing.Size(60, 20);
            this.btnAide.TabIndex = 1;
            this.btnAide.Text = "?_";
            this.btnAide.Click += new System.EventHandler(this.btnAide_Click);
            // 
            // chadeissonPanel
            // 
            this.chadeissonPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.chadeissonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chadeissonPanel.Controls.Add(this.txtAngleFrottementPhi);
            this.chadeissonPanel.Controls.Add(this.txtCohesionC);
            this.chadeissonPanel.Controls.Add(this.btnAbaques);
            this.chadeissonPanel.Location = new System.Drawing.Point(0, 0);
            this.chadeissonPanel.Name = "chadeissonPanel";
            this.chadeissonPanel.Size = new System.Drawing.Size(322, 84);
            this.chadeissonPanel.TabIndex = 3;
            // 
            // txtAngleFrottementPhi
            // 
            this.txtAngleFrottementPhi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtAngleFrottementPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottementPhi.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottementPhi.IsKeyUpManaged = true;
            this.txtAngleFrottementPhi.IsLocalized = true;
            this.txtAngleFrottementPhi.IsReadOnly = false;
            this.txtAngleFrottementPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleFrottementPhi.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottementPhi.LabelText = "Angle de frottement φ_";
            this.txtAngleFrottementPhi.LabelUnitWidth = 40;
            this.txtAngleFrottementPhi.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottementPhi.LabelWidth = 180;
            this.txtAngleFrottementPhi.Location = new System.Drawing.Point(4, 28);
            this.txtAngleFrottementPhi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAngleFrottementPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottementPhi.Name = "txtAngleFrottementPhi";
            this.txtAngleFrottementPhi.Size = new System.Drawing.Size(315, 20);
            this.txtAngleFrottementPhi.TabIndex = 1;
            this.txtAngleFrottementPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottementPhi.TextBoxWidth = 70;
            // 
            // txtCohesionC
            // 
            this.txtCohesionC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCohesionC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCohesionC.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCohesionC.IsKeyUpManaged = true;
            this.txtCohesionC.IsLocalized = true;
            this.txtCohesionC.IsReadOnly = false;
            this.txtCohesionC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCohesionC.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCohesionC.LabelText = "Cohesion c_";
            this.txtCohesionC.LabelUnitWidth = 40;
            this.txtCohesionC.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCohesionC.LabelWidth = 180;
            this.txtCohesionC.Location = new System.Drawing.Point(4, 4);
            this.txtCohesionC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtCohesionC.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtCohesionC.Name = "txtCohesionC";
            this.txtCohesionC.Size = new System.Drawing.Size(315, 20);
            this.txtCohesionC.TabIndex = 0;
            this.txtCohesionC.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCohesionC.TextBoxWidth = 70;
            // 
            // btnAbaques
            // 
            this.btnAbaques.IsLocalized = true;
            this.btnAbaques.Location = new System.Drawing.Point(4, 56);
            this.btnAbaques.Name = "btnAbaques";
            this.btnAbaques.Size = new System.Drawing.Size(94, 23);
            this.btnAbaques.TabIndex = 2;
            this.btnAbaques.Text = "Voir les Abaques_";
            this.btnAbaques.Click += new System.EventHandler(this.btnAbaques_Click);
            // 
            // communBalaySchmittPanel
            // 
            this.communBalaySchmittPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.communBalaySchmittPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.communBalaySchmittPanel.Controls.Add(this.txtParametreRheologique);
            this.communBalaySchmittPanel.Controls.Add(this.txtModulePressiometrique);
            this.communBalaySchmittPanel.Location = new System.Drawing.Point(0, 0);
            this.communBalaySchmittPanel.Name = "communBalaySchmittPanel";
            this.communBalaySchmittPanel.Size = new System.Drawing.Size(322, 53);
            this.communBalaySchmittPanel.TabIndex = 0;
            // 
            // txtParametreRheologique
            // 
            this.txtParametreRheologique.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtParametreRheologique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtParametreRheologique.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtParametreRheologique.IsKeyUpManaged = true;
            this.txtParametreRheologique.IsLocalized = true;
            this.txtParametreRheologique.IsReadOnly = false;
            this.txtParametreRheologique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtParametreRheologique.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtParametreRheologique.LabelText = "Parametre rheologique α_";
            this.txtParametreRheologique.LabelUnitWidth = 10;
            this.txtParametreRheologique.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtParametreRheologique.LabelWidth = 160;
            this.txtParametreRheologique.Location = new System.Drawing.Point(4, 28);
            this.txtParametreRheologique.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtParametreRheologique.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtParametreRheologique.Name = "txtParametreRheologique";
            this.txtParametreRheologique.Size = new System.Drawing.Size(290, 20);
            this.txtParametreRheologique.TabIndex = 1;
            this.txtParametreRheologique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtParametreRheologique.TextBoxWidth = 70;
            // 
            // txtModulePressiometrique
            // 
            this.txtModulePressiometrique.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtModulePressiometrique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtModulePressiometrique.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtModulePressiometrique.IsKeyUpManaged = true;
            this.txtModulePressiometrique.IsLocalized = true;
            this.txtModulePressiometrique.IsReadOnly = false;
            this.txtModulePressiometrique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtModulePressiometrique.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtModulePressiometrique.LabelText = "Module pressiometrique Em_";
            this.txtModulePressiometrique.LabelUnitWidth = 35;
            this.txtModulePressiometrique.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtModulePressiometrique.LabelWidth = 180;
            this.txtModulePressiometrique.Location = new System.Drawing.Point(4, 4);
            this.txtModulePressiometrique.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtModulePressiometrique.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtModulePressiometrique.Name = "txtModulePressiometrique";
            this.txtModulePressiometrique.Size = new System.Drawing.Size(315, 20);
            this.txtModulePressiometrique.TabIndex = 0;
            this.txtModulePressiometrique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtModulePressiometrique.TextBoxWidth = 70;
            // 
            // balayPanel
            // 
            this.balayPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.balayPanel.Controls.Add(this.txtParametreDimensionnel);
            this.balayPanel.Location = new System.Drawing.Point(0, 53);
            this.balayPanel.Name = "balayPanel";
            this.balayPanel.Size = new System.Drawing.Size(322, 28);
            this.balayPanel.TabIndex = 2;
            // 
            // txtParametreDimensionnel
            // 
            this.txtParametreDimensionnel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtParametreDimensionnel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtParametreDimensionnel.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtParametreDimensionnel.IsKeyUpManaged = true;
            this.txtParametreDimensionnel.IsLocalized = true;
            this.txtParametreDimensionnel.IsReadOnly = false;
            this.txtParametreDimensionnel.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtParametreDimensionnel.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtParametreDimensionnel.LabelText = "Parametre dimensionnel a_";
            this.txtParametreDimensionnel.LabelUnitWidth = 10;
            this.txtParametreDimensionnel.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtParametreDimensionnel.LabelWidth = 160;
            this.txtParametreDimensionnel.Location = new System.Drawing.Point(4, 1);
            this.txtParametreDimensionnel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtParametreDimensionnel.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtParametreDimensionnel.Name = "txtParametreDimensionnel";
            this.txtParametreDimensionnel.Size = new System.Drawing.Size(290, 20);
            this.txtParametreDimensionnel.TabIndex = 0;
            this.txtParametreDimensionnel.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtParametreDimensionnel.TextBoxWidth = 70;
            // 
            // valeurProposeePanel
            // 
            this.valeurProposeePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.valeurProposeePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.valeurProposeePanel.Controls.Add(this.lblKh);
            this.valeurProposeePanel.Location = new System.Drawing.Point(13, 252);
            this.valeurProposeePanel.Name = "valeurProposeePanel";
            this.valeurProposeePanel.Size = new System.Drawing.Size(387, 25);
            this.valeurProposeePanel.TabIndex = 4;
            // 
            // lblKh
            // 
            this.lblKh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblKh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblKh.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblKh.IsKeyUpManaged = false;
            this.lblKh.IsLocalized = true;
            this.lblKh.IsReadOnly = true;
            this.lblKh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblKh.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblKh.LabelText = "Valeur proposee pour kh_";
            this.lblKh.LabelUnitWidth = 55;
            this.lblKh.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblKh.LabelWidth = 160;
            this.lblKh.Location = new System.Drawing.Point(3, 2);
            this.lblKh.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblKh.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblKh.Name = "lblKh";
            this.lblKh.Size = new System.Drawing.Size(382, 20);
            this.lblKh.TabIndex = 0;
            this.lblKh.TabStop = false;
            this.lblKh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblKh.TextBoxWidth = 70;
            // 
            // btnTransferer
            // 
            this.btnTransferer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(325, 347);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(75, 23);
            this.btnTransferer.TabIndex = 7;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(239, 347);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(75, 23);
            this.btnQuitter.TabIndex = 6;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // gbxReferences
            // 
            this.gbxReferences.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxReferences.Controls.Add(this.lblInfo);
            this.gbxReferences.Controls.Add(this.lblReferencesBalay);
            this.gbxReferences.Controls.Add(this.lblReferencesSchmitt);
            this.gbxReferences.Controls.Add(this.lblReferencesChadeisson);
            this.gbxReferences.IsLocalized = true;
            this.gbxReferences.Location = new System.Drawing.Point(13, 380);
            this.gbxReferences.Name = "gbxReferences";
            this.gbxReferences.Size = new System.Drawing.Size(387, 151);
            this.gbxReferences.TabIndex = 8;
            this.gbxReferences.Text = "References_";
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfo.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblInfo.IsLocalized = true;
            this.lblInfo.IsPerSystemUnitData = false;
            this.lblInfo.Location = new System.Drawing.Point(7, 90);
            this.lblInfo.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(373, 13);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "INFO_";
            // 
            // lblReferencesBalay
            // 
            this.lblReferencesBalay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblReferencesBalay.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReferencesBalay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblReferencesBalay.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblReferencesBalay.IsLocalized = true;
            this.lblReferencesBalay.IsPerSystemUnitData = false;
            this.lblReferencesBalay.Location = new System.Drawing.Point(7, 34);
            this.lblReferencesBalay.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblReferencesBalay.Name = "lblReferencesBalay";
            this.lblReferencesBalay.Size = new System.Drawing.Size(373, 13);
            this.lblReferencesBalay.TabIndex = 0;
            this.lblReferencesBalay.Text = "references_";
            // 
            // lblReferencesSchmitt
            // 
            this.lblReferencesSchmitt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblReferencesSchmitt.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReferencesSchmitt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblReferencesSchmitt.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblReferencesSchmitt.IsLocalized = true;
            this.lblReferencesSchmitt.IsPerSystemUnitData = false;
            this.lblReferencesSchmitt.Location = new System.Drawing.Point(7, 34);
            this.lblReferencesSchmitt.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblReferencesSchmitt.Name = "lblReferencesSchmitt";
            this.lblReferencesSchmitt.Size = new System.Drawing.Size(373, 13);
            this.lblReferencesSchmitt.TabIndex = 1;
            this.lblReferencesSchmitt.Text = "references_";
            // 
            // lblReferencesChadeisson
            // 
            this.lblReferencesChadeisson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblReferencesChadeisson.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblReferencesChadeisson.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblReferencesChadeisson.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblReferencesChadeisson.IsLocalized = true;
            this.lblReferencesChadeisson.IsPerSystemUnitData = false;
            this.lblReferencesChadeisson.Location = new System.Drawing.Point(7, 34);
            this.lblReferencesChadeisson.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblReferencesChadeisson.Name = "lblReferencesChadeisson";
            this.lblReferencesChadeisson.Size = new System.Drawing.Size(373, 13);
            this.lblReferencesChadeisson.TabIndex = 2;
            this.lblReferencesChadeisson.Text = "references_";
            // 
            // gbxRappelValeurs
            // 
            this.gbxRappelValeurs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxRappelValeurs.Controls.Add(this.lblRappelKhUnite);
            this.gbxRappelValeurs.Controls.Add(this.lblRappelKhChadeisson);
            this.gbxRappelValeurs.Controls.Add(this.lblRappelKhSchmitt);
            this.gbxRappelValeurs.Controls.Add(this.lblRappelKhBalay);
            this.gbxRappelValeurs.Controls.Add(this.lblRappelKh);
            this.gbxRappelValeurs.IsLocalized = true;
            this.gbxRappelValeurs.Location = new System.Drawing.Point(13, 69);
            this.gbxRappelValeurs.Name = "gbxRappelValeurs";
            this.gbxRappelValeurs.Size = new System.Drawing.Size(387, 50);
            this.gbxRappelValeurs.TabIndex = 2;
            this.gbxRappelValeurs.Text = "Rappel des valeurs determinees_";
            // 
            // lblRappelKhUnite
            // 
            this.lblRappelKhUnite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRappelKhUnite.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRappelKhUnite.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblRappelKhUnite.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.CoefficientReaction;
            this.lblRappelKhUnite.IsLocalized = false;
            this.lblRappelKhUnite.IsPerSystemUnitData = false;
            this.lblRappelKhUnite.Location = new System.Drawing.Point(326, 27);
            this.lblRappelKhUnite.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRappelKhUnite.Name = "lblRappelKhUnite";
            this.lblRappelKhUnite.Size = new System.Drawing.Size(57, 13);
            this.lblRappelKhUnite.TabIndex = 4;
            this.lblRappelKhUnite.Text = "kN/m²/ml";
            // 
            // lblRappelKhChadeisson
            // 
            this.lblRappelKhChadeisson.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRappelKhChadeisson.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRappelKhChadeisson.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblRappelKhChadeisson.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblRappelKhChadeisson.IsLocalized = false;
            this.lblRappelKhChadeisson.IsPerSystemUnitData = false;
            this.lblRappelKhChadeisson.Location = new System.Drawing.Point(258, 27);
            this.lblRappelKhChadeisson.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRappelKhChadeisson.Name = "lblRappelKhChadeisson";
            this.lblRappelKhChadeisson.Size = new System.Drawing.Size(22, 13);
            this.lblRappelKhChadeisson.TabIndex = 3;
            this.lblRappelKhChadeisson.Text = "___";
            // 
            // lblRappelKhSchmitt
            // 
            this.lblRappelKhSchmitt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRappelKhSchmitt.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRappelKhSchmitt.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblRappelKhSchmitt.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblRappelKhSchmitt.IsLocalized = false;
            this.lblRappelKhSchmitt.IsPerSystemUnitData = false;
            this.lblRappelKhSchmitt.Location = new System.Drawing.Point(164, 27);
            this.lblRappelKhSchmitt.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRappelKhSchmitt.Name = "lblRappelKhSchmitt";
            this.lblRappelKhSchmitt.Size = new System.Drawing.Size(22, 13);
            this.lblRappelKhSchmitt.TabIndex = 2;
            this.lblRappelKhSchmitt.Text = "___";
            // 
            // lblRappelKhBalay
            // 
            this.lblRappelKhBalay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblRappelKhBalay.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRappelKhBalay.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblRappelKhBalay.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblRappelKhBalay.IsLocalized = false;
            this.lblRappelKhBalay.IsPerSystemUnitData = false;
            this.lblRappelKhBalay.Location = new System.Drawing.Point(70, 27);
            this.lblRappelKhBalay.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRappelKhBalay.Name = "lblRappelKhBalay";
            this.lblRappelKhBalay.Size = new System.Drawing.Size(22, 13);
            this.lblRappelKhBalay.TabIndex = 1;
            this.lblRappelKhBalay.Text = "___";
            // 
            // lblRappelKh
            // 
            this.lblRappelKh.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblRappelKh.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblRappelKh.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblRappelKh.IsLocalized = true;
            this.lblRappelKh.IsPerSystemUnitData = false;
            this.lblRappelKh.Location = new System.Drawing.Point(8, 27);
            this.lblRappelKh.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblRappelKh.Name = "lblRappelKh";
            this.lblRappelKh.Size = new System.Drawing.Size(22, 13);
            this.lblRappelKh.TabIndex = 0;
            this.lblRappelKh.Text = "kh_";
            // 
            // gbxMethode
            // 
            this.gbxMethode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbxMethode.Controls.Add(this.ctlMethodeRadio);
            this.gbxMethode.IsLocalized = true;
            this.gbxMethode.Location = new System.Drawing.Point(13, 13);
            this.gbxMethode.Name = "gbxMethode";
            this.gbxMethode.Size = new System.Drawing.Size(387, 50);
            this.gbxMethode.TabIndex = 1;
            this.gbxMethode.Text = "Methode retenue_";
            // 
            // ctlMethodeRadio
            // 
            this.ctlMethodeRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlMethodeRadio.IsControlLoading = false;
            this.ctlMethodeRadio.IsNotifyValueChangedControl = true;
            this.ctlMethodeRadio.Location = new System.Drawing.Point(62, 23);
            this.ctlMethodeRadio.Name = "ctlMethodeRadio";
            this.ctlMethodeRadio.Properties.AllowMouseWheel = false;
            this.ctlMethodeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlMethodeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlMethodeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlMethodeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Balay_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Schmitt_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Chadeisson_")});
            this.ctlMethodeRadio.SelectedItem = null;
            this.ctlMethodeRadio.Size = new System.Drawing.Size(305, 22);
            this.ctlMethodeRadio.TabIndex = 0;
            this.ctlMethodeRadio.SelectedIndexChanged += new System.EventHandler(this.ctlMethodeRadio_SelectedIndexChanged);
            // 
            // AssistantCoefReactionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 543);
            this.Controls.Add(this.lblInformationValeurs);
            this.Controls.Add(this.ParametresPanel);
            this.Controls.Add(this.valeurProposeePanel);
            this.Controls.Add(this.btnTransferer);
            this.Controls.Add(this.btnQuitter);
            this.Controls.Add(this.gbxReferences);
            this.Controls.Add(this.gbxRappelValeurs);
            this.Controls.Add(this.gbxMethode);
            this.MinimumSize = new System.Drawing.Size(418, 565);
            this.Name = "AssistantCoefReactionForm";
            this.Text = "Assistant pour les coefficients de reaction_";
            ((System.ComponentModel.ISupportInitialize)(this.ParametresPanel)).EndInit();
            this.ParametresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schmittPanel)).EndInit();
            this.schmittPanel.ResumeLayout(false);
            this.schmittPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPanel)).EndInit();
            this.btnPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chadeissonPanel)).EndInit();
            this.chadeissonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.communBalaySchmittPanel)).EndInit();
            this.communBalaySchmittPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.balayPanel)).EndInit();
            this.balayPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.valeurProposeePanel)).EndInit();
            this.valeurProposeePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxReferences)).EndInit();
            this.gbxReferences.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxRappelValeurs)).EndInit();
            this.gbxRappelValeurs.ResumeLayout(false);
            this.gbxRappelValeurs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMethode)).EndInit();
            this.gbxMethode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlMethodeRadio.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
