using KRea.CommonLibrary.GUI;

namespace KRea.MainLibrary.GUI
{
    partial class EncastrementPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EncastrementPanel));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.chkModeAntihoraire = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkMinit = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.chkModeHoraire = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.txtAncrageMinit = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAncrageMmax = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.lblAncrageNumero = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.chkParamAvances = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.txtAncrageZa = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAncrageRr = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtAncrageMmin = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.selectionPanel = new KRea.CommonLibrary.GUI.KReaPanel();
            this.cmbNumAction = new KRea.CommonLibrary.GUI.KReaComboBox();
            this.lblNumAction = new KRea.CommonLibrary.GUI.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeAntihoraire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeHoraire.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = ((object)(resources.GetObject("pbxAction.EditValue")));
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel2);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutPanel2.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(260, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(260, 405);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(3, 135);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(257, 267);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l\'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeAntihoraire, 0, 8);
            this.tlpDefinitionAncrage.Controls.Add(this.chkMinit, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeHoraire, 0, 7);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageMinit, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageMmax, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZa, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageRr, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageMmin, 0, 11);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 21);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 12;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(247, 244);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // chkModeAntihoraire
            // 
            this.chkModeAntihoraire.Location = new System.Drawing.Point(3, 149);
            this.chkModeAntihoraire.Name = "chkModeAntihoraire";
            this.chkModeAntihoraire.Properties.Caption = "Sens antihoraire_";
            this.chkModeAntihoraire.Size = new System.Drawing.Size(238, 19);
            this.chkModeAntihoraire.TabIndex = 6;
            // 
            // chkMinit
            // 
            this.chkMinit.Location = new System.Drawing.Point(3, 75);
            this.chkMinit.Name = "chkMinit";
            this.chkMinit.Properties.Caption = "Modifier le moment initial_";
            this.chkMinit.Size = new System.Drawing.Size(238, 19);
            this.chkMinit.TabIndex = 3;
            // 
            // chkModeHoraire
            // 
            this.chkModeHoraire.Location = new System.Drawing.Point(3, 124);
            this.chkModeHoraire.Name = "chkModeHoraire";
            this.chkModeHoraire.Properties.Caption = "Sens horaire_";
            this.chkModeHoraire.Size = new System.Drawing.Size(238, 19);
            this.chkModeHoraire.TabIndex = 5;
            // 
            // txtAncrageMinit
            // 
            this.txtAncrageMinit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageMinit.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageMinit.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageMinit.IsKeyUpManaged = false;
            this.txtAncrageMinit.IsLocalized = true;
            this.txtAncrageMinit.IsReadOnly = false;
            this.txtAncrageMinit.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageMinit.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageMinit.LabelText = "Minit_";
            this.txtAncrageMinit.LabelUnitWidth = 55;
            this.txtAncrageMinit.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageMinit.LabelWidth = 40;
            this.txtAncrageMinit.Location = new System.Drawing.Point(2, 99);
            this.txtAncrageMinit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageMinit.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageMinit.Name = "txtAncrageMinit";
            this.txtAncrageMinit.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageMinit.TabIndex = 4;
            this.txtAncrageMinit.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageMinit.TextBoxWidth = 70;
            // 
            // txtAncrageMmax
            // 
            this.txtAncrageMmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageMmax.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageMmax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageMmax.IsKeyUpManaged = false;
            this.txtAncrageMmax.IsLocalized = true;
            this.txtAncrageMmax.IsReadOnly = false;
            this.txtAncrageMmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageMmax.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageMmax.LabelText = "Madm,ho_";
            this.txtAncrageMmax.LabelUnitWidth = 55;
            this.txtAncrageMmax.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageMmax.LabelWidth = 70;
            this.txtAncrageMmax.Location = new System.Drawing.Point(2, 198);
            this.txtAncrageMmax.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageMmax.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageMmax.Name = "txtAncrageMmax";
            this.txtAncrageMmax.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageMmax.TabIndex = 8;
            this.txtAncrageMmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageMmax.TextBoxWidth = 70;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAncrageNumero.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 55;
            this.lblAncrageNumero.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 80;
            this.lblAncrageNumero.Location = new System.Drawing.Point(2, 2);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.Size = new System.Drawing.Size(243, 20);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblAncrageNumero.TextBoxWidth = 52;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkParamAvances.Location = new System.Drawing.Point(3, 174);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            this.chkParamAvances.Size = new System.Drawing.Size(247, 19);
            this.chkParamAvances.TabIndex = 7;
            // 
            // txtAncrageZa
            // 
            this.txtAncrageZa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZa.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZa.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZa.IsKeyUpManaged = false;
            this.txtAncrageZa.IsLocalized = true;
            this.txtAncrageZa.IsReadOnly = false;
            this.txtAncrageZa.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageZa.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageZa.LabelText = "za_";
            this.txtAncrageZa.LabelUnitWidth = 55;
            this.txtAncrageZa.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageZa.LabelWidth = 40;
            this.txtAncrageZa.Location = new System.Drawing.Point(2, 26);
            this.txtAncrageZa.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageZa.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageZa.Name = "txtAncrageZa";
            this.txtAncrageZa.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageZa.TabIndex = 1;
            this.txtAncrageZa.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZa.TextBoxWidth = 70;
            // 
            // txtAncrageRr
            // 
            this.txtAncrageRr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageRr.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageRr.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageRr.IsKeyUpManaged = false;
            this.txtAncrageRr.IsLocalized = true;
            this.txtAncrageRr.IsReadOnly = false;
            this.txtAncrageRr.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageRr.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageRr.LabelText = "Rr_";
            this.txtAncrageRr.LabelUnitWidth = 55;
            this.txtAncrageRr.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageRr.LabelWidth = 40;
            this.txtAncrageRr.Location = new System.Drawing.Point(2, 50);
            this.txtAncrageRr.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageRr.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageRr.Name = "txtAncrageRr";
            this.txtAncrageRr.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageRr.TabIndex = 2;
            this.txtAncrageRr.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageRr.TextBoxWidth = 70;
            // 
            // txtAncrageMmin
            // 
            this.txtAncrageMmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageMmin.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageMmin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageMmin.IsKeyUpManaged = false;
            this.txtAncrageMmin.IsLocalized = true;
            this.txtAncrageMmin.IsReadOnly = false;
            this.txtAncrageMmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAncrageMmin.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageMmin.LabelText = "Madm,ah_";
            this.txtAncrageMmin.LabelUnitWidth = 55;
            this.txtAncrageMmin.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtAncrageMmin.LabelWidth = 70;
            this.txtAncrageMmin.Location = new System.Drawing.Point(2, 222);
            this.txtAncrageMmin.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtAncrageMmin.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageMmin.Name = "txtAncrageMmin";
            this.txtAncrageMmin.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageMmin.TabIndex = 9;
            this.txtAncrageMmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageMmin.TextBoxWidth = 70;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(3, 3);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(257, 126);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 247F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 21);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(247, 103);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(3, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(241, 67);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(3, 76);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(241, 24);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(57, 2);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(181, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.Location = new System.Drawing.Point(2, 5);
            this.lblNumAction.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(49, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Buton n°_";
            // 
            // EncastrementPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EncastrementPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModeAntihoraire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeHoraire.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaCheckBox chkModeAntihoraire;
        private KReaCheckBox chkMinit;
        private KReaCheckBox chkModeHoraire;
        private KReaLabelValue txtAncrageMinit;
        private KReaLabelValue txtAncrageMmax;
        private KReaLabelValue lblAncrageNumero;
        private KReaCheckBox chkParamAvances;
        private KReaLabelValue txtAncrageZa;
        private KReaLabelValue txtAncrageRr;
        private KReaLabelValue txtAncrageMmin;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;

    }
}
