namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    partial class SurchargeBoussinesqPanel
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Composants Windows Form

        /// <summary>
        /// Groupe : Reprise de la définition du cas de charge d'une charge initiale.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionSurcharge;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxNatureAction;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlNatureActionRadio;

        private KRea.Gui.Common.Controls.KReaRadioButton ctlCoteParoiRadio;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSurchargeQ;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSurchargeL;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSurchargeX;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSurchargeZ;
        private KRea.Gui.Common.Controls.KReaLabelValue lblSurchargeNumero;

        /// <summary>
        /// Importation d'une autre charge.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaGroupBox gbxImport;

        private KRea.Gui.Common.Controls.KReaButton btnTransfererCharge;
        private KRea.Gui.Common.Controls.KReaComboBox cmbCharges;
        private KRea.Gui.Common.Controls.KReaLabel lblProprieteCharge;

        /// <summary>
        /// Groupe : definition activation ou reprise d'information.
        /// </summary>
        private KRea.Gui.Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private KRea.Gui.Common.Controls.KReaLabel lblNumAction;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private System.Windows.Forms.TableLayoutPanel tplActivationDesactivation;
        private Common.Controls.KReaPanel selectionPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaComboBox cmbNumAction;
        private Common.Controls.KReaLabelValue txtSurchargeAE;
        private Common.Controls.KReaButton btnAssistantAE;
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private Common.Controls.KReaGroupBox gbxCasDeCharge;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Common.Controls.KReaPanel panelFamilly;
        private Common.Controls.KReaComboBox cmbFamilly;
        private Common.Controls.KReaLabel lblFamilly;
        private Common.Controls.KReaRadioButton ctlElasticNature;
        private Common.Controls.KReaLabel lblNature;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxNatureAction = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlNatureActionRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxDefinitionSurcharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSurchargeNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlElasticNature = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.ctlCoteParoiRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.lblNature = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtSurchargeZ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeAE = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeX = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeL = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSurchargeQ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnAssistantAE = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxImport = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.btnTransfererCharge = new KRea.Gui.Common.Controls.KReaButton();
            this.cmbCharges = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblProprieteCharge = new KRea.Gui.Common.Controls.KReaLabel();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tplActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxCasDeCharge = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panelFamilly = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbFamilly = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblFamilly = new KRea.Gui.Common.Controls.KReaLabel();
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).BeginInit();
            this.gbxNatureAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionSurcharge)).BeginInit();
            this.gbxDefinitionSurcharge.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlElasticNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).BeginInit();
            this.gbxImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tplActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).BeginInit();
            this.panelFamilly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).BeginInit();
            this.tplAction.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurchargeBoussinesqInt;
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 2;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.Add(this.gbxImport);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 750);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxImport, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // gbxNatureAction
            // 
            this.gbxNatureAction.Controls.Add(this.ctlNatureActionRadio);
            this.gbxNatureAction.IsLocalized = true;
            this.gbxNatureAction.Location = new System.Drawing.Point(0, 484);
            this.gbxNatureAction.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxNatureAction.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxNatureAction.Name = "gbxNatureAction";
            this.gbxNatureAction.Size = new System.Drawing.Size(300, 53);
            this.gbxNatureAction.TabIndex = 1;
            this.gbxNatureAction.Text = "Nature de l'action_";
            // 
            // ctlNatureActionRadio
            // 
            this.ctlNatureActionRadio.IsControlLoading = false;
            this.ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            this.ctlNatureActionRadio.Location = new System.Drawing.Point(5, 23);
            this.ctlNatureActionRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            this.ctlNatureActionRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlNatureActionRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlNatureActionRadio.Properties.Columns = 2;
            this.ctlNatureActionRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Permanente_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Variable_")});
            this.ctlNatureActionRadio.SelectedItem = null;
            this.ctlNatureActionRadio.Size = new System.Drawing.Size(257, 24);
            this.ctlNatureActionRadio.TabIndex = 0;
            // 
            // gbxDefinitionSurcharge
            // 
            this.gbxDefinitionSurcharge.AutoSize = true;
            this.gbxDefinitionSurcharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionSurcharge.Controls.Add(this.tableLayoutPanel1);
            this.gbxDefinitionSurcharge.IsLocalized = true;
            this.gbxDefinitionSurcharge.Location = new System.Drawing.Point(0, 157);
            this.gbxDefinitionSurcharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinitionSurcharge.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionSurcharge.Name = "gbxDefinitionSurcharge";
            this.gbxDefinitionSurcharge.Size = new System.Drawing.Size(300, 324);
            this.gbxDefinitionSurcharge.TabIndex = 0;
            this.gbxDefinitionSurcharge.Text = "Definition de la surcharge_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblSurchargeNumero, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ctlElasticNature, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.ctlCoteParoiRadio, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNature, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtSurchargeZ, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSurchargeAE, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtSurchargeX, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtSurchargeL, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSurchargeQ, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnAssistantAE, 0, 7);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(296, 293);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // lblSurchargeNumero
            // 
            this.lblSurchargeNumero.AllowDpiRescaling = false;
            this.lblSurchargeNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblSurchargeNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblSurchargeNumero.IsKeyUpManaged = false;
            this.lblSurchargeNumero.IsLocalized = true;
            this.lblSurchargeNumero.IsReadOnly = true;
            this.lblSurchargeNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSurchargeNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSurchargeNumero.LabelText = "Surcharge n°_";
            this.lblSurchargeNumero.LabelUnitWidth = 18;
            this.lblSurchargeNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblSurchargeNumero.LabelWidth = 100;
            this.lblSurchargeNumero.Location = new System.Drawing.Point(2, 2);
            this.lblSurchargeNumero.Margin = new System.Windows.Forms.Padding(2);
            this.lblSurchargeNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblSurchargeNumero.Name = "lblSurchargeNumero";
            this.lblSurchargeNumero.Size = new System.Drawing.Size(285, 26);
            this.lblSurchargeNumero.TabIndex = 0;
            this.lblSurchargeNumero.TabStop = false;
            this.lblSurchargeNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblSurchargeNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblSurchargeNumero.TextBoxWidth = 61;
            // 
            // ctlElasticNature
            // 
            this.ctlElasticNature.IsControlLoading = false;
            this.ctlElasticNature.IsNotifyValueChangedControl = true;
            this.ctlElasticNature.Location = new System.Drawing.Point(4, 267);
            this.ctlElasticNature.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlElasticNature.Name = "ctlElasticNature";
            this.ctlElasticNature.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlElasticNature.Properties.Appearance.Options.UseBackColor = true;
            this.ctlElasticNature.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlElasticNature.Properties.Columns = 2;
            this.ctlElasticNature.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Elastique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Elastoplastique_")});
            this.ctlElasticNature.SelectedItem = null;
            this.ctlElasticNature.Size = new System.Drawing.Size(270, 23);
            this.ctlElasticNature.TabIndex = 10;
            this.ctlElasticNature.Visible = false;
            // 
            // ctlCoteParoiRadio
            // 
            this.ctlCoteParoiRadio.IsControlLoading = false;
            this.ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteParoiRadio.Location = new System.Drawing.Point(4, 33);
            this.ctlCoteParoiRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            this.ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteParoiRadio.Properties.Columns = 2;
            this.ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteParoiRadio.SelectedItem = null;
            this.ctlCoteParoiRadio.Size = new System.Drawing.Size(270, 23);
            this.ctlCoteParoiRadio.TabIndex = 1;
            // 
            // lblNature
            // 
            this.lblNature.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNature.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNature.Appearance.Options.UseForeColor = true;
            this.lblNature.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNature.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            this.lblNature.IsLocalized = true;
            this.lblNature.IsPerSystemUnitData = false;
            this.lblNature.Location = new System.Drawing.Point(4, 245);
            this.lblNature.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNature.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNature.Name = "lblNature";
            this.lblNature.Size = new System.Drawing.Size(288, 16);
            this.lblNature.TabIndex = 9;
            this.lblNature.Text = "Nature :";
            this.lblNature.Visible = false;
            // 
            // txtSurchargeZ
            // 
            this.txtSurchargeZ.AllowDpiRescaling = false;
            this.txtSurchargeZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeZ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeZ.IsKeyUpManaged = false;
            this.txtSurchargeZ.IsLocalized = true;
            this.txtSurchargeZ.IsReadOnly = false;
            this.txtSurchargeZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeZ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelText = "z_";
            this.txtSurchargeZ.LabelUnitWidth = 64;
            this.txtSurchargeZ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeZ.LabelWidth = 50;
            this.txtSurchargeZ.Location = new System.Drawing.Point(2, 61);
            this.txtSurchargeZ.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeZ.MinimumSize = new System.Drawing.Size(163, 23);
            this.txtSurchargeZ.Name = "txtSurchargeZ";
            this.txtSurchargeZ.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeZ.TabIndex = 2;
            this.txtSurchargeZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeZ.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeZ.TextBoxWidth = 80;
            // 
            // txtSurchargeAE
            // 
            this.txtSurchargeAE.AllowDpiRescaling = false;
            this.txtSurchargeAE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeAE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeAE.IsKeyUpManaged = false;
            this.txtSurchargeAE.IsLocalized = true;
            this.txtSurchargeAE.IsReadOnly = false;
            this.txtSurchargeAE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeAE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeAE.LabelText = "αe_";
            this.txtSurchargeAE.LabelUnitWidth = 64;
            this.txtSurchargeAE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeAE.LabelWidth = 50;
            this.txtSurchargeAE.Location = new System.Drawing.Point(2, 181);
            this.txtSurchargeAE.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeAE.MinimumSize = new System.Drawing.Size(120, 26);
            this.txtSurchargeAE.Name = "txtSurchargeAE";
            this.txtSurchargeAE.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeAE.TabIndex = 6;
            this.txtSurchargeAE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeAE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeAE.TextBoxWidth = 80;
            // 
            // txtSurchargeX
            // 
            this.txtSurchargeX.AllowDpiRescaling = false;
            this.txtSurchargeX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeX.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeX.IsKeyUpManaged = false;
            this.txtSurchargeX.IsLocalized = true;
            this.txtSurchargeX.IsReadOnly = false;
            this.txtSurchargeX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeX.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeX.LabelText = "x (>0)_";
            this.txtSurchargeX.LabelUnitWidth = 64;
            this.txtSurchargeX.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeX.LabelWidth = 50;
            this.txtSurchargeX.Location = new System.Drawing.Point(2, 91);
            this.txtSurchargeX.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeX.MinimumSize = new System.Drawing.Size(120, 26);
            this.txtSurchargeX.Name = "txtSurchargeX";
            this.txtSurchargeX.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeX.TabIndex = 3;
            this.txtSurchargeX.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeX.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeX.TextBoxWidth = 80;
            // 
            // txtSurchargeL
            // 
            this.txtSurchargeL.AllowDpiRescaling = false;
            this.txtSurchargeL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeL.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeL.IsKeyUpManaged = false;
            this.txtSurchargeL.IsLocalized = true;
            this.txtSurchargeL.IsReadOnly = false;
            this.txtSurchargeL.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeL.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeL.LabelText = "L_";
            this.txtSurchargeL.LabelUnitWidth = 64;
            this.txtSurchargeL.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeL.LabelWidth = 50;
            this.txtSurchargeL.Location = new System.Drawing.Point(2, 121);
            this.txtSurchargeL.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeL.MinimumSize = new System.Drawing.Size(120, 26);
            this.txtSurchargeL.Name = "txtSurchargeL";
            this.txtSurchargeL.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeL.TabIndex = 4;
            this.txtSurchargeL.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeL.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeL.TextBoxWidth = 80;
            // 
            // txtSurchargeQ
            // 
            this.txtSurchargeQ.AllowDpiRescaling = false;
            this.txtSurchargeQ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSurchargeQ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSurchargeQ.IsKeyUpManaged = false;
            this.txtSurchargeQ.IsLocalized = true;
            this.txtSurchargeQ.IsReadOnly = false;
            this.txtSurchargeQ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSurchargeQ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeQ.LabelText = "q_";
            this.txtSurchargeQ.LabelUnitWidth = 64;
            this.txtSurchargeQ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSurchargeQ.LabelWidth = 50;
            this.txtSurchargeQ.Location = new System.Drawing.Point(2, 151);
            this.txtSurchargeQ.Margin = new System.Windows.Forms.Padding(2);
            this.txtSurchargeQ.MinimumSize = new System.Drawing.Size(120, 26);
            this.txtSurchargeQ.Name = "txtSurchargeQ";
            this.txtSurchargeQ.Size = new System.Drawing.Size(250, 26);
            this.txtSurchargeQ.TabIndex = 5;
            this.txtSurchargeQ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSurchargeQ.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSurchargeQ.TextBoxWidth = 80;
            // 
            // btnAssistantAE
            // 
            this.btnAssistantAE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAssistantAE.IsLocalized = true;
            this.btnAssistantAE.Location = new System.Drawing.Point(182, 212);
            this.btnAssistantAE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAssistantAE.Name = "btnAssistantAE";
            this.btnAssistantAE.Size = new System.Drawing.Size(110, 27);
            this.btnAssistantAE.TabIndex = 7;
            this.btnAssistantAE.Text = "αe =(x+2)/(x+1)";
            this.btnAssistantAE.Click += new System.EventHandler(this.btnAssistantAE_Click);
            // 
            // gbxImport
            // 
            this.gbxImport.Controls.Add(this.btnTransfererCharge);
            this.gbxImport.Controls.Add(this.cmbCharges);
            this.gbxImport.Controls.Add(this.lblProprieteCharge);
            this.gbxImport.IsLocalized = true;
            this.gbxImport.Location = new System.Drawing.Point(308, 272);
            this.gbxImport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbxImport.Name = "gbxImport";
            this.gbxImport.Size = new System.Drawing.Size(303, 96);
            this.gbxImport.TabIndex = 7;
            this.gbxImport.Text = "Importation_";
            // 
            // btnTransfererCharge
            // 
            this.btnTransfererCharge.IsLocalized = true;
            this.btnTransfererCharge.Location = new System.Drawing.Point(200, 60);
            this.btnTransfererCharge.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnTransfererCharge.Name = "btnTransfererCharge";
            this.btnTransfererCharge.Size = new System.Drawing.Size(97, 27);
            this.btnTransfererCharge.TabIndex = 10;
            this.btnTransfererCharge.Text = "Transférer_";
            this.btnTransfererCharge.Click += new System.EventHandler(this.btnTransfererCharge_Click);
            // 
            // cmbCharges
            // 
            this.cmbCharges.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCharges.IsControlLoading = false;
            this.cmbCharges.IsLocalized = true;
            this.cmbCharges.IsNotifyValueChangedControl = false;
            this.cmbCharges.Location = new System.Drawing.Point(6, 64);
            this.cmbCharges.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Properties.AllowMouseWheel = false;
            this.cmbCharges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCharges.SelectedItemValue = null;
            this.cmbCharges.Size = new System.Drawing.Size(186, 30);
            this.cmbCharges.TabIndex = 9;
            // 
            // lblProprieteCharge
            // 
            this.lblProprieteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProprieteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblProprieteCharge.Appearance.Options.UseForeColor = true;
            this.lblProprieteCharge.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblProprieteCharge.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            this.lblProprieteCharge.IsLocalized = true;
            this.lblProprieteCharge.IsPerSystemUnitData = false;
            this.lblProprieteCharge.Location = new System.Drawing.Point(6, 27);
            this.lblProprieteCharge.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblProprieteCharge.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblProprieteCharge.Name = "lblProprieteCharge";
            this.lblProprieteCharge.Size = new System.Drawing.Size(291, 32);
            this.lblProprieteCharge.TabIndex = 8;
            this.lblProprieteCharge.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tplActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 151);
            this.gbxActivationDesactivation.TabIndex = 8;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tplActivationDesactivation
            // 
            this.tplActivationDesactivation.AutoSize = true;
            this.tplActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplActivationDesactivation.ColumnCount = 1;
            this.tplActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tplActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tplActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tplActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            this.tplActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tplActivationDesactivation.Name = "tplActivationDesactivation";
            this.tplActivationDesactivation.RowCount = 2;
            this.tplActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplActivationDesactivation.Size = new System.Drawing.Size(296, 120);
            this.tplActivationDesactivation.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.tableLayoutPanel2);
            this.selectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectionPanel.Location = new System.Drawing.Point(4, 89);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(288, 28);
            this.selectionPanel.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.cmbNumAction, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumAction, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(288, 28);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(77, 3);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.AllowMouseWheel = false;
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(175, 30);
            this.cmbNumAction.TabIndex = 11;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(4, 3);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(65, 16);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Charge n°_";
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.AllowMouseWheel = false;
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modification_")});
            this.ctlActivationDesactivationRadio.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(288, 80);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSize = true;
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.Controls.Add(this.tableLayoutPanel3);
            this.gbxCasDeCharge.Controls.Add(this.panelFamilly);
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(0, 540);
            this.gbxCasDeCharge.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxCasDeCharge.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxCasDeCharge.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(300, 59);
            this.gbxCasDeCharge.TabIndex = 9;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 57);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(288, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(288, 0);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panelFamilly
            // 
            this.panelFamilly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFamilly.Controls.Add(this.cmbFamilly);
            this.panelFamilly.Controls.Add(this.lblFamilly);
            this.panelFamilly.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFamilly.Location = new System.Drawing.Point(2, 29);
            this.panelFamilly.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelFamilly.Name = "panelFamilly";
            this.panelFamilly.Size = new System.Drawing.Size(296, 28);
            this.panelFamilly.TabIndex = 7;
            // 
            // cmbFamilly
            // 
            this.cmbFamilly.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFamilly.IsControlLoading = false;
            this.cmbFamilly.IsLocalized = true;
            this.cmbFamilly.IsNotifyValueChangedControl = true;
            this.cmbFamilly.Location = new System.Drawing.Point(75, 2);
            this.cmbFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbFamilly.Name = "cmbFamilly";
            this.cmbFamilly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFamilly.SelectedItemValue = null;
            this.cmbFamilly.Size = new System.Drawing.Size(218, 30);
            this.cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            this.lblFamilly.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblFamilly.Appearance.Options.UseForeColor = true;
            this.lblFamilly.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            this.lblFamilly.IsLocalized = true;
            this.lblFamilly.IsPerSystemUnitData = false;
            this.lblFamilly.Location = new System.Drawing.Point(2, 6);
            this.lblFamilly.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblFamilly.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblFamilly.Name = "lblFamilly";
            this.lblFamilly.Size = new System.Drawing.Size(58, 16);
            this.lblFamilly.TabIndex = 0;
            this.lblFamilly.Text = "Famille :_";
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Controls.Add(this.gbxCasDeCharge, 0, 3);
            this.tplAction.Controls.Add(this.gbxDefinitionSurcharge, 0, 1);
            this.tplAction.Controls.Add(this.gbxNatureAction, 0, 2);
            this.tplAction.Location = new System.Drawing.Point(3, 0);
            this.tplAction.Margin = new System.Windows.Forms.Padding(0);
            this.tplAction.MaximumSize = new System.Drawing.Size(308, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 4;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(300, 599);
            this.tplAction.TabIndex = 10;
            // 
            // SurchargeBoussinesqPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "SurchargeBoussinesqPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNatureAction)).EndInit();
            this.gbxNatureAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlNatureActionRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionSurcharge)).EndInit();
            this.gbxDefinitionSurcharge.ResumeLayout(false);
            this.gbxDefinitionSurcharge.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlElasticNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxImport)).EndInit();
            this.gbxImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCharges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tplActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFamilly)).EndInit();
            this.panelFamilly.ResumeLayout(false);
            this.panelFamilly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFamilly.Properties)).EndInit();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
