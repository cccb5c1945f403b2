namespace KRea.MainLibrary.GUI
{
    partial class TablePousseeButeeTerresForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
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
            this.gbxAssistant = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.lblMessageInterpolation = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblValeurHorizontaleValeur = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.ctlPanelPousseeButee = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtAssistantDeltaPhi = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblSymbolObliquiteContrainte2 = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtAssistantBetaPhi = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtInclinaison = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtObliquiteContrainte2 = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAngleFrottement = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblSymbolInclinaison = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtAngleEcranOB = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblSymbolAngleFrottement = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblSymbolAngleEcranOB = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlPanelNonPesant = new KRea.CommonLibrary.GUI.KReaPanel();
            this.txtAssistantOmega = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtObliquiteCharge = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAssistantPhi = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblSymbolObliquiteCharge = new KRea.CommonLibrary.GUI.KReaLabel();
            this.lblSymbolObliquiteContrainte = new KRea.CommonLibrary.GUI.KReaLabel();
            this.txtObliquiteContrainte = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblValeurInclineeValeur = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.pbxTable = new KRea.CommonLibrary.GUI.KReaPictureEdit();
            this.lblReference = new KRea.CommonLibrary.GUI.KReaLabel();
            this.btnQuitter = new KRea.CommonLibrary.GUI.KReaButton();
            this.btnTransferer = new KRea.CommonLibrary.GUI.KReaButton();
            this.gbxConsultationTables = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.milieuNonPesantPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbPhi = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblOmega = new KRea.CommonLibrary.GUI.KReaLabel();
            this.cmbOmega = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.milieuPesantPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbBetaPhi = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblDeltaPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.cmbDeltaPhi = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblBetaPhi = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlTableListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlTableList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColLambdaPhi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbMilieu = new KRea.CommonLibrary.GUI.KReaComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssistant)).BeginInit();
            this.gbxAssistant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelPousseeButee)).BeginInit();
            this.ctlPanelPousseeButee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelNonPesant)).BeginInit();
            this.ctlPanelNonPesant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxConsultationTables)).BeginInit();
            this.gbxConsultationTables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.milieuNonPesantPanel)).BeginInit();
            this.milieuNonPesantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOmega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.milieuPesantPanel)).BeginInit();
            this.milieuPesantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBetaPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeltaPhi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMilieu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxAssistant
            // 
            this.gbxAssistant.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxAssistant.Controls.Add(this.lblMessageInterpolation);
            this.gbxAssistant.Controls.Add(this.lblValeurHorizontaleValeur);
            this.gbxAssistant.Controls.Add(this.ctlPanelPousseeButee);
            this.gbxAssistant.Controls.Add(this.ctlPanelNonPesant);
            this.gbxAssistant.Controls.Add(this.lblValeurInclineeValeur);
            this.gbxAssistant.Controls.Add(this.pbxTable);
            this.gbxAssistant.Controls.Add(this.lblReference);
            this.gbxAssistant.Controls.Add(this.btnQuitter);
            this.gbxAssistant.Controls.Add(this.btnTransferer);
            this.gbxAssistant.IsLocalized = true;
            this.gbxAssistant.Location = new System.Drawing.Point(12, 38);
            this.gbxAssistant.Name = "gbxAssistant";
            this.gbxAssistant.Size = new System.Drawing.Size(351, 602);
            this.gbxAssistant.TabIndex = 0;
            this.gbxAssistant.Text = "Assistant_";
            // 
            // lblMessageInterpolation
            // 
            this.lblMessageInterpolation.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMessageInterpolation.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblMessageInterpolation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblMessageInterpolation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMessageInterpolation.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblMessageInterpolation.IsLocalized = false;
            this.lblMessageInterpolation.Location = new System.Drawing.Point(5, 281);
            this.lblMessageInterpolation.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblMessageInterpolation.Name = "lblMessageInterpolation";
            this.lblMessageInterpolation.Size = new System.Drawing.Size(341, 0);
            this.lblMessageInterpolation.TabIndex = 7;
            // 
            // lblValeurHorizontaleValeur
            // 
            this.lblValeurHorizontaleValeur.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurHorizontaleValeur.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurHorizontaleValeur.IsKeyUpManaged = false;
            this.lblValeurHorizontaleValeur.IsLocalized = true;
            this.lblValeurHorizontaleValeur.IsReadOnly = true;
            this.lblValeurHorizontaleValeur.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValeurHorizontaleValeur.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurHorizontaleValeur.LabelText = "Valeur retenue (horizontale)_";
            this.lblValeurHorizontaleValeur.LabelUnitWidth = 0;
            this.lblValeurHorizontaleValeur.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurHorizontaleValeur.LabelWidth = 180;
            this.lblValeurHorizontaleValeur.Location = new System.Drawing.Point(5, 252);
            this.lblValeurHorizontaleValeur.Margin = new System.Windows.Forms.Padding(2);
            this.lblValeurHorizontaleValeur.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblValeurHorizontaleValeur.Name = "lblValeurHorizontaleValeur";
            this.lblValeurHorizontaleValeur.Size = new System.Drawing.Size(262, 20);
            this.lblValeurHorizontaleValeur.TabIndex = 3;
            this.lblValeurHorizontaleValeur.TabStop = false;
            this.lblValeurHorizontaleValeur.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurHorizontaleValeur.TextBoxWidth = 60;
            // 
            // ctlPanelPousseeButee
            // 
            this.ctlPanelPousseeButee.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPanelPousseeButee.Controls.Add(this.txtAssistantDeltaPhi);
            this.ctlPanelPousseeButee.Controls.Add(this.lblSymbolObliquiteContrainte2);
            this.ctlPanelPousseeButee.Controls.Add(this.txtAssistantBetaPhi);
            this.ctlPanelPousseeButee.Controls.Add(this.txtInclinaison);
            this.ctlPanelPousseeButee.Controls.Add(this.txtObliquiteContrainte2);
            this.ctlPanelPousseeButee.Controls.Add(this.txtAngleFrottement);
            this.ctlPanelPousseeButee.Controls.Add(this.lblSymbolInclinaison);
            this.ctlPanelPousseeButee.Controls.Add(this.txtAngleEcranOB);
            this.ctlPanelPousseeButee.Controls.Add(this.lblSymbolAngleFrottement);
            this.ctlPanelPousseeButee.Controls.Add(this.lblSymbolAngleEcranOB);
            this.ctlPanelPousseeButee.Location = new System.Drawing.Point(5, 24);
            this.ctlPanelPousseeButee.Name = "ctlPanelPousseeButee";
            this.ctlPanelPousseeButee.Size = new System.Drawing.Size(341, 193);
            this.ctlPanelPousseeButee.TabIndex = 1;
            // 
            // txtAssistantDeltaPhi
            // 
            this.txtAssistantDeltaPhi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssistantDeltaPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantDeltaPhi.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantDeltaPhi.IsKeyUpManaged = true;
            this.txtAssistantDeltaPhi.IsLocalized = true;
            this.txtAssistantDeltaPhi.IsReadOnly = false;
            this.txtAssistantDeltaPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantDeltaPhi.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantDeltaPhi.LabelText = "δ/ Φ\'_";
            this.txtAssistantDeltaPhi.LabelUnitWidth = 0;
            this.txtAssistantDeltaPhi.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantDeltaPhi.LabelWidth = 40;
            this.txtAssistantDeltaPhi.Location = new System.Drawing.Point(207, 131);
            this.txtAssistantDeltaPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantDeltaPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAssistantDeltaPhi.Name = "txtAssistantDeltaPhi";
            this.txtAssistantDeltaPhi.Size = new System.Drawing.Size(130, 20);
            this.txtAssistantDeltaPhi.TabIndex = 3;
            this.txtAssistantDeltaPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantDeltaPhi.TextBoxWidth = 70;
            // 
            // lblSymbolObliquiteContrainte2
            // 
            this.lblSymbolObliquiteContrainte2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolObliquiteContrainte2.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSymbolObliquiteContrainte2.IsLocalized = true;
            this.lblSymbolObliquiteContrainte2.Location = new System.Drawing.Point(9, 99);
            this.lblSymbolObliquiteContrainte2.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquiteContrainte2.Name = "lblSymbolObliquiteContrainte2";
            this.lblSymbolObliquiteContrainte2.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolObliquiteContrainte2.TabIndex = 3;
            this.lblSymbolObliquiteContrainte2.Text = "δ_";
            // 
            // txtAssistantBetaPhi
            // 
            this.txtAssistantBetaPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantBetaPhi.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantBetaPhi.IsKeyUpManaged = true;
            this.txtAssistantBetaPhi.IsLocalized = true;
            this.txtAssistantBetaPhi.IsReadOnly = false;
            this.txtAssistantBetaPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantBetaPhi.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantBetaPhi.LabelText = "β/ Φ\'_";
            this.txtAssistantBetaPhi.LabelUnitWidth = 0;
            this.txtAssistantBetaPhi.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantBetaPhi.LabelWidth = 40;
            this.txtAssistantBetaPhi.Location = new System.Drawing.Point(9, 131);
            this.txtAssistantBetaPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantBetaPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAssistantBetaPhi.Name = "txtAssistantBetaPhi";
            this.txtAssistantBetaPhi.Size = new System.Drawing.Size(130, 21);
            this.txtAssistantBetaPhi.TabIndex = 2;
            this.txtAssistantBetaPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantBetaPhi.TextBoxWidth = 70;
            // 
            // txtInclinaison
            // 
            this.txtInclinaison.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInclinaison.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInclinaison.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInclinaison.Enabled = false;
            this.txtInclinaison.IsKeyUpManaged = true;
            this.txtInclinaison.IsLocalized = true;
            this.txtInclinaison.IsReadOnly = true;
            this.txtInclinaison.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInclinaison.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelText = "Inclinaison de la surface libre OA par rapport à l\'horizontale ypqj_";
            this.txtInclinaison.LabelUnitWidth = 0;
            this.txtInclinaison.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtInclinaison.LabelWidth = 230;
            this.txtInclinaison.Location = new System.Drawing.Point(39, 56);
            this.txtInclinaison.Margin = new System.Windows.Forms.Padding(2);
            this.txtInclinaison.MinimumSize = new System.Drawing.Size(140, 20);
            this.txtInclinaison.Name = "txtInclinaison";
            this.txtInclinaison.Size = new System.Drawing.Size(286, 30);
            this.txtInclinaison.TabIndex = 0;
            this.txtInclinaison.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInclinaison.TextBoxWidth = 70;
            // 
            // txtObliquiteContrainte2
            // 
            this.txtObliquiteContrainte2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObliquiteContrainte2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteContrainte2.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteContrainte2.Enabled = false;
            this.txtObliquiteContrainte2.IsKeyUpManaged = true;
            this.txtObliquiteContrainte2.IsLocalized = true;
            this.txtObliquiteContrainte2.IsReadOnly = true;
            this.txtObliquiteContrainte2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteContrainte2.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte2.LabelText = "Obliquite de la contrainte de pousse ou de butee par rapport à la norme de l\'ecran" +
    "_";
            this.txtObliquiteContrainte2.LabelUnitWidth = 0;
            this.txtObliquiteContrainte2.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte2.LabelWidth = 230;
            this.txtObliquiteContrainte2.Location = new System.Drawing.Point(39, 90);
            this.txtObliquiteContrainte2.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteContrainte2.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteContrainte2.Name = "txtObliquiteContrainte2";
            this.txtObliquiteContrainte2.Size = new System.Drawing.Size(286, 30);
            this.txtObliquiteContrainte2.TabIndex = 2;
            this.txtObliquiteContrainte2.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteContrainte2.TextBoxWidth = 70;
            // 
            // txtAngleFrottement
            // 
            this.txtAngleFrottement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAngleFrottement.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleFrottement.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleFrottement.IsKeyUpManaged = true;
            this.txtAngleFrottement.IsLocalized = true;
            this.txtAngleFrottement.IsReadOnly = false;
            this.txtAngleFrottement.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleFrottement.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelText = "Angle de frottement reel_";
            this.txtAngleFrottement.LabelUnitWidth = 0;
            this.txtAngleFrottement.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleFrottement.LabelWidth = 200;
            this.txtAngleFrottement.Location = new System.Drawing.Point(39, 32);
            this.txtAngleFrottement.Margin = new System.Windows.Forms.Padding(2);
            this.txtAngleFrottement.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleFrottement.Name = "txtAngleFrottement";
            this.txtAngleFrottement.Size = new System.Drawing.Size(298, 20);
            this.txtAngleFrottement.TabIndex = 1;
            this.txtAngleFrottement.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleFrottement.TextBoxWidth = 70;
            // 
            // lblSymbolInclinaison
            // 
            this.lblSymbolInclinaison.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolInclinaison.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSymbolInclinaison.IsLocalized = true;
            this.lblSymbolInclinaison.Location = new System.Drawing.Point(9, 67);
            this.lblSymbolInclinaison.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolInclinaison.Name = "lblSymbolInclinaison";
            this.lblSymbolInclinaison.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolInclinaison.TabIndex = 0;
            this.lblSymbolInclinaison.Text = "β_";
            // 
            // txtAngleEcranOB
            // 
            this.txtAngleEcranOB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAngleEcranOB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAngleEcranOB.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAngleEcranOB.IsKeyUpManaged = true;
            this.txtAngleEcranOB.IsLocalized = true;
            this.txtAngleEcranOB.IsReadOnly = false;
            this.txtAngleEcranOB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAngleEcranOB.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleEcranOB.LabelText = "Angle de l\'ecran OB avec la verticale_";
            this.txtAngleEcranOB.LabelUnitWidth = 0;
            this.txtAngleEcranOB.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAngleEcranOB.LabelWidth = 200;
            this.txtAngleEcranOB.Location = new System.Drawing.Point(39, 8);
            this.txtAngleEcranOB.Margin = new System.Windows.Forms.Padding(2);
            this.txtAngleEcranOB.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAngleEcranOB.Name = "txtAngleEcranOB";
            this.txtAngleEcranOB.Size = new System.Drawing.Size(298, 20);
            this.txtAngleEcranOB.TabIndex = 0;
            this.txtAngleEcranOB.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAngleEcranOB.TextBoxWidth = 70;
            // 
            // lblSymbolAngleFrottement
            // 
            this.lblSymbolAngleFrottement.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolAngleFrottement.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSymbolAngleFrottement.IsLocalized = true;
            this.lblSymbolAngleFrottement.Location = new System.Drawing.Point(9, 35);
            this.lblSymbolAngleFrottement.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolAngleFrottement.Name = "lblSymbolAngleFrottement";
            this.lblSymbolAngleFrottement.Size = new System.Drawing.Size(15, 13);
            this.lblSymbolAngleFrottement.TabIndex = 0;
            this.lblSymbolAngleFrottement.Text = "Φ_";
            // 
            // lblSymbolAngleEcranOB
            // 
            this.lblSymbolAngleEcranOB.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolAngleEcranOB.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSymbolAngleEcranOB.IsLocalized = true;
            this.lblSymbolAngleEcranOB.Location = new System.Drawing.Point(9, 11);
            this.lblSymbolAngleEcranOB.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolAngleEcranOB.Name = "lblSymbolAngleEcranOB";
            this.lblSymbolAngleEcranOB.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolAngleEcranOB.TabIndex = 0;
            this.lblSymbolAngleEcranOB.Text = "λ_";
            // 
            // ctlPanelNonPesant
            // 
            this.ctlPanelNonPesant.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPanelNonPesant.Controls.Add(this.txtAssistantOmega);
            this.ctlPanelNonPesant.Controls.Add(this.txtObliquiteCharge);
            this.ctlPanelNonPesant.Controls.Add(this.txtAssistantPhi);
            this.ctlPanelNonPesant.Controls.Add(this.lblSymbolObliquiteCharge);
            this.ctlPanelNonPesant.Controls.Add(this.lblSymbolObliquiteContrainte);
            this.ctlPanelNonPesant.Controls.Add(this.txtObliquiteContrainte);
            this.ctlPanelNonPesant.Location = new System.Drawing.Point(5, 24);
            this.ctlPanelNonPesant.Name = "ctlPanelNonPesant";
            this.ctlPanelNonPesant.Size = new System.Drawing.Size(341, 193);
            this.ctlPanelNonPesant.TabIndex = 2;
            // 
            // txtAssistantOmega
            // 
            this.txtAssistantOmega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssistantOmega.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantOmega.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantOmega.IsKeyUpManaged = true;
            this.txtAssistantOmega.IsLocalized = true;
            this.txtAssistantOmega.IsReadOnly = false;
            this.txtAssistantOmega.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantOmega.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantOmega.LabelText = "Ω_";
            this.txtAssistantOmega.LabelUnitWidth = 0;
            this.txtAssistantOmega.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantOmega.LabelWidth = 40;
            this.txtAssistantOmega.Location = new System.Drawing.Point(211, 80);
            this.txtAssistantOmega.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantOmega.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAssistantOmega.Name = "txtAssistantOmega";
            this.txtAssistantOmega.Size = new System.Drawing.Size(128, 20);
            this.txtAssistantOmega.TabIndex = 3;
            this.txtAssistantOmega.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantOmega.TextBoxWidth = 70;
            // 
            // txtObliquiteCharge
            // 
            this.txtObliquiteCharge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObliquiteCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteCharge.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteCharge.IsKeyUpManaged = true;
            this.txtObliquiteCharge.IsLocalized = true;
            this.txtObliquiteCharge.IsReadOnly = false;
            this.txtObliquiteCharge.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteCharge.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteCharge.LabelText = "Obliquite de la charge q_";
            this.txtObliquiteCharge.LabelUnitWidth = 0;
            this.txtObliquiteCharge.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteCharge.LabelWidth = 200;
            this.txtObliquiteCharge.Location = new System.Drawing.Point(32, 9);
            this.txtObliquiteCharge.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteCharge.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteCharge.Name = "txtObliquiteCharge";
            this.txtObliquiteCharge.Size = new System.Drawing.Size(307, 20);
            this.txtObliquiteCharge.TabIndex = 0;
            this.txtObliquiteCharge.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteCharge.TextBoxWidth = 70;
            // 
            // txtAssistantPhi
            // 
            this.txtAssistantPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAssistantPhi.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAssistantPhi.IsKeyUpManaged = true;
            this.txtAssistantPhi.IsLocalized = true;
            this.txtAssistantPhi.IsReadOnly = false;
            this.txtAssistantPhi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAssistantPhi.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantPhi.LabelText = "Φ_";
            this.txtAssistantPhi.LabelUnitWidth = 0;
            this.txtAssistantPhi.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAssistantPhi.LabelWidth = 40;
            this.txtAssistantPhi.Location = new System.Drawing.Point(9, 80);
            this.txtAssistantPhi.Margin = new System.Windows.Forms.Padding(2);
            this.txtAssistantPhi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAssistantPhi.Name = "txtAssistantPhi";
            this.txtAssistantPhi.Size = new System.Drawing.Size(130, 21);
            this.txtAssistantPhi.TabIndex = 2;
            this.txtAssistantPhi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAssistantPhi.TextBoxWidth = 70;
            // 
            // lblSymbolObliquiteCharge
            // 
            this.lblSymbolObliquiteCharge.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolObliquiteCharge.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSymbolObliquiteCharge.IsLocalized = true;
            this.lblSymbolObliquiteCharge.Location = new System.Drawing.Point(9, 11);
            this.lblSymbolObliquiteCharge.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquiteCharge.Name = "lblSymbolObliquiteCharge";
            this.lblSymbolObliquiteCharge.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolObliquiteCharge.TabIndex = 0;
            this.lblSymbolObliquiteCharge.Text = "α_";
            // 
            // lblSymbolObliquiteContrainte
            // 
            this.lblSymbolObliquiteContrainte.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSymbolObliquiteContrainte.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblSymbolObliquiteContrainte.IsLocalized = true;
            this.lblSymbolObliquiteContrainte.Location = new System.Drawing.Point(9, 43);
            this.lblSymbolObliquiteContrainte.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblSymbolObliquiteContrainte.Name = "lblSymbolObliquiteContrainte";
            this.lblSymbolObliquiteContrainte.Size = new System.Drawing.Size(13, 13);
            this.lblSymbolObliquiteContrainte.TabIndex = 0;
            this.lblSymbolObliquiteContrainte.Text = "δ_";
            // 
            // txtObliquiteContrainte
            // 
            this.txtObliquiteContrainte.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtObliquiteContrainte.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtObliquiteContrainte.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtObliquiteContrainte.IsKeyUpManaged = true;
            this.txtObliquiteContrainte.IsLocalized = true;
            this.txtObliquiteContrainte.IsReadOnly = false;
            this.txtObliquiteContrainte.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtObliquiteContrainte.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte.LabelText = "Obliquite de la contrainte de pousse ou de butee par rapport à la norme de l\'ecran" +
    "_";
            this.txtObliquiteContrainte.LabelUnitWidth = 0;
            this.txtObliquiteContrainte.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtObliquiteContrainte.LabelWidth = 210;
            this.txtObliquiteContrainte.Location = new System.Drawing.Point(32, 35);
            this.txtObliquiteContrainte.Margin = new System.Windows.Forms.Padding(2);
            this.txtObliquiteContrainte.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtObliquiteContrainte.Name = "txtObliquiteContrainte";
            this.txtObliquiteContrainte.Size = new System.Drawing.Size(307, 30);
            this.txtObliquiteContrainte.TabIndex = 1;
            this.txtObliquiteContrainte.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtObliquiteContrainte.TextBoxWidth = 70;
            // 
            // lblValeurInclineeValeur
            // 
            this.lblValeurInclineeValeur.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblValeurInclineeValeur.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblValeurInclineeValeur.IsKeyUpManaged = false;
            this.lblValeurInclineeValeur.IsLocalized = true;
            this.lblValeurInclineeValeur.IsReadOnly = true;
            this.lblValeurInclineeValeur.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblValeurInclineeValeur.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblValeurInclineeValeur.LabelText = "Valeur retenue (inclinee)_";
            this.lblValeurInclineeValeur.LabelUnitWidth = 0;
            this.lblValeurInclineeValeur.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblValeurInclineeValeur.LabelWidth = 180;
            this.lblValeurInclineeValeur.Location = new System.Drawing.Point(5, 223);
            this.lblValeurInclineeValeur.Margin = new System.Windows.Forms.Padding(2);
            this.lblValeurInclineeValeur.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblValeurInclineeValeur.Name = "lblValeurInclineeValeur";
            this.lblValeurInclineeValeur.Size = new System.Drawing.Size(262, 20);
            this.lblValeurInclineeValeur.TabIndex = 1;
            this.lblValeurInclineeValeur.TabStop = false;
            this.lblValeurInclineeValeur.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblValeurInclineeValeur.TextBoxWidth = 60;
            // 
            // pbxTable
            // 
            this.pbxTable.EditValue = global::KRea.Properties.Resources.TablePousseeButeeTerres_KA;
            this.pbxTable.Location = new System.Drawing.Point(74, 339);
            this.pbxTable.Name = "pbxTable";
            this.pbxTable.Properties.AllowFocused = false;
            this.pbxTable.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pbxTable.Properties.Appearance.Options.UseBackColor = true;
            this.pbxTable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pbxTable.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxTable.Size = new System.Drawing.Size(212, 254);
            this.pbxTable.TabIndex = 6;
            // 
            // lblReference
            // 
            this.lblReference.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReference.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            this.lblReference.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblReference.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblReference.IsLocalized = true;
            this.lblReference.Location = new System.Drawing.Point(9, 310);
            this.lblReference.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(321, 13);
            this.lblReference.TabIndex = 5;
            this.lblReference.Text = "References_";
            // 
            // btnQuitter
            // 
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new System.Drawing.Point(272, 252);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new System.Drawing.Size(70, 23);
            this.btnQuitter.TabIndex = 4;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new System.EventHandler(this.btnQuitter_Click);
            // 
            // btnTransferer
            // 
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new System.Drawing.Point(272, 223);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new System.Drawing.Size(70, 23);
            this.btnTransferer.TabIndex = 3;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new System.EventHandler(this.btnTransferer_Click);
            // 
            // gbxConsultationTables
            // 
            this.gbxConsultationTables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxConsultationTables.Controls.Add(this.milieuNonPesantPanel);
            this.gbxConsultationTables.Controls.Add(this.milieuPesantPanel);
            this.gbxConsultationTables.Controls.Add(this.ctlTableListControl);
            this.gbxConsultationTables.IsLocalized = true;
            this.gbxConsultationTables.Location = new System.Drawing.Point(369, 38);
            this.gbxConsultationTables.Name = "gbxConsultationTables";
            this.gbxConsultationTables.Size = new System.Drawing.Size(613, 601);
            this.gbxConsultationTables.TabIndex = 2;
            this.gbxConsultationTables.Text = "Consultation des tables_";
            // 
            // milieuNonPesantPanel
            // 
            this.milieuNonPesantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.milieuNonPesantPanel.Controls.Add(this.cmbPhi);
            this.milieuNonPesantPanel.Controls.Add(this.lblOmega);
            this.milieuNonPesantPanel.Controls.Add(this.cmbOmega);
            this.milieuNonPesantPanel.Controls.Add(this.lblPhi);
            this.milieuNonPesantPanel.Location = new System.Drawing.Point(5, 24);
            this.milieuNonPesantPanel.Name = "milieuNonPesantPanel";
            this.milieuNonPesantPanel.Size = new System.Drawing.Size(551, 26);
            this.milieuNonPesantPanel.TabIndex = 0;
            // 
            // cmbPhi
            // 
            this.cmbPhi.IsControlLoading = false;
            this.cmbPhi.IsLocalized = true;
            this.cmbPhi.IsNotifyValueChangedControl = false;
            this.cmbPhi.Location = new System.Drawing.Point(56, 3);
            this.cmbPhi.Name = "cmbPhi";
            this.cmbPhi.Properties.AllowMouseWheel = false;
            this.cmbPhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPhi.SelectedItemValue = null;
            this.cmbPhi.Size = new System.Drawing.Size(114, 20);
            this.cmbPhi.TabIndex = 0;
            // 
            // lblOmega
            // 
            this.lblOmega.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOmega.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblOmega.IsLocalized = true;
            this.lblOmega.Location = new System.Drawing.Point(252, 6);
            this.lblOmega.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblOmega.Name = "lblOmega";
            this.lblOmega.Size = new System.Drawing.Size(15, 13);
            this.lblOmega.TabIndex = 2;
            this.lblOmega.Text = "Ω_";
            // 
            // cmbOmega
            // 
            this.cmbOmega.IsControlLoading = false;
            this.cmbOmega.IsLocalized = true;
            this.cmbOmega.IsNotifyValueChangedControl = false;
            this.cmbOmega.Location = new System.Drawing.Point(306, 3);
            this.cmbOmega.Name = "cmbOmega";
            this.cmbOmega.Properties.AllowMouseWheel = false;
            this.cmbOmega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOmega.SelectedItemValue = null;
            this.cmbOmega.Size = new System.Drawing.Size(114, 20);
            this.cmbOmega.TabIndex = 1;
            // 
            // lblPhi
            // 
            this.lblPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPhi.IsLocalized = true;
            this.lblPhi.Location = new System.Drawing.Point(2, 6);
            this.lblPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPhi.Name = "lblPhi";
            this.lblPhi.Size = new System.Drawing.Size(15, 13);
            this.lblPhi.TabIndex = 0;
            this.lblPhi.Text = "Φ_";
            // 
            // milieuPesantPanel
            // 
            this.milieuPesantPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.milieuPesantPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.milieuPesantPanel.Controls.Add(this.cmbBetaPhi);
            this.milieuPesantPanel.Controls.Add(this.lblDeltaPhi);
            this.milieuPesantPanel.Controls.Add(this.cmbDeltaPhi);
            this.milieuPesantPanel.Controls.Add(this.lblBetaPhi);
            this.milieuPesantPanel.Location = new System.Drawing.Point(5, 24);
            this.milieuPesantPanel.Name = "milieuPesantPanel";
            this.milieuPesantPanel.Size = new System.Drawing.Size(603, 26);
            this.milieuPesantPanel.TabIndex = 1;
            // 
            // cmbBetaPhi
            // 
            this.cmbBetaPhi.IsControlLoading = false;
            this.cmbBetaPhi.IsLocalized = true;
            this.cmbBetaPhi.IsNotifyValueChangedControl = false;
            this.cmbBetaPhi.Location = new System.Drawing.Point(56, 3);
            this.cmbBetaPhi.Name = "cmbBetaPhi";
            this.cmbBetaPhi.Properties.AllowMouseWheel = false;
            this.cmbBetaPhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBetaPhi.SelectedItemValue = null;
            this.cmbBetaPhi.Size = new System.Drawing.Size(114, 20);
            this.cmbBetaPhi.TabIndex = 0;
            // 
            // lblDeltaPhi
            // 
            this.lblDeltaPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDeltaPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDeltaPhi.IsLocalized = true;
            this.lblDeltaPhi.Location = new System.Drawing.Point(252, 6);
            this.lblDeltaPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblDeltaPhi.Name = "lblDeltaPhi";
            this.lblDeltaPhi.Size = new System.Drawing.Size(30, 13);
            this.lblDeltaPhi.TabIndex = 0;
            this.lblDeltaPhi.Text = "δ/ Φ\'_";
            // 
            // cmbDeltaPhi
            // 
            this.cmbDeltaPhi.IsControlLoading = false;
            this.cmbDeltaPhi.IsLocalized = true;
            this.cmbDeltaPhi.IsNotifyValueChangedControl = false;
            this.cmbDeltaPhi.Location = new System.Drawing.Point(306, 3);
            this.cmbDeltaPhi.Name = "cmbDeltaPhi";
            this.cmbDeltaPhi.Properties.AllowMouseWheel = false;
            this.cmbDeltaPhi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDeltaPhi.SelectedItemValue = null;
            this.cmbDeltaPhi.Size = new System.Drawing.Size(114, 20);
            this.cmbDeltaPhi.TabIndex = 1;
            // 
            // lblBetaPhi
            // 
            this.lblBetaPhi.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblBetaPhi.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblBetaPhi.IsLocalized = true;
            this.lblBetaPhi.Location = new System.Drawing.Point(2, 6);
            this.lblBetaPhi.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblBetaPhi.Name = "lblBetaPhi";
            this.lblBetaPhi.Size = new System.Drawing.Size(30, 13);
            this.lblBetaPhi.TabIndex = 2;
            this.lblBetaPhi.Text = "β/ Φ\'_";
            // 
            // ctlTableListControl
            // 
            this.ctlTableListControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlTableListControl.IsLocalized = false;
            this.ctlTableListControl.IsPopupMenuActivated = true;
            this.ctlTableListControl.Location = new System.Drawing.Point(5, 56);
            this.ctlTableListControl.MainView = this.ctlTableList;
            this.ctlTableListControl.Name = "ctlTableListControl";
            this.ctlTableListControl.Size = new System.Drawing.Size(603, 537);
            this.ctlTableListControl.TabIndex = 1;
            this.ctlTableListControl.TabStop = false;
            this.ctlTableListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlTableList});
            // 
            // ctlTableList
            // 
            this.ctlTableList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColLambdaPhi});
            this.ctlTableList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ctlTableList.GridControl = this.ctlTableListControl;
            this.ctlTableList.Name = "ctlTableList";
            this.ctlTableList.OptionsBehavior.Editable = false;
            this.ctlTableList.OptionsSelection.MultiSelect = true;
            this.ctlTableList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.ctlTableList.OptionsView.ShowGroupPanel = false;
            this.ctlTableList.OptionsView.ShowIndicator = false;
            // 
            // ctlColLambdaPhi
            // 
            this.ctlColLambdaPhi.Caption = "Lambda \\ Phi_";
            this.ctlColLambdaPhi.Name = "ctlColLambdaPhi";
            this.ctlColLambdaPhi.Visible = true;
            this.ctlColLambdaPhi.VisibleIndex = 0;
            // 
            // cmbMilieu
            // 
            this.cmbMilieu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMilieu.IsControlLoading = false;
            this.cmbMilieu.IsLocalized = true;
            this.cmbMilieu.IsNotifyValueChangedControl = true;
            this.cmbMilieu.Location = new System.Drawing.Point(12, 12);
            this.cmbMilieu.Name = "cmbMilieu";
            this.cmbMilieu.Properties.AllowMouseWheel = false;
            this.cmbMilieu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMilieu.SelectedItemValue = null;
            this.cmbMilieu.Size = new System.Drawing.Size(970, 20);
            this.cmbMilieu.TabIndex = 0;
            // 
            // TablePousseeButeeTerresForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 646);
            this.Controls.Add(this.cmbMilieu);
            this.Controls.Add(this.gbxConsultationTables);
            this.Controls.Add(this.gbxAssistant);
            this.Name = "TablePousseeButeeTerresForm";
            this.Text = "Table de poussee et de butee des terres_";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAssistant)).EndInit();
            this.gbxAssistant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelPousseeButee)).EndInit();
            this.ctlPanelPousseeButee.ResumeLayout(false);
            this.ctlPanelPousseeButee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPanelNonPesant)).EndInit();
            this.ctlPanelNonPesant.ResumeLayout(false);
            this.ctlPanelNonPesant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxConsultationTables)).EndInit();
            this.gbxConsultationTables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.milieuNonPesantPanel)).EndInit();
            this.milieuNonPesantPanel.ResumeLayout(false);
            this.milieuNonPesantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOmega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.milieuPesantPanel)).EndInit();
            this.milieuPesantPanel.ResumeLayout(false);
            this.milieuPesantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBetaPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeltaPhi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMilieu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CommonLibrary.GUI.KReaGroupBox gbxAssistant;
        private CommonLibrary.GUI.KReaGroupBox gbxConsultationTables;
        private CommonLibrary.GUI.KReaLabel lblBetaPhi;
        private CommonLibrary.GUI.KReaLabel lblDeltaPhi;
        private CommonLibrary.GUI.KReaPictureEdit pbxTable;
        private CommonLibrary.GUI.KReaLabel lblReference;
        private CommonLibrary.GUI.KReaButton btnQuitter;
        private CommonLibrary.GUI.KReaButton btnTransferer;
        private CommonLibrary.GUI.KReaLabel lblPhi;
        private CommonLibrary.GUI.KReaLabel lblOmega;
        private CommonLibrary.GUI.KReaGridControl ctlTableListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlTableList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColLambdaPhi;
        private CommonLibrary.GUI.KReaComboBox cmbMilieu;
        private CommonLibrary.GUI.KReaComboBox cmbOmega;
        private CommonLibrary.GUI.KReaComboBox cmbDeltaPhi;
        private CommonLibrary.GUI.KReaComboBox cmbPhi;
        private CommonLibrary.GUI.KReaComboBox cmbBetaPhi;
        private CommonLibrary.GUI.KReaPanel milieuNonPesantPanel;
        private CommonLibrary.GUI.KReaPanel milieuPesantPanel;
        private CommonLibrary.GUI.KReaLabelValue lblValeurInclineeValeur;
        private CommonLibrary.GUI.KReaLabelValue lblValeurHorizontaleValeur;
        private CommonLibrary.GUI.KReaLabelValue txtAssistantOmega;
        private CommonLibrary.GUI.KReaLabelValue txtAssistantPhi;
        private CommonLibrary.GUI.KReaLabelValue txtAssistantDeltaPhi;
        private CommonLibrary.GUI.KReaLabelValue txtAssistantBetaPhi;
        private CommonLibrary.GUI.KReaLabelValue txtObliquiteContrainte;
        private CommonLibrary.GUI.KReaLabel lblSymbolObliquiteContrainte;
        private CommonLibrary.GUI.KReaLabel lblSymbolAngleFrottement;
        private CommonLibrary.GUI.KReaLabel lblSymbolInclinaison;
        private CommonLibrary.GUI.KReaLabel lblSymbolObliquiteCharge;
        private CommonLibrary.GUI.KReaLabelValue txtObliquiteCharge;
        private CommonLibrary.GUI.KReaLabel lblSymbolAngleEcranOB;
        private CommonLibrary.GUI.KReaLabelValue txtAngleEcranOB;
        private CommonLibrary.GUI.KReaLabelValue txtAngleFrottement;
        private CommonLibrary.GUI.KReaLabelValue txtInclinaison;
        private CommonLibrary.GUI.KReaPanel ctlPanelNonPesant;
        private CommonLibrary.GUI.KReaPanel ctlPanelPousseeButee;
        private CommonLibrary.GUI.KReaLabel lblSymbolObliquiteContrainte2;
        private CommonLibrary.GUI.KReaLabelValue txtObliquiteContrainte2;
        private CommonLibrary.GUI.KReaLabel lblMessageInterpolation;
    }
}
