using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Assistants.Paroi;
using KRea.Gui.Forms;
namespace KRea.Gui.ActionPanels
{
    partial class RehausseEcranPanel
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxEcran = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.lblEcranZ0 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlEcranListControl = new KRea.Gui.Common.Controls.KReaGridControl();
            this.ctlEcranList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColEcranNumeroSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranCoteSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranEi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranPoidsPropre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranRigidite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranRayon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRc = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtEi = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtZ0 = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinition = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtPP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.ctlTypeModif = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtZf = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.btnAssistant = new KRea.Gui.Common.Controls.KReaButton();
            this.txtR = new KRea.Gui.Common.Controls.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcran)).BeginInit();
            this.gbxEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranList)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinition)).BeginInit();
            this.gbxDefinition.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeModif.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_RehausseEcran;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel3);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            // 
            // gbxEcran
            // 
            this.gbxEcran.Controls.Add(this.lblEcranZ0);
            this.gbxEcran.Controls.Add(this.ctlEcranListControl);
            this.gbxEcran.IsLocalized = true;
            this.gbxEcran.Location = new System.Drawing.Point(3, 275);
            this.gbxEcran.Name = "gbxEcran";
            this.gbxEcran.Size = new System.Drawing.Size(257, 190);
            this.gbxEcran.TabIndex = 1;
            this.gbxEcran.Text = "Ecran après modification_";
            // 
            // lblEcranZ0
            // 
            this.lblEcranZ0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblEcranZ0.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblEcranZ0.IsKeyUpManaged = false;
            this.lblEcranZ0.IsLocalized = true;
            this.lblEcranZ0.IsReadOnly = true;
            this.lblEcranZ0.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEcranZ0.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblEcranZ0.LabelText = "z0_";
            this.lblEcranZ0.LabelUnitWidth = 55;
            this.lblEcranZ0.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblEcranZ0.LabelWidth = 18;
            this.lblEcranZ0.Location = new System.Drawing.Point(4, 23);
            this.lblEcranZ0.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblEcranZ0.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblEcranZ0.Name = "lblEcranZ0";
            this.lblEcranZ0.Size = new System.Drawing.Size(149, 20);
            this.lblEcranZ0.TabIndex = 0;
            this.lblEcranZ0.TabStop = false;
            this.lblEcranZ0.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblEcranZ0.TextBoxWidth = 52;
            // 
            // ctlEcranListControl
            // 
            this.ctlEcranListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlEcranListControl.IsLocalized = true;
            this.ctlEcranListControl.IsPopupMenuActivated = true;
            this.ctlEcranListControl.Location = new System.Drawing.Point(4, 48);
            this.ctlEcranListControl.MainView = this.ctlEcranList;
            this.ctlEcranListControl.Name = "ctlEcranListControl";
            this.ctlEcranListControl.Size = new System.Drawing.Size(235, 125);
            this.ctlEcranListControl.TabIndex = 1;
            this.ctlEcranListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlEcranList});
            // 
            // ctlEcranList
            // 
            this.ctlEcranList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlEcranList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctlEcranList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColEcranNumeroSection,
            this.ctlColEcranCoteSection,
            this.ctlColEcranEi,
            this.ctlColEcranPoidsPropre,
            this.ctlColEcranRigidite,
            this.ctlColEcranRayon});
            this.ctlEcranList.GridControl = this.ctlEcranListControl;
            this.ctlEcranList.Name = "ctlEcranList";
            this.ctlEcranList.OptionsView.ShowGroupPanel = false;
            // 
            // ctlColEcranNumeroSection
            // 
            this.ctlColEcranNumeroSection.Caption = "N°_";
            this.ctlColEcranNumeroSection.FieldName = "Numero";
            this.ctlColEcranNumeroSection.Name = "ctlColEcranNumeroSection";
            this.ctlColEcranNumeroSection.OptionsColumn.AllowFocus = false;
            this.ctlColEcranNumeroSection.OptionsColumn.ReadOnly = true;
            this.ctlColEcranNumeroSection.Visible = true;
            this.ctlColEcranNumeroSection.VisibleIndex = 0;
            this.ctlColEcranNumeroSection.Width = 20;
            // 
            // ctlColEcranCoteSection
            // 
            this.ctlColEcranCoteSection.Caption = "Cote de la section_";
            this.ctlColEcranCoteSection.FieldName = "CoteSection";
            this.ctlColEcranCoteSection.Name = "ctlColEcranCoteSection";
            this.ctlColEcranCoteSection.Visible = true;
            this.ctlColEcranCoteSection.VisibleIndex = 1;
            // 
            // ctlColEcranEi
            // 
            this.ctlColEcranEi.Caption = "Produit EI [kNm²]_";
            this.ctlColEcranEi.FieldName = "ProduitInertieSection";
            this.ctlColEcranEi.Name = "ctlColEcranEi";
            this.ctlColEcranEi.Visible = true;
            this.ctlColEcranEi.VisibleIndex = 2;
            // 
            // ctlColEcranPoidsPropre
            // 
            this.ctlColEcranPoidsPropre.Caption = "W [kN/m3]_";
            this.ctlColEcranPoidsPropre.FieldName = "PoidsSurfaciqueSection";
            this.ctlColEcranPoidsPropre.Name = "ctlColEcranPoidsPropre";
            this.ctlColEcranPoidsPropre.Visible = true;
            this.ctlColEcranPoidsPropre.VisibleIndex = 5;
            // 
            // ctlColEcranRigidite
            // 
            this.ctlColEcranRigidite.Caption = "Rigidité cylindrique [kN/m3]_";
            this.ctlColEcranRigidite.FieldName = "RigiditeCylindriqueSection";
            this.ctlColEcranRigidite.Name = "ctlColEcranRigidite";
            this.ctlColEcranRigidite.Visible = true;
            this.ctlColEcranRigidite.VisibleIndex = 3;
            // 
            // ctlColEcranRayon
            // 
            this.ctlColEcranRayon.Caption = "Rayon [m]";
            this.ctlColEcranRayon.FieldName = "RayonSection";
            this.ctlColEcranRayon.Name = "ctlColEcranRayon";
            this.ctlColEcranRayon.Visible = true;
            this.ctlColEcranRayon.VisibleIndex = 4;
            // 
            // txtRc
            // 
            this.txtRc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRc.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRc.IsKeyUpManaged = false;
            this.txtRc.IsLocalized = true;
            this.txtRc.IsReadOnly = false;
            this.txtRc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtRc.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRc.LabelText = "Rc_";
            this.txtRc.LabelUnitWidth = 55;
            this.txtRc.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRc.LabelWidth = 25;
            this.txtRc.Location = new System.Drawing.Point(2, 168);
            this.txtRc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtRc.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtRc.Name = "txtRc";
            this.txtRc.Size = new System.Drawing.Size(183, 20);
            this.txtRc.TabIndex = 5;
            this.txtRc.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRc.TextBoxWidth = 70;
            // 
            // txtEi
            // 
            this.txtEi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEi.IsKeyUpManaged = false;
            this.txtEi.IsLocalized = true;
            this.txtEi.IsReadOnly = false;
            this.txtEi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtEi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEi.LabelText = "EI_";
            this.txtEi.LabelUnitWidth = 55;
            this.txtEi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEi.LabelWidth = 25;
            this.txtEi.Location = new System.Drawing.Point(2, 120);
            this.txtEi.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtEi.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtEi.Name = "txtEi";
            this.txtEi.Size = new System.Drawing.Size(183, 20);
            this.txtEi.TabIndex = 3;
            this.txtEi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEi.TextBoxWidth = 70;
            // 
            // txtZ0
            // 
            this.txtZ0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZ0.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZ0.IsKeyUpManaged = false;
            this.txtZ0.IsLocalized = true;
            this.txtZ0.IsReadOnly = false;
            this.txtZ0.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtZ0.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZ0.LabelText = "z0_";
            this.txtZ0.LabelUnitWidth = 55;
            this.txtZ0.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZ0.LabelWidth = 25;
            this.txtZ0.Location = new System.Drawing.Point(2, 72);
            this.txtZ0.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtZ0.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZ0.Name = "txtZ0";
            this.txtZ0.Size = new System.Drawing.Size(183, 20);
            this.txtZ0.TabIndex = 1;
            this.txtZ0.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZ0.TextBoxWidth = 70;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tableLayoutPanel3.Controls.Add(this.gbxDefinition, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gbxEcran, 0, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 13);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(260, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(260, 468);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // gbxDefinition
            // 
            this.gbxDefinition.AutoSize = true;
            this.gbxDefinition.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinition.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinition.IsLocalized = true;
            this.gbxDefinition.Location = new System.Drawing.Point(3, 3);
            this.gbxDefinition.MaximumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinition.MinimumSize = new System.Drawing.Size(257, 0);
            this.gbxDefinition.Name = "gbxDefinition";
            this.gbxDefinition.Size = new System.Drawing.Size(257, 266);
            this.gbxDefinition.TabIndex = 0;
            this.gbxDefinition.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtPP, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.ctlTypeModif, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtZf, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.btnAssistant, 0, 7);
            this.tlpDefinitionAncrage.Controls.Add(this.txtR, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtRc, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.txtEi, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.txtZ0, 0, 1);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 21);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 8;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(247, 243);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtPP
            // 
            this.txtPP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPP.IsKeyUpManaged = false;
            this.txtPP.IsLocalized = true;
            this.txtPP.IsReadOnly = false;
            this.txtPP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPP.LabelText = "PP_";
            this.txtPP.LabelUnitWidth = 55;
            this.txtPP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPP.LabelWidth = 25;
            this.txtPP.Location = new System.Drawing.Point(2, 144);
            this.txtPP.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPP.Name = "txtPP";
            this.txtPP.Size = new System.Drawing.Size(183, 20);
            this.txtPP.TabIndex = 4;
            this.txtPP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPP.TextBoxWidth = 70;
            // 
            // ctlTypeModif
            // 
            this.ctlTypeModif.IsControlLoading = false;
            this.ctlTypeModif.IsNotifyValueChangedControl = true;
            this.ctlTypeModif.Location = new System.Drawing.Point(3, 3);
            this.ctlTypeModif.Name = "ctlTypeModif";
            this.ctlTypeModif.Properties.AllowMouseWheel = false;
            this.ctlTypeModif.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlTypeModif.Properties.Appearance.Options.UseBackColor = true;
            this.ctlTypeModif.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlTypeModif.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Rehausse_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Desactivation_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Approfondissement_")});
            this.ctlTypeModif.SelectedItem = null;
            this.ctlTypeModif.Size = new System.Drawing.Size(234, 64);
            this.ctlTypeModif.TabIndex = 0;
            this.ctlTypeModif.SelectedIndexChanged += new System.EventHandler(this.ctlTypeModif_SelectedIndexChanged);
            // 
            // txtZf
            // 
            this.txtZf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtZf.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtZf.IsKeyUpManaged = false;
            this.txtZf.IsLocalized = true;
            this.txtZf.IsReadOnly = false;
            this.txtZf.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtZf.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZf.LabelText = "zf_";
            this.txtZf.LabelUnitWidth = 55;
            this.txtZf.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtZf.LabelWidth = 25;
            this.txtZf.Location = new System.Drawing.Point(2, 96);
            this.txtZf.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtZf.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtZf.Name = "txtZf";
            this.txtZf.Size = new System.Drawing.Size(183, 20);
            this.txtZf.TabIndex = 2;
            this.txtZf.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtZf.TextBoxWidth = 70;
            // 
            // btnAssistant
            // 
            this.btnAssistant.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(70, 217);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(112, 23);
            this.btnAssistant.TabIndex = 7;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // txtR
            // 
            this.txtR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtR.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtR.IsKeyUpManaged = false;
            this.txtR.IsLocalized = true;
            this.txtR.IsReadOnly = false;
            this.txtR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtR.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtR.LabelText = "R_";
            this.txtR.LabelUnitWidth = 55;
            this.txtR.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtR.LabelWidth = 40;
            this.txtR.Location = new System.Drawing.Point(2, 192);
            this.txtR.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtR.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(183, 20);
            this.txtR.TabIndex = 6;
            this.txtR.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtR.TextBoxWidth = 70;
            // 
            // RehausseEcranPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RehausseEcranPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcran)).EndInit();
            this.gbxEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranList)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinition)).EndInit();
            this.gbxDefinition.ResumeLayout(false);
            this.gbxDefinition.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlTypeModif.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.Gui.Common.Controls.KReaGroupBox gbxEcran;
        private KRea.Gui.Common.Controls.KReaGridControl ctlEcranListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlEcranList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranCoteSection;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranEi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRigidite;
        private KRea.Gui.Common.Controls.KReaLabelValue txtRc;
        private KRea.Gui.Common.Controls.KReaLabelValue txtEi;
        private KRea.Gui.Common.Controls.KReaLabelValue txtZ0;
        private KRea.Gui.Common.Controls.KReaLabelValue lblEcranZ0;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranNumeroSection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinition;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KRea.Gui.Common.Controls.KReaLabelValue txtR;
        private KRea.Gui.Common.Controls.KReaButton btnAssistant;
        private KRea.Gui.Common.Controls.KReaLabelValue txtZf;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlTypeModif;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRayon;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPP;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranPoidsPropre;
    }
}
