namespace KRea.Gui.Forms.MainFormControls
{
    partial class PhasePanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhasePanel));
            this.ctlTypePhaseRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.ctlActionsList = new KRea.Gui.Common.Controls.KReaListBox();
            this.validationImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.txtNomPhase = new KRea.Gui.Common.Controls.KReaTextBox();
            this.chkEcranConsole2 = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkDynamique = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkEcranConsole = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkEnveloppe = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.lblPhasePrecedenteProvisoire = new KRea.Gui.Common.Controls.KReaLabel();
            this.mainTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.footerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.actionButtonsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.btnRemoveAction = new KRea.Gui.Common.Controls.KReaButton();
            this.buttonImageCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.btnMoveAction = new KRea.Gui.Common.Controls.KReaButton();
            this.propertiesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chkAccidental = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.seismicInfos = new KRea.Gui.Common.Controls.KReaPictureEdit();
            this.kReaToolTip1 = new KRea.Gui.Common.Controls.KReaToolTip();
            this.buttonImageCollectionPelviRen = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypePhaseRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActionsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcranConsole2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDynamique.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcranConsole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnveloppe.Properties)).BeginInit();
            this.mainTableLayoutPanel.SuspendLayout();
            this.footerTableLayoutPanel.SuspendLayout();
            this.actionButtonsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).BeginInit();
            this.propertiesTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccidental.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seismicInfos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollectionPelviRen)).BeginInit();
            this.SuspendLayout();
            // 
            // ctlTypePhaseRadio
            // 
            this.ctlTypePhaseRadio.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlTypePhaseRadio.IsControlLoading = false;
            this.ctlTypePhaseRadio.IsNotifyValueChangedControl = true;
            this.ctlTypePhaseRadio.Location = new System.Drawing.Point(3, 33);
            this.ctlTypePhaseRadio.Name = "ctlTypePhaseRadio";
            this.ctlTypePhaseRadio.Properties.AllowMouseWheel = false;
            this.ctlTypePhaseRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlTypePhaseRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlTypePhaseRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTypePhaseRadio.Properties.Columns = 2;
            this.ctlTypePhaseRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phase provisoire_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phase durable_")});
            this.ctlTypePhaseRadio.SelectedItem = null;
            this.ctlTypePhaseRadio.Size = new System.Drawing.Size(283, 28);
            this.ctlTypePhaseRadio.TabIndex = 11;
            this.ctlTypePhaseRadio.ValueUpdated += new System.EventHandler(this.CtlTypePhaseRadio_ValueUpdated);
            // 
            // ctlActionsList
            // 
            this.ctlActionsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlActionsList.ImageList = this.validationImageCollection;
            this.ctlActionsList.IsControlLoading = false;
            this.ctlActionsList.Location = new System.Drawing.Point(3, 63);
            this.ctlActionsList.Name = "ctlActionsList";
            this.ctlActionsList.Size = new System.Drawing.Size(283, 290);
            this.ctlActionsList.TabIndex = 9;
            this.ctlActionsList.SelectedIndexChanged += new System.EventHandler(this.CtlActionsList_SelectedIndexChanged);
            // 
            // validationImageCollection
            // 
            this.validationImageCollection.Add("ValidationOk", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("validationImageCollection.ValidationOk"))));
            this.validationImageCollection.Add("ValidationKo", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("validationImageCollection.ValidationKo"))));
            // 
            // txtNomPhase
            // 
            this.txtNomPhase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNomPhase.IsBeingModified = false;
            this.txtNomPhase.IsKeyUpManaged = false;
            this.txtNomPhase.IsLocalized = true;
            this.txtNomPhase.Location = new System.Drawing.Point(3, 3);
            this.txtNomPhase.Name = "txtNomPhase";
            this.txtNomPhase.Size = new System.Drawing.Size(283, 20);
            this.txtNomPhase.TabIndex = 10;
            this.txtNomPhase.ValueUpdated += new System.EventHandler(this.TxtNomPhase_ValueUpdated);
            // 
            // chkEcranConsole2
            // 
            this.chkEcranConsole2.Location = new System.Drawing.Point(3, 20);
            this.chkEcranConsole2.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkEcranConsole2.Name = "chkEcranConsole2";
            this.chkEcranConsole2.Properties.Caption = "Ecran 2 en console (calcul MEL)_";
            this.chkEcranConsole2.Size = new System.Drawing.Size(215, 20);
            this.chkEcranConsole2.TabIndex = 12;
            this.chkEcranConsole2.CheckedChanged += new System.EventHandler(this.ChkEcranConsole2_CheckedChanged);
            // 
            // chkDynamique
            // 
            this.chkDynamique.Location = new System.Drawing.Point(3, 0);
            this.chkDynamique.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkDynamique.Name = "chkDynamique";
            this.chkDynamique.Properties.AutoWidth = true;
            this.chkDynamique.Properties.Caption = "Calcul dynamique_";
            this.chkDynamique.Size = new System.Drawing.Size(113, 20);
            this.chkDynamique.TabIndex = 14;
            this.chkDynamique.CheckedChanged += new System.EventHandler(this.ChkDynamique_CheckedChanged);
            // 
            // chkEcranConsole
            // 
            this.chkEcranConsole.Location = new System.Drawing.Point(3, 0);
            this.chkEcranConsole.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkEcranConsole.Name = "chkEcranConsole";
            this.chkEcranConsole.Properties.Caption = "Ecran 1 en console (calcul MEL)_";
            this.chkEcranConsole.Size = new System.Drawing.Size(215, 20);
            this.chkEcranConsole.TabIndex = 13;
            this.chkEcranConsole.CheckedChanged += new System.EventHandler(this.ChkEcranConsole_CheckedChanged);
            // 
            // chkEnveloppe
            // 
            this.chkEnveloppe.Location = new System.Drawing.Point(3, 80);
            this.chkEnveloppe.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkEnveloppe.Name = "chkEnveloppe";
            this.chkEnveloppe.Properties.Caption = "Enveloppe_";
            this.chkEnveloppe.Size = new System.Drawing.Size(215, 20);
            this.chkEnveloppe.TabIndex = 15;
            this.chkEnveloppe.CheckedChanged += new System.EventHandler(this.ChkEnveloppe_CheckedChanged);
            // 
            // lblPhasePrecedenteProvisoire
            // 
            this.lblPhasePrecedenteProvisoire.Appearance.ForeColor = System.Drawing.Color.FromArgb(255, 65, 10);
            this.lblPhasePrecedenteProvisoire.Appearance.Options.UseForeColor = true;
            this.lblPhasePrecedenteProvisoire.Appearance.Options.UseTextOptions = true;
            this.lblPhasePrecedenteProvisoire.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblPhasePrecedenteProvisoire.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblPhasePrecedenteProvisoire.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPhasePrecedenteProvisoire.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblPhasePrecedenteProvisoire.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPhasePrecedenteProvisoire.IsLocalized = true;
            this.lblPhasePrecedenteProvisoire.IsPerSystemUnitData = false;
            this.lblPhasePrecedenteProvisoire.Location = new System.Drawing.Point(3, 469);
            this.lblPhasePrecedenteProvisoire.MessageType = KRea.Customization.EnumMessageType.InfoMessage;
            this.lblPhasePrecedenteProvisoire.Name = "lblPhasePrecedenteProvisoire";
            this.lblPhasePrecedenteProvisoire.Size = new System.Drawing.Size(283, 32);
            this.lblPhasePrecedenteProvisoire.TabIndex = 17;
            this.lblPhasePrecedenteProvisoire.Text = "Attention : cette phase temporaire suit une phase définitive._";
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.footerTableLayoutPanel, 0, 3);
            this.mainTableLayoutPanel.Controls.Add(this.lblPhasePrecedenteProvisoire, 0, 4);
            this.mainTableLayoutPanel.Controls.Add(this.txtNomPhase, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.ctlTypePhaseRadio, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.ctlActionsList, 0, 2);
            this.mainTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mainTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 5;
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.mainTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.mainTableLayoutPanel.Size = new System.Drawing.Size(289, 498);
            this.mainTableLayoutPanel.TabIndex = 20;
            // 
            // footerTableLayoutPanel
            // 
            this.footerTableLayoutPanel.ColumnCount = 3;
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.footerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.footerTableLayoutPanel.Controls.Add(this.actionButtonsTableLayoutPanel, 2, 0);
            this.footerTableLayoutPanel.Controls.Add(this.propertiesTableLayoutPanel, 0, 0);
            this.footerTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerTableLayoutPanel.Location = new System.Drawing.Point(0, 356);
            this.footerTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.footerTableLayoutPanel.Name = "footerTableLayoutPanel";
            this.footerTableLayoutPanel.RowCount = 1;
            this.footerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.footerTableLayoutPanel.Size = new System.Drawing.Size(289, 110);
            this.footerTableLayoutPanel.TabIndex = 21;
            // 
            // actionButtonsTableLayoutPanel
            // 
            this.actionButtonsTableLayoutPanel.AutoSize = true;
            this.actionButtonsTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.actionButtonsTableLayoutPanel.ColumnCount = 1;
            this.actionButtonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.actionButtonsTableLayoutPanel.Controls.Add(this.btnRemoveAction, 0, 0);
            this.actionButtonsTableLayoutPanel.Controls.Add(this.btnMoveAction, 0, 1);
            this.actionButtonsTableLayoutPanel.Location = new System.Drawing.Point(248, 0);
            this.actionButtonsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.actionButtonsTableLayoutPanel.Name = "actionButtonsTableLayoutPanel";
            this.actionButtonsTableLayoutPanel.RowCount = 3;
            this.actionButtonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.actionButtonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.actionButtonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.actionButtonsTableLayoutPanel.Size = new System.Drawing.Size(41, 46);
            this.actionButtonsTableLayoutPanel.TabIndex = 23;
            // 
            // btnRemoveAction
            // 
            this.btnRemoveAction.ImageOptions.ImageIndex = 0;
            this.btnRemoveAction.ImageOptions.ImageList = this.buttonImageCollection;
            this.btnRemoveAction.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemoveAction.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 11);
            this.btnRemoveAction.IsLocalized = true;
            this.btnRemoveAction.Location = new System.Drawing.Point(3, 3);
            this.btnRemoveAction.Name = "btnRemoveAction";
            this.btnRemoveAction.Size = new System.Drawing.Size(35, 17);
            this.btnRemoveAction.TabIndex = 18;
            this.btnRemoveAction.Click += new System.EventHandler(this.BtnRemoveAction_Click);
            // 
            // buttonImageCollection
            // 
            this.buttonImageCollection.Add("MainForm_SuppressionActionPelviRen", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_SuppressionActionPelviRen"))));
            this.buttonImageCollection.Add("MainForm_MoveAction", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollection.MainForm_MoveAction"))));
            // 
            // btnMoveAction
            // 
            this.btnMoveAction.ImageOptions.ImageIndex = 1;
            this.btnMoveAction.ImageOptions.ImageList = this.buttonImageCollection;
            this.btnMoveAction.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMoveAction.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 11);
            this.btnMoveAction.IsLocalized = true;
            this.btnMoveAction.Location = new System.Drawing.Point(3, 26);
            this.btnMoveAction.Name = "btnMoveAction";
            this.btnMoveAction.Size = new System.Drawing.Size(35, 17);
            this.btnMoveAction.TabIndex = 19;
            this.btnMoveAction.Click += new System.EventHandler(this.BtnMoveAction_Click);
            // 
            // propertiesTableLayoutPanel
            // 
            this.propertiesTableLayoutPanel.AutoSize = true;
            this.propertiesTableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.propertiesTableLayoutPanel.ColumnCount = 1;
            this.propertiesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.propertiesTableLayoutPanel.Controls.Add(this.chkAccidental, 0, 3);
            this.propertiesTableLayoutPanel.Controls.Add(this.chkEcranConsole, 0, 0);
            this.propertiesTableLayoutPanel.Controls.Add(this.chkEcranConsole2, 0, 1);
            this.propertiesTableLayoutPanel.Controls.Add(this.chkEnveloppe, 0, 4);
            this.propertiesTableLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.propertiesTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.propertiesTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.propertiesTableLayoutPanel.Name = "propertiesTableLayoutPanel";
            this.propertiesTableLayoutPanel.RowCount = 5;
            this.propertiesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.propertiesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.propertiesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.propertiesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.propertiesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.propertiesTableLayoutPanel.Size = new System.Drawing.Size(218, 100);
            this.propertiesTableLayoutPanel.TabIndex = 22;
            // 
            // chkAccidental
            // 
            this.chkAccidental.Location = new System.Drawing.Point(3, 60);
            this.chkAccidental.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.chkAccidental.Name = "chkAccidental";
            this.chkAccidental.Properties.AutoWidth = true;
            this.chkAccidental.Properties.Caption = "Phase accidentelle_";
            this.chkAccidental.Size = new System.Drawing.Size(118, 20);
            this.chkAccidental.TabIndex = 17;
            this.chkAccidental.CheckedChanged += new System.EventHandler(this.ChkAccidental_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chkDynamique, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.seismicInfos, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 40);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(136, 20);
            this.tableLayoutPanel1.TabIndex = 16;
            // 
            // seismicInfos
            // 
            this.seismicInfos.EditValue = global::KRea.Properties.Resources.MenuAide_APropos;
            this.seismicInfos.Location = new System.Drawing.Point(119, 3);
            this.seismicInfos.Name = "seismicInfos";
            this.seismicInfos.Properties.AllowFocused = false;
            this.seismicInfos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.seismicInfos.Properties.Appearance.Options.UseBackColor = true;
            this.seismicInfos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.seismicInfos.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.seismicInfos.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.seismicInfos.Size = new System.Drawing.Size(14, 14);
            this.seismicInfos.TabIndex = 21;
            this.seismicInfos.ToolTipController = this.kReaToolTip1;
            // 
            // kReaToolTip1
            // 
            this.kReaToolTip1.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            this.kReaToolTip1.Appearance.Options.UseBackColor = true;
            this.kReaToolTip1.AutoPopDelay = 10000;
            this.kReaToolTip1.InitialDelay = 100;
            this.kReaToolTip1.Rounded = true;
            this.kReaToolTip1.RoundRadius = 5;
            this.kReaToolTip1.ShowBeak = true;
            // 
            // buttonImageCollectionPelviRen
            // 
            this.buttonImageCollectionPelviRen.Add("MainForm_SuppressionActionPelviRen", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollectionPelviRen.MainForm_SuppressionActionPelviRen"))));
            this.buttonImageCollectionPelviRen.Add("MainForm_MoveAction - PelviRen", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageCollectionPelviRen.MainForm_MoveAction - PelviRen"))));
            // 
            // PhasePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "PhasePanel";
            this.Size = new System.Drawing.Size(289, 498);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypePhaseRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActionsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.validationImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcranConsole2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDynamique.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEcranConsole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnveloppe.Properties)).EndInit();
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.footerTableLayoutPanel.ResumeLayout(false);
            this.footerTableLayoutPanel.PerformLayout();
            this.actionButtonsTableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollection)).EndInit();
            this.propertiesTableLayoutPanel.ResumeLayout(false);
            this.propertiesTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccidental.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seismicInfos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImageCollectionPelviRen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private KRea.Gui.Common.Controls.KReaRadioButton ctlTypePhaseRadio;
        private KRea.Gui.Common.Controls.KReaListBox ctlActionsList;
        private KRea.Gui.Common.Controls.KReaTextBox txtNomPhase;
        private KRea.Gui.Common.Controls.KReaCheckBox chkEcranConsole2;
        private KRea.Gui.Common.Controls.KReaCheckBox chkDynamique;
        private KRea.Gui.Common.Controls.KReaCheckBox chkEcranConsole;
        private KRea.Gui.Common.Controls.KReaCheckBox chkEnveloppe;
        private KRea.Gui.Common.Controls.KReaLabel lblPhasePrecedenteProvisoire;
        private System.Windows.Forms.TableLayoutPanel mainTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel footerTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel propertiesTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel actionButtonsTableLayoutPanel;
        public KRea.Gui.Common.Controls.KReaButton btnRemoveAction;
        public KRea.Gui.Common.Controls.KReaButton btnMoveAction;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.Gui.Common.Controls.KReaPictureEdit seismicInfos;
        private KRea.Gui.Common.Controls.KReaToolTip kReaToolTip1;
        private DevExpress.Utils.SvgImageCollection validationImageCollection;
        private DevExpress.Utils.SvgImageCollection buttonImageCollection;
        private DevExpress.Utils.SvgImageCollection buttonImageCollectionPelviRen;
        private KRea.Gui.Common.Controls.KReaCheckBox chkAccidental;
    }
}
