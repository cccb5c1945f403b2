namespace KRea.Gui.AssistantEcranPanels
{
    partial class KReaParoiCompositePanel
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblValeurProduitEIMoyen = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxEntrePieux = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutEntrePieux = new System.Windows.Forms.TableLayoutPanel();
            this.lblCaracteristiquesEcran = new KRea.Gui.Common.Controls.KReaLabel();
            this.lblCompositeEntrePieuxValeurProduitEI = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.cmbCaracteristiquesEcran = new KRea.Gui.Common.Controls.KReaComboBox();
            this.txtEpaisseurEcranE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCompositeEntrePieuxModuleYoungE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutBeton = new System.Windows.Forms.TableLayoutPanel();
            this.lblBeton = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbBeton = new KRea.Gui.Common.Controls.KReaComboBox();
            this.gbxPieux = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPieux = new System.Windows.Forms.TableLayoutPanel();
            this.pieuxProfilePanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.profilePanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblProfile = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbProfile = new KRea.Gui.Common.Controls.KReaComboBox();
            this.caracteristiquePieuxPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCaracteristiquePieux = new KRea.Gui.Common.Controls.KReaLabel();
            this.cmbCaracteristiquePieux = new KRea.Gui.Common.Controls.KReaComboBox();
            this.txtCompositePieuxModuleYoungE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.epaisseurPieuxPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.panelInertiePieuxCirculaires = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutInertiePieuxCirculaires = new System.Windows.Forms.TableLayoutPanel();
            this.txtInertieP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtInertieE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtEpaisseurE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtEspacementPieuxEh = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.memLongueurPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.chkMemeLongueur = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.inertiePieuxPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.txtPieuxInertie = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.diametrePieuxPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.txtPieuxDiametreD = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblCompositePieuxValeurProduitEI = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.panelWarning = new KRea.Gui.Common.Controls.KReaPanel();
            this.lblInfoPieux = new KRea.Gui.Common.Controls.KReaLabel();
            this.betonPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCompositeBetonModuleYoungE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtBetonDiametreD = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblValeurProduitEIMixte = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlParoiCompositeRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.pbxParoiComposite = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.tableLayoutHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCompositeTransferer = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEntrePieux)).BeginInit();
            this.gbxEntrePieux.SuspendLayout();
            this.tableLayoutEntrePieux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquesEcran.Properties)).BeginInit();
            this.tableLayoutBeton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeton.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPieux)).BeginInit();
            this.gbxPieux.SuspendLayout();
            this.tableLayoutPieux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pieuxProfilePanel)).BeginInit();
            this.pieuxProfilePanel.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profilePanel)).BeginInit();
            this.profilePanel.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caracteristiquePieuxPanel)).BeginInit();
            this.caracteristiquePieuxPanel.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquePieux.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epaisseurPieuxPanel)).BeginInit();
            this.epaisseurPieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInertiePieuxCirculaires)).BeginInit();
            this.panelInertiePieuxCirculaires.SuspendLayout();
            this.tableLayoutInertiePieuxCirculaires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memLongueurPanel)).BeginInit();
            this.memLongueurPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMemeLongueur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inertiePieuxPanel)).BeginInit();
            this.inertiePieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diametrePieuxPanel)).BeginInit();
            this.diametrePieuxPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWarning)).BeginInit();
            this.panelWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.betonPanel)).BeginInit();
            this.betonPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlParoiCompositeRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxParoiComposite.Properties)).BeginInit();
            this.tableLayoutHeader.SuspendLayout();
            this.tableLayoutMain.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblValeurProduitEIMoyen
            // 
            this.lblValeurProduitEIMoyen.AllowDpiRescaling = true;
            this.lblValeurProduitEIMoyen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurProduitEIMoyen.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurProduitEIMoyen.IsKeyUpManaged = false;
            this.lblValeurProduitEIMoyen.IsLocalized = true;
            this.lblValeurProduitEIMoyen.IsReadOnly = true;
            this.lblValeurProduitEIMoyen.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValeurProduitEIMoyen.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMoyen.LabelText = "Produit EI_";
            this.lblValeurProduitEIMoyen.LabelUnitWidth = 100;
            this.lblValeurProduitEIMoyen.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMoyen.LabelWidth = 250;
            this.lblValeurProduitEIMoyen.Location = new System.Drawing.Point(50, 662);
            this.lblValeurProduitEIMoyen.Margin = new System.Windows.Forms.Padding(50, 1, 2, 1);
            this.lblValeurProduitEIMoyen.MinimumSize = new System.Drawing.Size(163, 24);
            this.lblValeurProduitEIMoyen.Name = "lblValeurProduitEIMoyen";
            this.lblValeurProduitEIMoyen.Size = new System.Drawing.Size(446, 25);
            this.lblValeurProduitEIMoyen.TabIndex = 3;
            this.lblValeurProduitEIMoyen.TabStop = false;
            this.lblValeurProduitEIMoyen.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurProduitEIMoyen.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValeurProduitEIMoyen.TextBoxWidth = 70;
            // 
            // gbxEntrePieux
            // 
            this.gbxEntrePieux.AutoSize = true;
            this.gbxEntrePieux.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxEntrePieux.Controls.Add(this.tableLayoutEntrePieux);
            this.gbxEntrePieux.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxEntrePieux.IsLocalized = true;
            this.gbxEntrePieux.Location = new System.Drawing.Point(4, 521);
            this.gbxEntrePieux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxEntrePieux.Name = "gbxEntrePieux";
            this.gbxEntrePieux.Size = new System.Drawing.Size(630, 137);
            this.gbxEntrePieux.TabIndex = 2;
            this.gbxEntrePieux.Text = "[2] Entre les pieux_";
            // 
            // tableLayoutEntrePieux
            // 
            this.tableLayoutEntrePieux.AutoSize = true;
            this.tableLayoutEntrePieux.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutEntrePieux.ColumnCount = 2;
            this.tableLayoutEntrePieux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutEntrePieux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutEntrePieux.Controls.Add(this.lblCaracteristiquesEcran, 0, 0);
            this.tableLayoutEntrePieux.Controls.Add(this.lblCompositeEntrePieuxValeurProduitEI, 0, 3);
            this.tableLayoutEntrePieux.Controls.Add(this.cmbCaracteristiquesEcran, 1, 0);
            this.tableLayoutEntrePieux.Controls.Add(this.txtEpaisseurEcranE, 0, 2);
            this.tableLayoutEntrePieux.Controls.Add(this.txtCompositeEntrePieuxModuleYoungE, 0, 1);
            this.tableLayoutEntrePieux.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutEntrePieux.Name = "tableLayoutEntrePieux";
            this.tableLayoutEntrePieux.RowCount = 4;
            this.tableLayoutEntrePieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutEntrePieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutEntrePieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutEntrePieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutEntrePieux.Size = new System.Drawing.Size(494, 108);
            this.tableLayoutEntrePieux.TabIndex = 39;
            // 
            // lblCaracteristiquesEcran
            // 
            this.lblCaracteristiquesEcran.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCaracteristiquesEcran.Appearance.Options.UseForeColor = true;
            this.lblCaracteristiquesEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblCaracteristiquesEcran.IsLocalized = true;
            this.lblCaracteristiquesEcran.IsPerSystemUnitData = false;
            this.lblCaracteristiquesEcran.Location = new System.Drawing.Point(4, 3);
            this.lblCaracteristiquesEcran.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblCaracteristiquesEcran.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCaracteristiquesEcran.Name = "lblCaracteristiquesEcran";
            this.lblCaracteristiquesEcran.Size = new System.Drawing.Size(134, 13);
            this.lblCaracteristiquesEcran.TabIndex = 35;
            this.lblCaracteristiquesEcran.Text = "Caracteristiques de l'ecran_";
            // 
            // lblCompositeEntrePieuxValeurProduitEI
            // 
            this.lblCompositeEntrePieuxValeurProduitEI.AllowDpiRescaling = true;
            this.lblCompositeEntrePieuxValeurProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutEntrePieux.SetColumnSpan(this.lblCompositeEntrePieuxValeurProduitEI, 2);
            this.lblCompositeEntrePieuxValeurProduitEI.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblCompositeEntrePieuxValeurProduitEI.IsKeyUpManaged = false;
            this.lblCompositeEntrePieuxValeurProduitEI.IsLocalized = true;
            this.lblCompositeEntrePieuxValeurProduitEI.IsReadOnly = true;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelText = "Produit EI_";
            this.lblCompositeEntrePieuxValeurProduitEI.LabelUnitWidth = 86;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblCompositeEntrePieuxValeurProduitEI.LabelWidth = 129;
            this.lblCompositeEntrePieuxValeurProduitEI.Location = new System.Drawing.Point(100, 83);
            this.lblCompositeEntrePieuxValeurProduitEI.Margin = new System.Windows.Forms.Padding(100, 1, 2, 1);
            this.lblCompositeEntrePieuxValeurProduitEI.MinimumSize = new System.Drawing.Size(163, 24);
            this.lblCompositeEntrePieuxValeurProduitEI.Name = "lblCompositeEntrePieuxValeurProduitEI";
            this.lblCompositeEntrePieuxValeurProduitEI.Size = new System.Drawing.Size(352, 24);
            this.lblCompositeEntrePieuxValeurProduitEI.TabIndex = 38;
            this.lblCompositeEntrePieuxValeurProduitEI.TabStop = false;
            this.lblCompositeEntrePieuxValeurProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblCompositeEntrePieuxValeurProduitEI.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblCompositeEntrePieuxValeurProduitEI.TextBoxWidth = 61;
            // 
            // cmbCaracteristiquesEcran
            // 
            this.cmbCaracteristiquesEcran.IsControlLoading = false;
            this.cmbCaracteristiquesEcran.IsLocalized = true;
            this.cmbCaracteristiquesEcran.IsNotifyValueChangedControl = true;
            this.cmbCaracteristiquesEcran.Location = new System.Drawing.Point(257, 3);
            this.cmbCaracteristiquesEcran.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbCaracteristiquesEcran.Name = "cmbCaracteristiquesEcran";
            this.cmbCaracteristiquesEcran.Properties.AllowMouseWheel = false;
            this.cmbCaracteristiquesEcran.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCaracteristiquesEcran.SelectedItemValue = null;
            this.cmbCaracteristiquesEcran.Size = new System.Drawing.Size(233, 20);
            this.cmbCaracteristiquesEcran.TabIndex = 0;
            // 
            // txtEpaisseurEcranE
            // 
            this.txtEpaisseurEcranE.AllowDpiRescaling = true;
            this.txtEpaisseurEcranE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutEntrePieux.SetColumnSpan(this.txtEpaisseurEcranE, 2);
            this.txtEpaisseurEcranE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEpaisseurEcranE.IsKeyUpManaged = false;
            this.txtEpaisseurEcranE.IsLocalized = true;
            this.txtEpaisseurEcranE.IsReadOnly = false;
            this.txtEpaisseurEcranE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtEpaisseurEcranE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEpaisseurEcranE.LabelText = "Epaisseur e_";
            this.txtEpaisseurEcranE.LabelUnitWidth = 60;
            this.txtEpaisseurEcranE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEpaisseurEcranE.LabelWidth = 208;
            this.txtEpaisseurEcranE.Location = new System.Drawing.Point(2, 56);
            this.txtEpaisseurEcranE.Margin = new System.Windows.Forms.Padding(2);
            this.txtEpaisseurEcranE.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtEpaisseurEcranE.Name = "txtEpaisseurEcranE";
            this.txtEpaisseurEcranE.Size = new System.Drawing.Size(432, 24);
            this.txtEpaisseurEcranE.TabIndex = 2;
            this.txtEpaisseurEcranE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEpaisseurEcranE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtEpaisseurEcranE.TextBoxWidth = 70;
            // 
            // txtCompositeEntrePieuxModuleYoungE
            // 
            this.txtCompositeEntrePieuxModuleYoungE.AllowDpiRescaling = true;
            this.txtCompositeEntrePieuxModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutEntrePieux.SetColumnSpan(this.txtCompositeEntrePieuxModuleYoungE, 2);
            this.txtCompositeEntrePieuxModuleYoungE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCompositeEntrePieuxModuleYoungE.IsKeyUpManaged = false;
            this.txtCompositeEntrePieuxModuleYoungE.IsLocalized = true;
            this.txtCompositeEntrePieuxModuleYoungE.IsReadOnly = false;
            this.txtCompositeEntrePieuxModuleYoungE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCompositeEntrePieuxModuleYoungE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCompositeEntrePieuxModuleYoungE.LabelText = "Module d'Young E_";
            this.txtCompositeEntrePieuxModuleYoungE.LabelUnitWidth = 60;
            this.txtCompositeEntrePieuxModuleYoungE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCompositeEntrePieuxModuleYoungE.LabelWidth = 208;
            this.txtCompositeEntrePieuxModuleYoungE.Location = new System.Drawing.Point(2, 28);
            this.txtCompositeEntrePieuxModuleYoungE.Margin = new System.Windows.Forms.Padding(2);
            this.txtCompositeEntrePieuxModuleYoungE.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtCompositeEntrePieuxModuleYoungE.Name = "txtCompositeEntrePieuxModuleYoungE";
            this.txtCompositeEntrePieuxModuleYoungE.Size = new System.Drawing.Size(432, 24);
            this.txtCompositeEntrePieuxModuleYoungE.TabIndex = 1;
            this.txtCompositeEntrePieuxModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCompositeEntrePieuxModuleYoungE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCompositeEntrePieuxModuleYoungE.TextBoxWidth = 70;
            // 
            // tableLayoutBeton
            // 
            this.tableLayoutBeton.AutoSize = true;
            this.tableLayoutBeton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutBeton.ColumnCount = 2;
            this.tableLayoutBeton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutBeton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutBeton.Controls.Add(this.lblBeton, 0, 0);
            this.tableLayoutBeton.Controls.Add(this.cmbBeton, 1, 0);
            this.tableLayoutBeton.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBeton.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutBeton.Name = "tableLayoutBeton";
            this.tableLayoutBeton.RowCount = 1;
            this.tableLayoutBeton.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutBeton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBeton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBeton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutBeton.Size = new System.Drawing.Size(494, 26);
            this.tableLayoutBeton.TabIndex = 39;
            // 
            // lblBeton
            // 
            this.lblBeton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBeton.Appearance.Options.UseForeColor = true;
            this.lblBeton.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblBeton.IsLocalized = true;
            this.lblBeton.IsPerSystemUnitData = false;
            this.lblBeton.Location = new System.Drawing.Point(4, 3);
            this.lblBeton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblBeton.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblBeton.Name = "lblBeton";
            this.lblBeton.Size = new System.Drawing.Size(35, 13);
            this.lblBeton.TabIndex = 0;
            this.lblBeton.Text = "Beton_";
            // 
            // cmbBeton
            // 
            this.cmbBeton.IsControlLoading = false;
            this.cmbBeton.IsLocalized = true;
            this.cmbBeton.IsNotifyValueChangedControl = true;
            this.cmbBeton.Location = new System.Drawing.Point(257, 3);
            this.cmbBeton.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbBeton.Name = "cmbBeton";
            this.cmbBeton.Properties.AllowMouseWheel = false;
            this.cmbBeton.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBeton.SelectedItemValue = null;
            this.cmbBeton.Size = new System.Drawing.Size(233, 20);
            this.cmbBeton.TabIndex = 1;
            // 
            // gbxPieux
            // 
            this.gbxPieux.AutoSize = true;
            this.gbxPieux.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxPieux.Controls.Add(this.tableLayoutPieux);
            this.gbxPieux.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxPieux.IsLocalized = true;
            this.gbxPieux.Location = new System.Drawing.Point(3, 71);
            this.gbxPieux.Name = "gbxPieux";
            this.gbxPieux.Size = new System.Drawing.Size(632, 444);
            this.gbxPieux.TabIndex = 1;
            this.gbxPieux.Text = "[1] Pieux_";
            // 
            // tableLayoutPieux
            // 
            this.tableLayoutPieux.AutoSize = true;
            this.tableLayoutPieux.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPieux.ColumnCount = 1;
            this.tableLayoutPieux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPieux.Controls.Add(this.pieuxProfilePanel, 0, 0);
            this.tableLayoutPieux.Controls.Add(this.panelWarning, 0, 2);
            this.tableLayoutPieux.Controls.Add(this.betonPanel, 0, 1);
            this.tableLayoutPieux.Location = new System.Drawing.Point(3, 26);
            this.tableLayoutPieux.Name = "tableLayoutPieux";
            this.tableLayoutPieux.RowCount = 3;
            this.tableLayoutPieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPieux.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPieux.Size = new System.Drawing.Size(607, 415);
            this.tableLayoutPieux.TabIndex = 27;
            // 
            // pieuxProfilePanel
            // 
            this.pieuxProfilePanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pieuxProfilePanel.Appearance.Options.UseBackColor = true;
            this.pieuxProfilePanel.AutoSize = true;
            this.pieuxProfilePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pieuxProfilePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pieuxProfilePanel.Controls.Add(this.tableLayoutPanel5);
            this.pieuxProfilePanel.Location = new System.Drawing.Point(0, 0);
            this.pieuxProfilePanel.Margin = new System.Windows.Forms.Padding(0);
            this.pieuxProfilePanel.Name = "pieuxProfilePanel";
            this.pieuxProfilePanel.Size = new System.Drawing.Size(537, 292);
            this.pieuxProfilePanel.TabIndex = 0;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.profilePanel, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.caracteristiquePieuxPanel, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.txtCompositePieuxModuleYoungE, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.epaisseurPieuxPanel, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.txtEspacementPieuxEh, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.memLongueurPanel, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.inertiePieuxPanel, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.diametrePieuxPanel, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.lblCompositePieuxValeurProduitEI, 0, 9);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(537, 292);
            this.tableLayoutPanel5.TabIndex = 27;
            // 
            // profilePanel
            // 
            this.profilePanel.AutoSize = true;
            this.profilePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.profilePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.profilePanel.Controls.Add(this.tableLayoutPanel4);
            this.profilePanel.Location = new System.Drawing.Point(0, 0);
            this.profilePanel.Margin = new System.Windows.Forms.Padding(0);
            this.profilePanel.Name = "profilePanel";
            this.profilePanel.Size = new System.Drawing.Size(494, 26);
            this.profilePanel.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.Controls.Add(this.lblProfile, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmbProfile, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(494, 26);
            this.tableLayoutPanel4.TabIndex = 14;
            // 
            // lblProfile
            // 
            this.lblProfile.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProfile.Appearance.Options.UseForeColor = true;
            this.lblProfile.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblProfile.IsLocalized = true;
            this.lblProfile.IsPerSystemUnitData = false;
            this.lblProfile.Location = new System.Drawing.Point(4, 3);
            this.lblProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblProfile.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(37, 13);
            this.lblProfile.TabIndex = 13;
            this.lblProfile.Text = "Profile_";
            // 
            // cmbProfile
            // 
            this.cmbProfile.IsControlLoading = false;
            this.cmbProfile.IsLocalized = true;
            this.cmbProfile.IsNotifyValueChangedControl = true;
            this.cmbProfile.Location = new System.Drawing.Point(257, 3);
            this.cmbProfile.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Properties.AllowMouseWheel = false;
            this.cmbProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProfile.SelectedItemValue = null;
            this.cmbProfile.Size = new System.Drawing.Size(233, 20);
            this.cmbProfile.TabIndex = 0;
            // 
            // caracteristiquePieuxPanel
            // 
            this.caracteristiquePieuxPanel.AutoSize = true;
            this.caracteristiquePieuxPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.caracteristiquePieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.caracteristiquePieuxPanel.Controls.Add(this.tableLayoutPanel3);
            this.caracteristiquePieuxPanel.Location = new System.Drawing.Point(0, 26);
            this.caracteristiquePieuxPanel.Margin = new System.Windows.Forms.Padding(0);
            this.caracteristiquePieuxPanel.Name = "caracteristiquePieuxPanel";
            this.caracteristiquePieuxPanel.Size = new System.Drawing.Size(494, 26);
            this.caracteristiquePieuxPanel.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblCaracteristiquePieux, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbCaracteristiquePieux, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(494, 26);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // lblCaracteristiquePieux
            // 
            this.lblCaracteristiquePieux.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCaracteristiquePieux.Appearance.Options.UseForeColor = true;
            this.lblCaracteristiquePieux.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblCaracteristiquePieux.IsLocalized = true;
            this.lblCaracteristiquePieux.IsPerSystemUnitData = false;
            this.lblCaracteristiquePieux.Location = new System.Drawing.Point(4, 3);
            this.lblCaracteristiquePieux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblCaracteristiquePieux.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCaracteristiquePieux.Name = "lblCaracteristiquePieux";
            this.lblCaracteristiquePieux.Size = new System.Drawing.Size(134, 13);
            this.lblCaracteristiquePieux.TabIndex = 1;
            this.lblCaracteristiquePieux.Text = "Caracteristiques des pieux_";
            // 
            // cmbCaracteristiquePieux
            // 
            this.cmbCaracteristiquePieux.IsControlLoading = false;
            this.cmbCaracteristiquePieux.IsLocalized = true;
            this.cmbCaracteristiquePieux.IsNotifyValueChangedControl = true;
            this.cmbCaracteristiquePieux.Location = new System.Drawing.Point(257, 3);
            this.cmbCaracteristiquePieux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbCaracteristiquePieux.Name = "cmbCaracteristiquePieux";
            this.cmbCaracteristiquePieux.Properties.AllowMouseWheel = false;
            this.cmbCaracteristiquePieux.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCaracteristiquePieux.SelectedItemValue = null;
            this.cmbCaracteristiquePieux.Size = new System.Drawing.Size(233, 20);
            this.cmbCaracteristiquePieux.TabIndex = 0;
            // 
            // txtCompositePieuxModuleYoungE
            // 
            this.txtCompositePieuxModuleYoungE.AllowDpiRescaling = true;
            this.txtCompositePieuxModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCompositePieuxModuleYoungE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCompositePieuxModuleYoungE.IsKeyUpManaged = false;
            this.txtCompositePieuxModuleYoungE.IsLocalized = true;
            this.txtCompositePieuxModuleYoungE.IsReadOnly = false;
            this.txtCompositePieuxModuleYoungE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCompositePieuxModuleYoungE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCompositePieuxModuleYoungE.LabelText = "Module d'Young E_";
            this.txtCompositePieuxModuleYoungE.LabelUnitWidth = 60;
            this.txtCompositePieuxModuleYoungE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCompositePieuxModuleYoungE.LabelWidth = 208;
            this.txtCompositePieuxModuleYoungE.Location = new System.Drawing.Point(2, 53);
            this.txtCompositePieuxModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtCompositePieuxModuleYoungE.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtCompositePieuxModuleYoungE.Name = "txtCompositePieuxModuleYoungE";
            this.txtCompositePieuxModuleYoungE.Size = new System.Drawing.Size(432, 24);
            this.txtCompositePieuxModuleYoungE.TabIndex = 2;
            this.txtCompositePieuxModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCompositePieuxModuleYoungE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCompositePieuxModuleYoungE.TextBoxWidth = 70;
            // 
            // epaisseurPieuxPanel
            // 
            this.epaisseurPieuxPanel.AutoSize = true;
            this.epaisseurPieuxPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.epaisseurPieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.epaisseurPieuxPanel.Controls.Add(this.panelInertiePieuxCirculaires);
            this.epaisseurPieuxPanel.Controls.Add(this.txtEpaisseurE);
            this.epaisseurPieuxPanel.Location = new System.Drawing.Point(0, 186);
            this.epaisseurPieuxPanel.Margin = new System.Windows.Forms.Padding(0);
            this.epaisseurPieuxPanel.Name = "epaisseurPieuxPanel";
            this.epaisseurPieuxPanel.Size = new System.Drawing.Size(453, 80);
            this.epaisseurPieuxPanel.TabIndex = 5;
            // 
            // panelInertiePieuxCirculaires
            // 
            this.panelInertiePieuxCirculaires.AutoSize = true;
            this.panelInertiePieuxCirculaires.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInertiePieuxCirculaires.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelInertiePieuxCirculaires.Controls.Add(this.tableLayoutInertiePieuxCirculaires);
            this.panelInertiePieuxCirculaires.Location = new System.Drawing.Point(60, 28);
            this.panelInertiePieuxCirculaires.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.panelInertiePieuxCirculaires.Name = "panelInertiePieuxCirculaires";
            this.panelInertiePieuxCirculaires.Size = new System.Drawing.Size(393, 52);
            this.panelInertiePieuxCirculaires.TabIndex = 26;
            // 
            // tableLayoutInertiePieuxCirculaires
            // 
            this.tableLayoutInertiePieuxCirculaires.AutoSize = true;
            this.tableLayoutInertiePieuxCirculaires.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutInertiePieuxCirculaires.ColumnCount = 1;
            this.tableLayoutInertiePieuxCirculaires.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutInertiePieuxCirculaires.Controls.Add(this.txtInertieP, 0, 0);
            this.tableLayoutInertiePieuxCirculaires.Controls.Add(this.txtInertieE, 0, 1);
            this.tableLayoutInertiePieuxCirculaires.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutInertiePieuxCirculaires.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutInertiePieuxCirculaires.Name = "tableLayoutInertiePieuxCirculaires";
            this.tableLayoutInertiePieuxCirculaires.RowCount = 2;
            this.tableLayoutInertiePieuxCirculaires.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutInertiePieuxCirculaires.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutInertiePieuxCirculaires.Size = new System.Drawing.Size(393, 52);
            this.tableLayoutInertiePieuxCirculaires.TabIndex = 27;
            // 
            // txtInertieP
            // 
            this.txtInertieP.AllowDpiRescaling = true;
            this.txtInertieP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInertieP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInertieP.IsKeyUpManaged = false;
            this.txtInertieP.IsLocalized = true;
            this.txtInertieP.IsReadOnly = true;
            this.txtInertieP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInertieP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieP.LabelText = "Produit EI_";
            this.txtInertieP.LabelUnitWidth = 86;
            this.txtInertieP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieP.LabelWidth = 200;
            this.txtInertieP.Location = new System.Drawing.Point(2, 1);
            this.txtInertieP.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtInertieP.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtInertieP.Name = "txtInertieP";
            this.txtInertieP.Size = new System.Drawing.Size(389, 24);
            this.txtInertieP.TabIndex = 25;
            this.txtInertieP.TabStop = false;
            this.txtInertieP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInertieP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInertieP.TextBoxWidth = 61;
            // 
            // txtInertieE
            // 
            this.txtInertieE.AllowDpiRescaling = true;
            this.txtInertieE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInertieE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInertieE.IsKeyUpManaged = false;
            this.txtInertieE.IsLocalized = true;
            this.txtInertieE.IsReadOnly = true;
            this.txtInertieE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInertieE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieE.LabelText = "Produit EI_";
            this.txtInertieE.LabelUnitWidth = 86;
            this.txtInertieE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieE.LabelWidth = 200;
            this.txtInertieE.Location = new System.Drawing.Point(2, 27);
            this.txtInertieE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtInertieE.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtInertieE.Name = "txtInertieE";
            this.txtInertieE.Size = new System.Drawing.Size(389, 24);
            this.txtInertieE.TabIndex = 26;
            this.txtInertieE.TabStop = false;
            this.txtInertieE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInertieE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInertieE.TextBoxWidth = 61;
            // 
            // txtEpaisseurE
            // 
            this.txtEpaisseurE.AllowDpiRescaling = true;
            this.txtEpaisseurE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEpaisseurE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEpaisseurE.IsKeyUpManaged = false;
            this.txtEpaisseurE.IsLocalized = true;
            this.txtEpaisseurE.IsReadOnly = false;
            this.txtEpaisseurE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtEpaisseurE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEpaisseurE.LabelText = "Epaisseur e_";
            this.txtEpaisseurE.LabelUnitWidth = 60;
            this.txtEpaisseurE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEpaisseurE.LabelWidth = 208;
            this.txtEpaisseurE.Location = new System.Drawing.Point(2, 2);
            this.txtEpaisseurE.Margin = new System.Windows.Forms.Padding(2);
            this.txtEpaisseurE.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtEpaisseurE.Name = "txtEpaisseurE";
            this.txtEpaisseurE.Size = new System.Drawing.Size(432, 24);
            this.txtEpaisseurE.TabIndex = 0;
            this.txtEpaisseurE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEpaisseurE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtEpaisseurE.TextBoxWidth = 70;
            // 
            // txtEspacementPieuxEh
            // 
            this.txtEspacementPieuxEh.AllowDpiRescaling = true;
            this.txtEspacementPieuxEh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEspacementPieuxEh.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEspacementPieuxEh.IsKeyUpManaged = false;
            this.txtEspacementPieuxEh.IsLocalized = true;
            this.txtEspacementPieuxEh.IsReadOnly = false;
            this.txtEspacementPieuxEh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtEspacementPieuxEh.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEspacementPieuxEh.LabelText = "Espacement des pieux eh_";
            this.txtEspacementPieuxEh.LabelUnitWidth = 60;
            this.txtEspacementPieuxEh.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEspacementPieuxEh.LabelWidth = 208;
            this.txtEspacementPieuxEh.Location = new System.Drawing.Point(2, 79);
            this.txtEspacementPieuxEh.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtEspacementPieuxEh.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtEspacementPieuxEh.Name = "txtEspacementPieuxEh";
            this.txtEspacementPieuxEh.Size = new System.Drawing.Size(432, 24);
            this.txtEspacementPieuxEh.TabIndex = 3;
            this.txtEspacementPieuxEh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEspacementPieuxEh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtEspacementPieuxEh.TextBoxWidth = 70;
            // 
            // memLongueurPanel
            // 
            this.memLongueurPanel.AutoSize = true;
            this.memLongueurPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.memLongueurPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.memLongueurPanel.Controls.Add(this.chkMemeLongueur);
            this.memLongueurPanel.Location = new System.Drawing.Point(0, 160);
            this.memLongueurPanel.Margin = new System.Windows.Forms.Padding(0);
            this.memLongueurPanel.Name = "memLongueurPanel";
            this.memLongueurPanel.Size = new System.Drawing.Size(537, 26);
            this.memLongueurPanel.TabIndex = 25;
            // 
            // chkMemeLongueur
            // 
            this.chkMemeLongueur.Location = new System.Drawing.Point(255, 3);
            this.chkMemeLongueur.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkMemeLongueur.Name = "chkMemeLongueur";
            this.chkMemeLongueur.Properties.Caption = "Pieux de même longueur_";
            this.chkMemeLongueur.Size = new System.Drawing.Size(278, 20);
            this.chkMemeLongueur.TabIndex = 5;
            // 
            // inertiePieuxPanel
            // 
            this.inertiePieuxPanel.AutoSize = true;
            this.inertiePieuxPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.inertiePieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.inertiePieuxPanel.Controls.Add(this.txtPieuxInertie);
            this.inertiePieuxPanel.Location = new System.Drawing.Point(0, 132);
            this.inertiePieuxPanel.Margin = new System.Windows.Forms.Padding(0);
            this.inertiePieuxPanel.Name = "inertiePieuxPanel";
            this.inertiePieuxPanel.Size = new System.Drawing.Size(436, 28);
            this.inertiePieuxPanel.TabIndex = 4;
            // 
            // txtPieuxInertie
            // 
            this.txtPieuxInertie.AllowDpiRescaling = true;
            this.txtPieuxInertie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPieuxInertie.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPieuxInertie.IsKeyUpManaged = false;
            this.txtPieuxInertie.IsLocalized = true;
            this.txtPieuxInertie.IsReadOnly = false;
            this.txtPieuxInertie.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPieuxInertie.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPieuxInertie.LabelText = "Inertie i_";
            this.txtPieuxInertie.LabelUnitWidth = 60;
            this.txtPieuxInertie.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPieuxInertie.LabelWidth = 161;
            this.txtPieuxInertie.Location = new System.Drawing.Point(100, 2);
            this.txtPieuxInertie.Margin = new System.Windows.Forms.Padding(2);
            this.txtPieuxInertie.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtPieuxInertie.Name = "txtPieuxInertie";
            this.txtPieuxInertie.Size = new System.Drawing.Size(334, 24);
            this.txtPieuxInertie.TabIndex = 0;
            this.txtPieuxInertie.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPieuxInertie.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPieuxInertie.TextBoxWidth = 70;
            // 
            // diametrePieuxPanel
            // 
            this.diametrePieuxPanel.AutoSize = true;
            this.diametrePieuxPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.diametrePieuxPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.diametrePieuxPanel.Controls.Add(this.txtPieuxDiametreD);
            this.diametrePieuxPanel.Location = new System.Drawing.Point(0, 104);
            this.diametrePieuxPanel.Margin = new System.Windows.Forms.Padding(0);
            this.diametrePieuxPanel.Name = "diametrePieuxPanel";
            this.diametrePieuxPanel.Size = new System.Drawing.Size(436, 28);
            this.diametrePieuxPanel.TabIndex = 4;
            // 
            // txtPieuxDiametreD
            // 
            this.txtPieuxDiametreD.AllowDpiRescaling = true;
            this.txtPieuxDiametreD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPieuxDiametreD.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPieuxDiametreD.IsKeyUpManaged = false;
            this.txtPieuxDiametreD.IsLocalized = true;
            this.txtPieuxDiametreD.IsReadOnly = false;
            this.txtPieuxDiametreD.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPieuxDiametreD.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPieuxDiametreD.LabelText = "Diametre d_";
            this.txtPieuxDiametreD.LabelUnitWidth = 60;
            this.txtPieuxDiametreD.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPieuxDiametreD.LabelWidth = 208;
            this.txtPieuxDiametreD.Location = new System.Drawing.Point(2, 2);
            this.txtPieuxDiametreD.Margin = new System.Windows.Forms.Padding(2);
            this.txtPieuxDiametreD.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtPieuxDiametreD.Name = "txtPieuxDiametreD";
            this.txtPieuxDiametreD.Size = new System.Drawing.Size(432, 24);
            this.txtPieuxDiametreD.TabIndex = 0;
            this.txtPieuxDiametreD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPieuxDiametreD.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPieuxDiametreD.TextBoxWidth = 70;
            // 
            // lblCompositePieuxValeurProduitEI
            // 
            this.lblCompositePieuxValeurProduitEI.AllowDpiRescaling = true;
            this.lblCompositePieuxValeurProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblCompositePieuxValeurProduitEI.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblCompositePieuxValeurProduitEI.IsKeyUpManaged = false;
            this.lblCompositePieuxValeurProduitEI.IsLocalized = true;
            this.lblCompositePieuxValeurProduitEI.IsReadOnly = true;
            this.lblCompositePieuxValeurProduitEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCompositePieuxValeurProduitEI.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblCompositePieuxValeurProduitEI.LabelText = "Produit EI_";
            this.lblCompositePieuxValeurProduitEI.LabelUnitWidth = 86;
            this.lblCompositePieuxValeurProduitEI.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblCompositePieuxValeurProduitEI.LabelWidth = 200;
            this.lblCompositePieuxValeurProduitEI.Location = new System.Drawing.Point(60, 267);
            this.lblCompositePieuxValeurProduitEI.Margin = new System.Windows.Forms.Padding(60, 1, 2, 1);
            this.lblCompositePieuxValeurProduitEI.MinimumSize = new System.Drawing.Size(163, 24);
            this.lblCompositePieuxValeurProduitEI.Name = "lblCompositePieuxValeurProduitEI";
            this.lblCompositePieuxValeurProduitEI.Size = new System.Drawing.Size(391, 24);
            this.lblCompositePieuxValeurProduitEI.TabIndex = 24;
            this.lblCompositePieuxValeurProduitEI.TabStop = false;
            this.lblCompositePieuxValeurProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblCompositePieuxValeurProduitEI.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblCompositePieuxValeurProduitEI.TextBoxWidth = 61;
            // 
            // panelWarning
            // 
            this.panelWarning.AutoSize = true;
            this.panelWarning.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelWarning.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelWarning.Controls.Add(this.lblInfoPieux);
            this.panelWarning.Location = new System.Drawing.Point(0, 396);
            this.panelWarning.Margin = new System.Windows.Forms.Padding(0);
            this.panelWarning.Name = "panelWarning";
            this.panelWarning.Size = new System.Drawing.Size(607, 19);
            this.panelWarning.TabIndex = 26;
            // 
            // lblInfoPieux
            // 
            this.lblInfoPieux.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInfoPieux.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            this.lblInfoPieux.Appearance.Options.UseFont = true;
            this.lblInfoPieux.Appearance.Options.UseForeColor = true;
            this.lblInfoPieux.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInfoPieux.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblInfoPieux.IsLocalized = true;
            this.lblInfoPieux.IsPerSystemUnitData = false;
            this.lblInfoPieux.Location = new System.Drawing.Point(3, 3);
            this.lblInfoPieux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblInfoPieux.MaximumSize = new System.Drawing.Size(637, 0);
            this.lblInfoPieux.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblInfoPieux.Name = "lblInfoPieux";
            this.lblInfoPieux.Size = new System.Drawing.Size(600, 13);
            this.lblInfoPieux.TabIndex = 12;
            this.lblInfoPieux.Text = "Si vous modifiez les conditions hydrauliques d'un cote de l'ecran, pensez à verifier celles de l'autre_";
            // 
            // betonPanel
            // 
            this.betonPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.betonPanel.Appearance.Options.UseBackColor = true;
            this.betonPanel.AutoSize = true;
            this.betonPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.betonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.betonPanel.Controls.Add(this.tableLayoutPanel1);
            this.betonPanel.Location = new System.Drawing.Point(0, 292);
            this.betonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.betonPanel.Name = "betonPanel";
            this.betonPanel.Size = new System.Drawing.Size(494, 104);
            this.betonPanel.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutBeton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCompositeBetonModuleYoungE, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtBetonDiametreD, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblValeurProduitEIMixte, 0, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(494, 104);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // txtCompositeBetonModuleYoungE
            // 
            this.txtCompositeBetonModuleYoungE.AllowDpiRescaling = true;
            this.txtCompositeBetonModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.txtCompositeBetonModuleYoungE, 2);
            this.txtCompositeBetonModuleYoungE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCompositeBetonModuleYoungE.IsKeyUpManaged = false;
            this.txtCompositeBetonModuleYoungE.IsLocalized = true;
            this.txtCompositeBetonModuleYoungE.IsReadOnly = false;
            this.txtCompositeBetonModuleYoungE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCompositeBetonModuleYoungE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCompositeBetonModuleYoungE.LabelText = "Module d'Young E_";
            this.txtCompositeBetonModuleYoungE.LabelUnitWidth = 60;
            this.txtCompositeBetonModuleYoungE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCompositeBetonModuleYoungE.LabelWidth = 208;
            this.txtCompositeBetonModuleYoungE.Location = new System.Drawing.Point(2, 27);
            this.txtCompositeBetonModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtCompositeBetonModuleYoungE.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtCompositeBetonModuleYoungE.Name = "txtCompositeBetonModuleYoungE";
            this.txtCompositeBetonModuleYoungE.Size = new System.Drawing.Size(432, 24);
            this.txtCompositeBetonModuleYoungE.TabIndex = 36;
            this.txtCompositeBetonModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCompositeBetonModuleYoungE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCompositeBetonModuleYoungE.TextBoxWidth = 70;
            // 
            // txtBetonDiametreD
            // 
            this.txtBetonDiametreD.AllowDpiRescaling = true;
            this.txtBetonDiametreD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.txtBetonDiametreD, 2);
            this.txtBetonDiametreD.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtBetonDiametreD.IsKeyUpManaged = false;
            this.txtBetonDiametreD.IsLocalized = true;
            this.txtBetonDiametreD.IsReadOnly = false;
            this.txtBetonDiametreD.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtBetonDiametreD.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtBetonDiametreD.LabelText = "Diametre d_";
            this.txtBetonDiametreD.LabelUnitWidth = 60;
            this.txtBetonDiametreD.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtBetonDiametreD.LabelWidth = 208;
            this.txtBetonDiametreD.Location = new System.Drawing.Point(2, 53);
            this.txtBetonDiametreD.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.txtBetonDiametreD.MinimumSize = new System.Drawing.Size(163, 24);
            this.txtBetonDiametreD.Name = "txtBetonDiametreD";
            this.txtBetonDiametreD.Size = new System.Drawing.Size(432, 24);
            this.txtBetonDiametreD.TabIndex = 35;
            this.txtBetonDiametreD.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtBetonDiametreD.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtBetonDiametreD.TextBoxWidth = 70;
            // 
            // lblValeurProduitEIMixte
            // 
            this.lblValeurProduitEIMixte.AllowDpiRescaling = true;
            this.lblValeurProduitEIMixte.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.SetColumnSpan(this.lblValeurProduitEIMixte, 2);
            this.lblValeurProduitEIMixte.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurProduitEIMixte.IsKeyUpManaged = false;
            this.lblValeurProduitEIMixte.IsLocalized = true;
            this.lblValeurProduitEIMixte.IsReadOnly = true;
            this.lblValeurProduitEIMixte.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValeurProduitEIMixte.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMixte.LabelText = "Produit EI_";
            this.lblValeurProduitEIMixte.LabelUnitWidth = 86;
            this.lblValeurProduitEIMixte.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblValeurProduitEIMixte.LabelWidth = 129;
            this.lblValeurProduitEIMixte.Location = new System.Drawing.Point(100, 79);
            this.lblValeurProduitEIMixte.Margin = new System.Windows.Forms.Padding(100, 1, 2, 1);
            this.lblValeurProduitEIMixte.MinimumSize = new System.Drawing.Size(140, 24);
            this.lblValeurProduitEIMixte.Name = "lblValeurProduitEIMixte";
            this.lblValeurProduitEIMixte.Size = new System.Drawing.Size(353, 24);
            this.lblValeurProduitEIMixte.TabIndex = 34;
            this.lblValeurProduitEIMixte.TabStop = false;
            this.lblValeurProduitEIMixte.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurProduitEIMixte.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblValeurProduitEIMixte.TextBoxWidth = 61;
            // 
            // ctlParoiCompositeRadio
            // 
            this.ctlParoiCompositeRadio.IsControlLoading = false;
            this.ctlParoiCompositeRadio.IsNotifyValueChangedControl = true;
            this.ctlParoiCompositeRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlParoiCompositeRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.ctlParoiCompositeRadio.Size = new System.Drawing.Size(231, 57);
            this.ctlParoiCompositeRadio.TabIndex = 0;
            // 
            // pbxParoiComposite
            // 
            this.pbxParoiComposite.EditValue = global::KRea.Properties.Resources.DefinitionEcranComposite_AidePieux;
            this.pbxParoiComposite.Location = new System.Drawing.Point(441, 7);
            this.pbxParoiComposite.Margin = new System.Windows.Forms.Padding(17, 7, 17, 6);
            this.pbxParoiComposite.Name = "pbxParoiComposite";
            this.pbxParoiComposite.Properties.AllowFocused = false;
            this.pbxParoiComposite.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxParoiComposite.Properties.Appearance.Options.UseBackColor = true;
            this.pbxParoiComposite.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbxParoiComposite.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxParoiComposite.Size = new System.Drawing.Size(180, 55);
            this.pbxParoiComposite.TabIndex = 35;
            // 
            // tableLayoutHeader
            // 
            this.tableLayoutHeader.AutoSize = true;
            this.tableLayoutHeader.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutHeader.ColumnCount = 3;
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutHeader.Controls.Add(this.ctlParoiCompositeRadio, 0, 0);
            this.tableLayoutHeader.Controls.Add(this.pbxParoiComposite, 2, 0);
            this.tableLayoutHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutHeader.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutHeader.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutHeader.Name = "tableLayoutHeader";
            this.tableLayoutHeader.RowCount = 1;
            this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutHeader.Size = new System.Drawing.Size(638, 68);
            this.tableLayoutHeader.TabIndex = 36;
            // 
            // tableLayoutMain
            // 
            this.tableLayoutMain.AutoSize = true;
            this.tableLayoutMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutMain.ColumnCount = 1;
            this.tableLayoutMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutMain.Controls.Add(this.tableLayoutPanel2, 0, 4);
            this.tableLayoutMain.Controls.Add(this.tableLayoutHeader, 0, 0);
            this.tableLayoutMain.Controls.Add(this.lblValeurProduitEIMoyen, 0, 3);
            this.tableLayoutMain.Controls.Add(this.gbxEntrePieux, 0, 2);
            this.tableLayoutMain.Controls.Add(this.gbxPieux, 0, 1);
            this.tableLayoutMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutMain.Name = "tableLayoutMain";
            this.tableLayoutMain.RowCount = 5;
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutMain.Size = new System.Drawing.Size(638, 719);
            this.tableLayoutMain.TabIndex = 37;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnCompositeTransferer, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 688);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(638, 31);
            this.tableLayoutPanel2.TabIndex = 38;
            // 
            // btnCompositeTransferer
            // 
            this.btnCompositeTransferer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnCompositeTransferer.IsLocalized = true;
            this.btnCompositeTransferer.Location = new System.Drawing.Point(281, 3);
            this.btnCompositeTransferer.Name = "btnCompositeTransferer";
            this.btnCompositeTransferer.Size = new System.Drawing.Size(75, 25);
            this.btnCompositeTransferer.TabIndex = 38;
            this.btnCompositeTransferer.Text = "Transferer_";
            this.btnCompositeTransferer.Click += new System.EventHandler(this.btnCompositeTransferer_Click);
            // 
            // KReaParoiCompositePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutMain);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MinimumSize = new System.Drawing.Size(638, 0);
            this.Name = "KReaParoiCompositePanel";
            this.Size = new System.Drawing.Size(638, 894);
            this.VisibleChanged += new System.EventHandler(this.KReaParoiCompositePanel_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gbxEntrePieux)).EndInit();
            this.gbxEntrePieux.ResumeLayout(false);
            this.gbxEntrePieux.PerformLayout();
            this.tableLayoutEntrePieux.ResumeLayout(false);
            this.tableLayoutEntrePieux.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquesEcran.Properties)).EndInit();
            this.tableLayoutBeton.ResumeLayout(false);
            this.tableLayoutBeton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBeton.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPieux)).EndInit();
            this.gbxPieux.ResumeLayout(false);
            this.gbxPieux.PerformLayout();
            this.tableLayoutPieux.ResumeLayout(false);
            this.tableLayoutPieux.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pieuxProfilePanel)).EndInit();
            this.pieuxProfilePanel.ResumeLayout(false);
            this.pieuxProfilePanel.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.profilePanel)).EndInit();
            this.profilePanel.ResumeLayout(false);
            this.profilePanel.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caracteristiquePieuxPanel)).EndInit();
            this.caracteristiquePieuxPanel.ResumeLayout(false);
            this.caracteristiquePieuxPanel.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCaracteristiquePieux.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epaisseurPieuxPanel)).EndInit();
            this.epaisseurPieuxPanel.ResumeLayout(false);
            this.epaisseurPieuxPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelInertiePieuxCirculaires)).EndInit();
            this.panelInertiePieuxCirculaires.ResumeLayout(false);
            this.panelInertiePieuxCirculaires.PerformLayout();
            this.tableLayoutInertiePieuxCirculaires.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memLongueurPanel)).EndInit();
            this.memLongueurPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMemeLongueur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inertiePieuxPanel)).EndInit();
            this.inertiePieuxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.diametrePieuxPanel)).EndInit();
            this.diametrePieuxPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelWarning)).EndInit();
            this.panelWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.betonPanel)).EndInit();
            this.betonPanel.ResumeLayout(false);
            this.betonPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlParoiCompositeRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxParoiComposite.Properties)).EndInit();
            this.tableLayoutHeader.ResumeLayout(false);
            this.tableLayoutMain.ResumeLayout(false);
            this.tableLayoutMain.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private KRea.Gui.Common.Controls.KReaLabelValue lblValeurProduitEIMoyen;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxEntrePieux;
        private KRea.Gui.Common.Controls.KReaLabelValue lblCompositeEntrePieuxValeurProduitEI;
        private KRea.Gui.Common.Controls.KReaLabelValue txtEpaisseurEcranE;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCompositeEntrePieuxModuleYoungE;
        private KRea.Gui.Common.Controls.KReaComboBox cmbCaracteristiquesEcran;
        private KRea.Gui.Common.Controls.KReaLabel lblCaracteristiquesEcran;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxPieux;
        private KRea.Gui.Common.Controls.KReaPanel betonPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbBeton;
        private KRea.Gui.Common.Controls.KReaLabel lblBeton;
        private KRea.Gui.Common.Controls.KReaPanel pieuxProfilePanel;
        private KRea.Gui.Common.Controls.KReaPanel diametrePieuxPanel;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPieuxDiametreD;
        private KRea.Gui.Common.Controls.KReaPanel inertiePieuxPanel;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPieuxInertie;
        private KRea.Gui.Common.Controls.KReaLabelValue lblCompositePieuxValeurProduitEI;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCompositePieuxModuleYoungE;
        private KRea.Gui.Common.Controls.KReaLabelValue txtEspacementPieuxEh;
        private KRea.Gui.Common.Controls.KReaPanel epaisseurPieuxPanel;
        private KRea.Gui.Common.Controls.KReaLabelValue txtEpaisseurE;
        private KRea.Gui.Common.Controls.KReaPanel profilePanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbProfile;
        private KRea.Gui.Common.Controls.KReaLabel lblProfile;
        private KRea.Gui.Common.Controls.KReaPanel caracteristiquePieuxPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbCaracteristiquePieux;
        private KRea.Gui.Common.Controls.KReaLabel lblCaracteristiquePieux;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlParoiCompositeRadio;
        private KRea.Gui.Common.Controls.KReaPictureEdit pbxParoiComposite;
        private KRea.Gui.Common.Controls.KReaPanel memLongueurPanel;
        private KRea.Gui.Common.Controls.KReaCheckBox chkMemeLongueur;
        private KRea.Gui.Common.Controls.KReaPanel panelInertiePieuxCirculaires;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInertieE;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInertieP;
        private KRea.Gui.Common.Controls.KReaPanel panelWarning;
        private KRea.Gui.Common.Controls.KReaLabel lblInfoPieux;
        private System.Windows.Forms.TableLayoutPanel tableLayoutEntrePieux;
        private System.Windows.Forms.TableLayoutPanel tableLayoutBeton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutHeader;
        private System.Windows.Forms.TableLayoutPanel tableLayoutMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutInertiePieuxCirculaires;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPieux;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCompositeBetonModuleYoungE;
        private KRea.Gui.Common.Controls.KReaLabelValue txtBetonDiametreD;
        private KRea.Gui.Common.Controls.KReaLabelValue lblValeurProduitEIMixte;
        private KRea.Gui.Common.Controls.KReaButton btnCompositeTransferer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
