namespace KRea.CommonLibrary.GUI.Controls
{
    public partial class KReaParoiCompositePanel
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Code généré par le Concepteur de composants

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

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblValeurProduitEIMoyen = new KReaLabelValue();
            this.gbxEntrePieux = new KReaGroupBox();
            this.lblCompositeEntrePieuxValeurProduitEI = new KReaLabelValue();
            this.txtEpaisseurEcranE = new KReaLabelValue();
            this.txtCompositeEntrePieuxModuleYoungE = new KReaLabelValue();
            this.cmbCaracteristiquesEcran = new KReaComboBox();
            this.lblCaracteristiquesEcran = new KReaLabel();
            this.gbxPieux = new KReaGroupBox();
            this.betonPanel = new KReaPanel();
            this.lblValeurProduitEIMixte = new KReaLabelValue();
            this.txtBetonDiametreD = new KReaLabelValue();
            this.txtCompositeBetonModuleYoungE = new KReaLabelValue();
            this.cmbBeton = new KReaComboBox();
            this.lblBeton = new KReaLabel();
            this.pieuxProfilePanel = new KReaPanel();
            this.diametrePieuxPanel = new KReaPanel();
            this.txtPieuxDiametreD = new KReaLabelValue();
            this.inertiePieuxPanel = new KReaPanel();
            this.txtPieuxInertie = new KReaLabelValue();
            this.lblCompositePieuxValeurProduitEI = new KReaLabelValue();
            this.txtCompositePieuxModuleYoungE = new KReaLabelValue();
            this.txtEspacementPieuxEh = new KReaLabelValue();
            this.epaisseurPieuxPanel = new KReaPanel();
            this.txtEpaisseurE = new KReaLabelValue();
            this.profilePanel = new KReaPanel();
            this.cmbProfile = new KReaComboBox();
            this.lblProfile = new KReaLabel();
            this.caracteristiquePieuxPanel = new KReaPanel();
            this.cmbCaracteristiquePieux = new KReaComboBox();
            this.lblCaracteristiquePieux = new KReaLabel();
            this.ctlParoiCompositeRadio = new KReaRadioButton();
            this.pbxParoiComposite = new KReaPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEntrePieux)).BeginInit();
            this.gbxEntrePieux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquesEcran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPieux)).BeginInit();
            this.gbxPieux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.betonPanel)).BeginInit();
            this.betonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pieuxProfilePanel)).BeginInit();
            this.pieuxProfilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diametrePieuxPanel)).BeginInit();
            this.diametrePieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inertiePieuxPanel)).BeginInit();
            this.inertiePieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epaisseurPieuxPanel)).BeginInit();
            this.epaisseurPieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profilePanel)).BeginInit();
            this.profilePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caracteristiquePieuxPanel)).BeginInit();
            this.caracteristiquePieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquePieux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlParoiCompositeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxParoiComposite.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblValeurProduitEIMoyen
            // 
            this.lblValeurProduitEIMoyen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurProduitEIMoyen.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurProduitEIMoyen.IsKeyUpManaged = false;
            this.lblValeurProduitEIMoyen.IsLocalized = true;
            this.lblValeurProduitEIMoyen.IsReadOnly = true;
            this.lblValeurProduitEIMoyen.LabelMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMoyen.LabelText = "Produit EI_";
            this.lblValeurProduitEIMoyen.LabelUnitWidth = 56;
            this.lblValeurProduitEIMoyen.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMoyen.LabelWidth = 220;
            this.lblValeurProduitEIMoyen.Location = new System.Drawing.Point(3, 492);
            this.lblValeurProduitEIMoyen.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblValeurProduitEIMoyen.MinimumSize = new System.Drawing.Size(140, 22);
            this.lblValeurProduitEIMoyen.Name = "lblValeurProduitEIMoyen";
            this.lblValeurProduitEIMoyen.Size = new System.Drawing.Size(388, 22);
            this.lblValeurProduitEIMoyen.TabIndex = 3;
            this.lblValeurProduitEIMoyen.TabStop = false;
            this.lblValeurProduitEIMoyen.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurProduitEIMoyen.TextBoxWidth = 75;
            // 
            // gbxEntrePieux
            // 
            this.gbxEntrePieux.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxEntrePieux.Controls.Add(this.lblCompositeEntrePieuxValeurProduitEI);
            this.gbxEntrePieux.Controls.Add(this.txtEpaisseurEcranE);
            this.gbxEntrePieux.Controls.Add(this.txtCompositeEntrePieuxModuleYoungE);
            this.gbxEntrePieux.Controls.Add(this.cmbCaracteristiquesEcran);
            this.gbxEntrePieux.Controls.Add(this.lblCaracteristiquesEcran);
            this.gbxEntrePieux.IsLocalized = true;
            this.gbxEntrePieux.Location = new System.Drawing.Point(4, 362);
            this.gbxEntrePieux.Name = "gbxEntrePieux";
            this.gbxEntrePieux.Size = new System.Drawing.Size(530, 126);
            this.gbxEntrePieux.TabIndex = 2;
            this.gbxEntrePieux.Text = "[2] Entre les pieux_";
            // 
            // lblCompositeEntrePieuxValeurProduitEI
            // 
            this.lblCompositeEntrePieuxValeurProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblCompositeEntrePieuxValeurProduitEI.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblCompositeEntrePieuxValeurProduitEI.IsKeyUpManaged = false;
            this.lblCompositeEntrePieuxValeurProduitEI.IsLocalized = true;
            this.lblCompositeEntrePieuxValeurProduitEI.IsReadOnly = true;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelText = "Produit EI_";
            this.lblCompositeEntrePieuxValeurProduitEI.LabelUnitWidth = 56;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelWidth = 110;
            this.lblCompositeEntrePieuxValeurProduitEI.Location = new System.Drawing.Point(110, 99);
            this.lblCompositeEntrePieuxValeurProduitEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblCompositeEntrePieuxValeurProduitEI.MinimumSize = new System.Drawing.Size(140, 22);
            this.lblCompositeEntrePieuxValeurProduitEI.Name = "lblCompositeEntrePieuxValeurProduitEI";
            this.lblCompositeEntrePieuxValeurProduitEI.Size = new System.Drawing.Size(279, 22);
            this.lblCompositeEntrePieuxValeurProduitEI.TabIndex = 38;
            this.lblCompositeEntrePieuxValeurProduitEI.TabStop = false;
            this.lblCompositeEntrePieuxValeurProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblCompositeEntrePieuxValeurProduitEI.TextBoxWidth = 100;
            // 
            // txtEpaisseurEcranE
            // 
            this.txtEpaisseurEcranE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEpaisseurEcranE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEpaisseurEcranE.IsKeyUpManaged = false;
            this.txtEpaisseurEcranE.IsLocalized = true;
            this.txtEpaisseurEcranE.IsReadOnly = false;
            this.txtEpaisseurEcranE.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEpaisseurEcranE.LabelText = "Epaisseur e_";
            this.txtEpaisseurEcranE.LabelUnitWidth = 56;
            this.txtEpaisseurEcranE.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEpaisseurEcranE.LabelWidth = 200;
            this.txtEpaisseurEcranE.Location = new System.Drawing.Point(8, 76);
            this.txtEpaisseurEcranE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtEpaisseurEcranE.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtEpaisseurEcranE.Name = "txtEpaisseurEcranE";
            this.txtEpaisseurEcranE.Size = new System.Drawing.Size(381, 22);
            this.txtEpaisseurEcranE.TabIndex = 2;
            this.txtEpaisseurEcranE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEpaisseurEcranE.TextBoxWidth = 100;
            // 
            // txtCompositeEntrePieuxModuleYoungE
            // 
            this.txtCompositeEntrePieuxModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCompositeEntrePieuxModuleYoungE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCompositeEntrePieuxModuleYoungE.IsKeyUpManaged = false;
            this.txtCompositeEntrePieuxModuleYoungE.IsLocalized = true;
            this.txtCompositeEntrePieuxModuleYoungE.IsReadOnly = false;
            this.txtCompositeEntrePieuxModuleYoungE.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCompositeEntrePieuxModuleYoungE.LabelText = "Module d\'Young E_";
            this.txtCompositeEntrePieuxModuleYoungE.LabelUnitWidth = 56;
            this.txtCompositeEntrePieuxModuleYoungE.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCompositeEntrePieuxModuleYoungE.LabelWidth = 200;
            this.txtCompositeEntrePieuxModuleYoungE.Location = new System.Drawing.Point(8, 52);
            this.txtCompositeEntrePieuxModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtCompositeEntrePieuxModuleYoungE.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtCompositeEntrePieuxModuleYoungE.Name = "txtCompositeEntrePieuxModuleYoungE";
            this.txtCompositeEntrePieuxModuleYoungE.Size = new System.Drawing.Size(381, 22);
            this.txtCompositeEntrePieuxModuleYoungE.TabIndex = 1;
            this.txtCompositeEntrePieuxModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCompositeEntrePieuxModuleYoungE.TextBoxWidth = 100;
            // 
            // cmbCaracteristiquesEcran
            // 
            this.cmbCaracteristiquesEcran.IsControlLoading = false;
            this.cmbCaracteristiquesEcran.IsLocalized = true;
            this.cmbCaracteristiquesEcran.IsNotifyValueChangedControl = true;
            this.cmbCaracteristiquesEcran.Location = new System.Drawing.Point(224, 25);
            this.cmbCaracteristiquesEcran.Name = "cmbCaracteristiquesEcran";
            this.cmbCaracteristiquesEcran.Properties.AllowMouseWheel = false;
            this.cmbCaracteristiquesEcran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCaracteristiquesEcran.SelectedItemValue = null;
            this.cmbCaracteristiquesEcran.Size = new System.Drawing.Size(200, 20);
            this.cmbCaracteristiquesEcran.TabIndex = 0;
            // 
            // lblCaracteristiquesEcran
            // 
            this.lblCaracteristiquesEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCaracteristiquesEcran.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCaracteristiquesEcran.IsLocalized = true;
            this.lblCaracteristiquesEcran.Location = new System.Drawing.Point(10, 27);
            this.lblCaracteristiquesEcran.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCaracteristiquesEcran.Name = "lblCaracteristiquesEcran";
            this.lblCaracteristiquesEcran.Size = new System.Drawing.Size(134, 13);
            this.lblCaracteristiquesEcran.TabIndex = 35;
            this.lblCaracteristiquesEcran.Text = "Caracteristiques de l\'ecran_";
            // 
            // gbxPieux
            // 
            this.gbxPieux.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPieux.Controls.Add(this.betonPanel);
            this.gbxPieux.Controls.Add(this.pieuxProfilePanel);
            this.gbxPieux.IsLocalized = true;
            this.gbxPieux.Location = new System.Drawing.Point(4, 70);
            this.gbxPieux.Name = "gbxPieux";
            this.gbxPieux.Size = new System.Drawing.Size(530, 288);
            this.gbxPieux.TabIndex = 1;
            this.gbxPieux.Text = "[1] Pieux_";
            // 
            // betonPanel
            // 
            this.betonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.betonPanel.Appearance.Options.UseBackColor = true;
            this.betonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.betonPanel.Controls.Add(this.lblValeurProduitEIMixte);
            this.betonPanel.Controls.Add(this.txtBetonDiametreD);
            this.betonPanel.Controls.Add(this.txtCompositeBetonModuleYoungE);
            this.betonPanel.Controls.Add(this.cmbBeton);
            this.betonPanel.Controls.Add(this.lblBeton);
            this.betonPanel.Location = new System.Drawing.Point(4, 182);
            this.betonPanel.Name = "betonPanel";
            this.betonPanel.Size = new System.Drawing.Size(525, 104);
            this.betonPanel.TabIndex = 1;
            // 
            // lblValeurProduitEIMixte
            // 
            this.lblValeurProduitEIMixte.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurProduitEIMixte.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurProduitEIMixte.IsKeyUpManaged = false;
            this.lblValeurProduitEIMixte.IsLocalized = true;
            this.lblValeurProduitEIMixte.IsReadOnly = true;
            this.lblValeurProduitEIMixte.LabelMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMixte.LabelText = "Produit EI_";
            this.lblValeurProduitEIMixte.LabelUnitWidth = 56;
            this.lblValeurProduitEIMixte.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMixte.LabelWidth = 110;
            this.lblValeurProduitEIMixte.Location = new System.Drawing.Point(104, 76);
            this.lblValeurProduitEIMixte.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblValeurProduitEIMixte.MinimumSize = new System.Drawing.Size(140, 22);
            this.lblValeurProduitEIMixte.Name = "lblValeurProduitEIMixte";
            this.lblValeurProduitEIMixte.Size = new System.Drawing.Size(279, 22);
            this.lblValeurProduitEIMixte.TabIndex = 33;
            this.lblValeurProduitEIMixte.TabStop = false;
            this.lblValeurProduitEIMixte.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurProduitEIMixte.TextBoxWidth = 100;
            // 
            // txtBetonDiametreD
            // 
            this.txtBetonDiametreD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtBetonDiametreD.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtBetonDiametreD.IsKeyUpManaged = false;
            this.txtBetonDiametreD.IsLocalized = true;
            this.txtBetonDiametreD.IsReadOnly = false;
            this.txtBetonDiametreD.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtBetonDiametreD.LabelText = "Diametre d_";
            this.txtBetonDiametreD.LabelUnitWidth = 56;
            this.txtBetonDiametreD.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtBetonDiametreD.LabelWidth = 200;
            this.txtBetonDiametreD.Location = new System.Drawing.Point(2, 53);
            this.txtBetonDiametreD.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtBetonDiametreD.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtBetonDiametreD.Name = "txtBetonDiametreD";
            this.txtBetonDiametreD.Size = new System.Drawing.Size(381, 22);
            this.txtBetonDiametreD.TabIndex = 3;
            this.txtBetonDiametreD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtBetonDiametreD.TextBoxWidth = 100;
            // 
            // txtCompositeBetonModuleYoungE
            // 
            this.txtCompositeBetonModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCompositeBetonModuleYoungE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCompositeBetonModuleYoungE.IsKeyUpManaged = false;
            this.txtCompositeBetonModuleYoungE.IsLocalized = true;
            this.txtCompositeBetonModuleYoungE.IsReadOnly = false;
            this.txtCompositeBetonModuleYoungE.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCompositeBetonModuleYoungE.LabelText = "Module d\'Young E_";
            this.txtCompositeBetonModuleYoungE.LabelUnitWidth = 56;
            this.txtCompositeBetonModuleYoungE.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCompositeBetonModuleYoungE.LabelWidth = 200;
            this.txtCompositeBetonModuleYoungE.Location = new System.Drawing.Point(2, 29);
            this.txtCompositeBetonModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtCompositeBetonModuleYoungE.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtCompositeBetonModuleYoungE.Name = "txtCompositeBetonModuleYoungE";
            this.txtCompositeBetonModuleYoungE.Size = new System.Drawing.Size(381, 22);
            this.txtCompositeBetonModuleYoungE.TabIndex = 2;
            this.txtCompositeBetonModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCompositeBetonModuleYoungE.TextBoxWidth = 100;
            // 
            // cmbBeton
            // 
            this.cmbBeton.IsControlLoading = false;
            this.cmbBeton.IsLocalized = true;
            this.cmbBeton.IsNotifyValueChangedControl = true;
            this.cmbBeton.Location = new System.Drawing.Point(219, 1);
            this.cmbBeton.Name = "cmbBeton";
            this.cmbBeton.Properties.AllowMouseWheel = false;
            this.cmbBeton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBeton.SelectedItemValue = null;
            this.cmbBeton.Size = new System.Drawing.Size(200, 20);
            this.cmbBeton.TabIndex = 1;
            // 
            // lblBeton
            // 
            this.lblBeton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBeton.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBeton.IsLocalized = true;
            this.lblBeton.Location = new System.Drawing.Point(4, 3);
            this.lblBeton.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBeton.Name = "lblBeton";
            this.lblBeton.Size = new System.Drawing.Size(35, 13);
            this.lblBeton.TabIndex = 0;
            this.lblBeton.Text = "Beton_";
            // 
            // pieuxProfilePanel
            // 
            this.pieuxProfilePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pieuxProfilePanel.Appearance.Options.UseBackColor = true;
            this.pieuxProfilePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pieuxProfilePanel.Controls.Add(this.diametrePieuxPanel);
            this.pieuxProfilePanel.Controls.Add(this.inertiePieuxPanel);
            this.pieuxProfilePanel.Controls.Add(this.lblCompositePieuxValeurProduitEI);
            this.pieuxProfilePanel.Controls.Add(this.txtCompositePieuxModuleYoungE);
            this.pieuxProfilePanel.Controls.Add(this.txtEspacementPieuxEh);
            this.pieuxProfilePanel.Controls.Add(this.epaisseurPieuxPanel);
            this.pieuxProfilePanel.Controls.Add(this.profilePanel);
            this.pieuxProfilePanel.Controls.Add(this.caracteristiquePieuxPanel);
            this.pieuxProfilePanel.Location = new System.Drawing.Point(4, 24);
            this.pieuxProfilePanel.Name = "pieuxProfilePanel";
            this.pieuxProfilePanel.Size = new System.Drawing.Size(525, 155);
            this.pieuxProfilePanel.TabIndex = 0;
            // 
            // diametrePieuxPanel
            // 
            this.diametrePieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.diametrePieuxPanel.Controls.Add(this.txtPieuxDiametreD);
            this.diametrePieuxPanel.Location = new System.Drawing.Point(0, 78);
            this.diametrePieuxPanel.Name = "diametrePieuxPanel";
            this.diametrePieuxPanel.Size = new System.Drawing.Size(525, 24);
            this.diametrePieuxPanel.TabIndex = 4;
            // 
            // txtPieuxDiametreD
            // 
            this.txtPieuxDiametreD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPieuxDiametreD.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPieuxDiametreD.IsKeyUpManaged = false;
            this.txtPieuxDiametreD.IsLocalized = true;
            this.txtPieuxDiametreD.IsReadOnly = false;
            this.txtPieuxDiametreD.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPieuxDiametreD.LabelText = "Diametre d_";
            this.txtPieuxDiametreD.LabelUnitWidth = 56;
            this.txtPieuxDiametreD.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPieuxDiametreD.LabelWidth = 200;
            this.txtPieuxDiametreD.Location = new System.Drawing.Point(2, 0);
            this.txtPieuxDiametreD.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPieuxDiametreD.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtPieuxDiametreD.Name = "txtPieuxDiametreD";
            this.txtPieuxDiametreD.Size = new System.Drawing.Size(381, 22);
            this.txtPieuxDiametreD.TabIndex = 0;
            this.txtPieuxDiametreD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPieuxDiametreD.TextBoxWidth = 100;
            // 
            // inertiePieuxPanel
            // 
            this.inertiePieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.inertiePieuxPanel.Controls.Add(this.txtPieuxInertie);
            this.inertiePieuxPanel.Location = new System.Drawing.Point(0, 78);
            this.inertiePieuxPanel.Name = "inertiePieuxPanel";
            this.inertiePieuxPanel.Size = new System.Drawing.Size(525, 24);
            this.inertiePieuxPanel.TabIndex = 4;
            // 
            // txtPieuxInertie
            // 
            this.txtPieuxInertie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPieuxInertie.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPieuxInertie.IsKeyUpManaged = false;
            this.txtPieuxInertie.IsLocalized = true;
            this.txtPieuxInertie.IsReadOnly = false;
            this.txtPieuxInertie.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPieuxInertie.LabelText = "Inertie i_";
            this.txtPieuxInertie.LabelUnitWidth = 56;
            this.txtPieuxInertie.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPieuxInertie.LabelWidth = 200;
            this.txtPieuxInertie.Location = new System.Drawing.Point(2, 0);
            this.txtPieuxInertie.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtPieuxInertie.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtPieuxInertie.Name = "txtPieuxInertie";
            this.txtPieuxInertie.Size = new System.Drawing.Size(381, 22);
            this.txtPieuxInertie.TabIndex = 0;
            this.txtPieuxInertie.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPieuxInertie.TextBoxWidth = 100;
            // 
            // lblCompositePieuxValeurProduitEI
            // 
            this.lblCompositePieuxValeurProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblCompositePieuxValeurProduitEI.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblCompositePieuxValeurProduitEI.IsKeyUpManaged = false;
            this.lblCompositePieuxValeurProduitEI.IsLocalized = true;
            this.lblCompositePieuxValeurProduitEI.IsReadOnly = true;
            this.lblCompositePieuxValeurProduitEI.LabelMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblCompositePieuxValeurProduitEI.LabelText = "Produit EI_";
            this.lblCompositePieuxValeurProduitEI.LabelUnitWidth = 56;
            this.lblCompositePieuxValeurProduitEI.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblCompositePieuxValeurProduitEI.LabelWidth = 110;
            this.lblCompositePieuxValeurProduitEI.Location = new System.Drawing.Point(104, 127);
            this.lblCompositePieuxValeurProduitEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.lblCompositePieuxValeurProduitEI.MinimumSize = new System.Drawing.Size(140, 22);
            this.lblCompositePieuxValeurProduitEI.Name = "lblCompositePieuxValeurProduitEI";
            this.lblCompositePieuxValeurProduitEI.Size = new System.Drawing.Size(279, 22);
            this.lblCompositePieuxValeurProduitEI.TabIndex = 24;
            this.lblCompositePieuxValeurProduitEI.TabStop = false;
            this.lblCompositePieuxValeurProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblCompositePieuxValeurProduitEI.TextBoxWidth = 100;
            // 
            // txtCompositePieuxModuleYoungE
            // 
            this.txtCompositePieuxModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCompositePieuxModuleYoungE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCompositePieuxModuleYoungE.IsKeyUpManaged = false;
            this.txtCompositePieuxModuleYoungE.IsLocalized = true;
            this.txtCompositePieuxModuleYoungE.IsReadOnly = false;
            this.txtCompositePieuxModuleYoungE.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCompositePieuxModuleYoungE.LabelText = "Module d\'Young E_";
            this.txtCompositePieuxModuleYoungE.LabelUnitWidth = 56;
            this.txtCompositePieuxModuleYoungE.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtCompositePieuxModuleYoungE.LabelWidth = 200;
            this.txtCompositePieuxModuleYoungE.Location = new System.Drawing.Point(2, 29);
            this.txtCompositePieuxModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtCompositePieuxModuleYoungE.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtCompositePieuxModuleYoungE.Name = "txtCompositePieuxModuleYoungE";
            this.txtCompositePieuxModuleYoungE.Size = new System.Drawing.Size(381, 22);
            this.txtCompositePieuxModuleYoungE.TabIndex = 2;
            this.txtCompositePieuxModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCompositePieuxModuleYoungE.TextBoxWidth = 100;
            // 
            // txtEspacementPieuxEh
            // 
            this.txtEspacementPieuxEh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEspacementPieuxEh.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEspacementPieuxEh.IsKeyUpManaged = false;
            this.txtEspacementPieuxEh.IsLocalized = true;
            this.txtEspacementPieuxEh.IsReadOnly = false;
            this.txtEspacementPieuxEh.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEspacementPieuxEh.LabelText = "Espacement des pieux eh_";
            this.txtEspacementPieuxEh.LabelUnitWidth = 56;
            this.txtEspacementPieuxEh.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEspacementPieuxEh.LabelWidth = 200;
            this.txtEspacementPieuxEh.Location = new System.Drawing.Point(2, 55);
            this.txtEspacementPieuxEh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtEspacementPieuxEh.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtEspacementPieuxEh.Name = "txtEspacementPieuxEh";
            this.txtEspacementPieuxEh.Size = new System.Drawing.Size(381, 22);
            this.txtEspacementPieuxEh.TabIndex = 3;
            this.txtEspacementPieuxEh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEspacementPieuxEh.TextBoxWidth = 100;
            // 
            // epaisseurPieuxPanel
            // 
            this.epaisseurPieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.epaisseurPieuxPanel.Controls.Add(this.txtEpaisseurE);
            this.epaisseurPieuxPanel.Location = new System.Drawing.Point(0, 102);
            this.epaisseurPieuxPanel.Name = "epaisseurPieuxPanel";
            this.epaisseurPieuxPanel.Size = new System.Drawing.Size(525, 24);
            this.epaisseurPieuxPanel.TabIndex = 5;
            // 
            // txtEpaisseurE
            // 
            this.txtEpaisseurE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEpaisseurE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEpaisseurE.IsKeyUpManaged = false;
            this.txtEpaisseurE.IsLocalized = true;
            this.txtEpaisseurE.IsReadOnly = false;
            this.txtEpaisseurE.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEpaisseurE.LabelText = "Epaisseur e_";
            this.txtEpaisseurE.LabelUnitWidth = 56;
            this.txtEpaisseurE.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtEpaisseurE.LabelWidth = 200;
            this.txtEpaisseurE.Location = new System.Drawing.Point(2, 0);
            this.txtEpaisseurE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtEpaisseurE.MinimumSize = new System.Drawing.Size(140, 22);
            this.txtEpaisseurE.Name = "txtEpaisseurE";
            this.txtEpaisseurE.Size = new System.Drawing.Size(381, 22);
            this.txtEpaisseurE.TabIndex = 0;
            this.txtEpaisseurE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEpaisseurE.TextBoxWidth = 100;
            // 
            // profilePanel
            // 
            this.profilePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.profilePanel.Controls.Add(this.cmbProfile);
            this.profilePanel.Controls.Add(this.lblProfile);
            this.profilePanel.Location = new System.Drawing.Point(0, 0);
            this.profilePanel.Name = "profilePanel";
            this.profilePanel.Size = new System.Drawing.Size(525, 29);
            this.profilePanel.TabIndex = 1;
            // 
            // cmbProfile
            // 
            this.cmbProfile.IsControlLoading = false;
            this.cmbProfile.IsLocalized = true;
            this.cmbProfile.IsNotifyValueChangedControl = true;
            this.cmbProfile.Location = new System.Drawing.Point(219, 3);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Properties.AllowMouseWheel = false;
            this.cmbProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProfile.SelectedItemValue = null;
            this.cmbProfile.Size = new System.Drawing.Size(200, 20);
            this.cmbProfile.TabIndex = 0;
            // 
            // lblProfile
            // 
            this.lblProfile.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProfile.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblProfile.IsLocalized = true;
            this.lblProfile.Location = new System.Drawing.Point(4, 4);
            this.lblProfile.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(37, 13);
            this.lblProfile.TabIndex = 13;
            this.lblProfile.Text = "Profile_";
            // 
            // caracteristiquePieuxPanel
            // 
            this.caracteristiquePieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.caracteristiquePieuxPanel.Controls.Add(this.cmbCaracteristiquePieux);
            this.caracteristiquePieuxPanel.Controls.Add(this.lblCaracteristiquePieux);
            this.caracteristiquePieuxPanel.Location = new System.Drawing.Point(0, 0);
            this.caracteristiquePieuxPanel.Name = "caracteristiquePieuxPanel";
            this.caracteristiquePieuxPanel.Size = new System.Drawing.Size(525, 29);
            this.caracteristiquePieuxPanel.TabIndex = 1;
            // 
            // cmbCaracteristiquePieux
            // 
            this.cmbCaracteristiquePieux.IsControlLoading = false;
            this.cmbCaracteristiquePieux.IsLocalized = true;
            this.cmbCaracteristiquePieux.IsNotifyValueChangedControl = true;
            this.cmbCaracteristiquePieux.Location = new System.Drawing.Point(219, 3);
            this.cmbCaracteristiquePieux.Name = "cmbCaracteristiquePieux";
            this.cmbCaracteristiquePieux.Properties.AllowMouseWheel = false;
            this.cmbCaracteristiquePieux.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCaracteristiquePieux.SelectedItemValue = null;
            this.cmbCaracteristiquePieux.Size = new System.Drawing.Size(200, 20);
            this.cmbCaracteristiquePieux.TabIndex = 0;
            // 
            // lblCaracteristiquePieux
            // 
            this.lblCaracteristiquePieux.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCaracteristiquePieux.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblCaracteristiquePieux.IsLocalized = true;
            this.lblCaracteristiquePieux.Location = new System.Drawing.Point(4, 4);
            this.lblCaracteristiquePieux.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblCaracteristiquePieux.Name = "lblCaracteristiquePieux";
            this.lblCaracteristiquePieux.Size = new System.Drawing.Size(134, 13);
            this.lblCaracteristiquePieux.TabIndex = 1;
            this.lblCaracteristiquePieux.Text = "Caracteristiques des pieux_";
            // 
            // ctlParoiCompositeRadio
            // 
            this.ctlParoiCompositeRadio.IsControlLoading = false;
            this.ctlParoiCompositeRadio.IsNotifyValueChangedControl = true;
            this.ctlParoiCompositeRadio.Location = new System.Drawing.Point(12, 3);
            this.ctlParoiCompositeRadio.Name = "ctlParoiCompositeRadio";
            this.ctlParoiCompositeRadio.Properties.AllowMouseWheel = false;
            this.ctlParoiCompositeRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlParoiCompositeRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlParoiCompositeRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlParoiCompositeRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pieux circulaires, section pleine_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Profilés métalliques_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Pieux mixtes_")});
            this.ctlParoiCompositeRadio.SelectedItem = null;
            this.ctlParoiCompositeRadio.Size = new System.Drawing.Size(198, 62);
            this.ctlParoiCompositeRadio.TabIndex = 0;
            // 
            // pbxParoiComposite
            // 
            this.pbxParoiComposite.EditValue = global::KRea.Properties.Resources.DefinitionEcranComposite_AidePieux;
            this.pbxParoiComposite.Location = new System.Drawing.Point(348, 5);
            this.pbxParoiComposite.Name = "pbxParoiComposite";
            this.pbxParoiComposite.Properties.AllowFocused = false;
            this.pbxParoiComposite.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxParoiComposite.Properties.Appearance.Options.UseBackColor = true;
            this.pbxParoiComposite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxParoiComposite.Size = new System.Drawing.Size(183, 59);
            this.pbxParoiComposite.TabIndex = 35;
            // 
            // KReaParoiCompositePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.lblValeurProduitEIMoyen);
            this.Controls.Add(this.gbxEntrePieux);
            this.Controls.Add(this.gbxPieux);
            this.Controls.Add(this.ctlParoiCompositeRadio);
            this.Controls.Add(this.pbxParoiComposite);
            this.Name = "KReaParoiCompositePanel";
            this.Size = new System.Drawing.Size(538, 542);
            ((System.ComponentModel.ISupportInitialize)(this.gbxEntrePieux)).EndInit();
            this.gbxEntrePieux.ResumeLayout(false);
            this.gbxEntrePieux.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquesEcran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPieux)).EndInit();
            this.gbxPieux.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.betonPanel)).EndInit();
            this.betonPanel.ResumeLayout(false);
            this.betonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pieuxProfilePanel)).EndInit();
            this.pieuxProfilePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diametrePieuxPanel)).EndInit();
            this.diametrePieuxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inertiePieuxPanel)).EndInit();
            this.inertiePieuxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epaisseurPieuxPanel)).EndInit();
            this.epaisseurPieuxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.profilePanel)).EndInit();
            this.profilePanel.ResumeLayout(false);
            this.profilePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caracteristiquePieuxPanel)).EndInit();
            this.caracteristiquePieuxPanel.ResumeLayout(false);
            this.caracteristiquePieuxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquePieux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlParoiCompositeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxParoiComposite.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KReaLabelValue lblValeurProduitEIMoyen;
        private KReaGroupBox gbxEntrePieux;
        private KReaLabelValue lblCompositeEntrePieuxValeurProduitEI;
        private KReaLabelValue txtEpaisseurEcranE;
        private KReaLabelValue txtCompositeEntrePieuxModuleYoungE;
        private KReaComboBox cmbCaracteristiquesEcran;
        private KReaLabel lblCaracteristiquesEcran;
        private KReaGroupBox gbxPieux;
        private KReaPanel betonPanel;
        private KReaLabelValue lblValeurProduitEIMixte;
        private KReaLabelValue txtBetonDiametreD;
        private KReaLabelValue txtCompositeBetonModuleYoungE;
        private KReaComboBox cmbBeton;
        private KReaLabel lblBeton;
        private KReaPanel pieuxProfilePanel;
        private KReaPanel diametrePieuxPanel;
        private KReaLabelValue txtPieuxDiametreD;
        private KReaPanel inertiePieuxPanel;
        private KReaLabelValue txtPieuxInertie;
        private KReaLabelValue lblCompositePieuxValeurProduitEI;
        private KReaLabelValue txtCompositePieuxModuleYoungE;
        private KReaLabelValue txtEspacementPieuxEh;
        private KReaPanel epaisseurPieuxPanel;
        private KReaLabelValue txtEpaisseurE;
        private KReaPanel profilePanel;
        private KReaComboBox cmbProfile;
        private KReaLabel lblProfile;
        private KReaPanel caracteristiquePieuxPanel;
        private KReaComboBox cmbCaracteristiquePieux;
        private KReaLabel lblCaracteristiquePieux;
        private KReaRadioButton ctlParoiCompositeRadio;
        private KReaPictureEdit pbxParoiComposite;
    }
}
