using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
namespace KRea.Gui.ActionPanels.AncragesEcran
{
    partial class AppuiSurfaciquePanel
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
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtAncrageZinf = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkModeCompression = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkPrecontrainte = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkModeTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtAncrageP = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncragePmax = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkParamAvances = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.ctlCoteAncrageRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtAncrageZsup = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncrageKs = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtAncragePmin = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteAncrageRadio.Properties)).BeginInit();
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
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_AppuiSurfaciqueInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Margin = new System.Windows.Forms.Padding(2);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 275F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Location = new System.Drawing.Point(3, 13);
            this.tplAction.MaximumSize = new System.Drawing.Size(260, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(260, 439);
            this.tplAction.TabIndex = 4;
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
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(257, 301);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZinf, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeCompression, 0, 9);
            this.tlpDefinitionAncrage.Controls.Add(this.chkPrecontrainte, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.chkModeTraction, 0, 8);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageP, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncragePmax, 0, 11);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.chkParamAvances, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.ctlCoteAncrageRadio, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZsup, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageKs, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncragePmin, 0, 12);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 21);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(247, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 13;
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
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(247, 278);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtAncrageZinf
            // 
            this.txtAncrageZinf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZinf.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZinf.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZinf.IsKeyUpManaged = false;
            this.txtAncrageZinf.IsLocalized = true;
            this.txtAncrageZinf.IsReadOnly = false;
            this.txtAncrageZinf.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageZinf.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZinf.LabelText = "zinf_";
            this.txtAncrageZinf.LabelUnitWidth = 55;
            this.txtAncrageZinf.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZinf.LabelWidth = 40;
            this.txtAncrageZinf.Location = new System.Drawing.Point(1, 69);
            this.txtAncrageZinf.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageZinf.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageZinf.Name = "txtAncrageZinf";
            this.txtAncrageZinf.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageZinf.TabIndex = 3;
            this.txtAncrageZinf.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZinf.TextBoxWidth = 79;
            // 
            // chkModeCompression
            // 
            this.chkModeCompression.Enabled = false;
            this.chkModeCompression.Location = new System.Drawing.Point(3, 187);
            this.chkModeCompression.Name = "chkModeCompression";
            this.chkModeCompression.Properties.Caption = "Travail en compression_";
            this.chkModeCompression.Size = new System.Drawing.Size(238, 19);
            this.chkModeCompression.TabIndex = 8;
            // 
            // chkPrecontrainte
            // 
            this.chkPrecontrainte.Location = new System.Drawing.Point(3, 115);
            this.chkPrecontrainte.Name = "chkPrecontrainte";
            this.chkPrecontrainte.Properties.Caption = "Modifier la précontraite_";
            this.chkPrecontrainte.Size = new System.Drawing.Size(238, 19);
            this.chkPrecontrainte.TabIndex = 5;
            // 
            // chkModeTraction
            // 
            this.chkModeTraction.Location = new System.Drawing.Point(3, 162);
            this.chkModeTraction.Name = "chkModeTraction";
            this.chkModeTraction.Properties.Caption = "Travail en traction_";
            this.chkModeTraction.Size = new System.Drawing.Size(238, 19);
            this.chkModeTraction.TabIndex = 7;
            // 
            // txtAncrageP
            // 
            this.txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageP.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageP.IsKeyUpManaged = false;
            this.txtAncrageP.IsLocalized = true;
            this.txtAncrageP.IsReadOnly = false;
            this.txtAncrageP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageP.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelText = "P_";
            this.txtAncrageP.LabelUnitWidth = 55;
            this.txtAncrageP.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageP.LabelWidth = 40;
            this.txtAncrageP.Location = new System.Drawing.Point(1, 138);
            this.txtAncrageP.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageP.Name = "txtAncrageP";
            this.txtAncrageP.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageP.TabIndex = 6;
            this.txtAncrageP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageP.TextBoxWidth = 79;
            // 
            // txtAncragePmax
            // 
            this.txtAncragePmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncragePmax.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncragePmax.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncragePmax.IsKeyUpManaged = false;
            this.txtAncragePmax.IsLocalized = true;
            this.txtAncragePmax.IsReadOnly = false;
            this.txtAncragePmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncragePmax.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncragePmax.LabelText = "Pmax_";
            this.txtAncragePmax.LabelUnitWidth = 55;
            this.txtAncragePmax.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncragePmax.LabelWidth = 70;
            this.txtAncragePmax.Location = new System.Drawing.Point(1, 235);
            this.txtAncragePmax.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncragePmax.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncragePmax.Name = "txtAncragePmax";
            this.txtAncragePmax.Size = new System.Drawing.Size(239, 20);
            this.txtAncragePmax.TabIndex = 10;
            this.txtAncragePmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncragePmax.TextBoxWidth = 79;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAncrageNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 55;
            this.lblAncrageNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 80;
            this.lblAncrageNumero.Location = new System.Drawing.Point(1, 1);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(1);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.Size = new System.Drawing.Size(243, 20);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblAncrageNumero.TextBoxWidth = 79;
            // 
            // chkParamAvances
            // 
            this.chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkParamAvances.Location = new System.Drawing.Point(3, 212);
            this.chkParamAvances.Name = "chkParamAvances";
            this.chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            this.chkParamAvances.Size = new System.Drawing.Size(247, 19);
            this.chkParamAvances.TabIndex = 9;
            // 
            // ctlCoteAncrageRadio
            // 
            this.ctlCoteAncrageRadio.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctlCoteAncrageRadio.IsControlLoading = false;
            this.ctlCoteAncrageRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteAncrageRadio.Location = new System.Drawing.Point(3, 25);
            this.ctlCoteAncrageRadio.Name = "ctlCoteAncrageRadio";
            this.ctlCoteAncrageRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteAncrageRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteAncrageRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteAncrageRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteAncrageRadio.SelectedItem = null;
            this.ctlCoteAncrageRadio.Size = new System.Drawing.Size(241, 18);
            this.ctlCoteAncrageRadio.TabIndex = 1;
            // 
            // txtAncrageZsup
            // 
            this.txtAncrageZsup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZsup.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZsup.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZsup.IsKeyUpManaged = false;
            this.txtAncrageZsup.IsLocalized = true;
            this.txtAncrageZsup.IsReadOnly = false;
            this.txtAncrageZsup.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageZsup.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZsup.LabelText = "zsup_";
            this.txtAncrageZsup.LabelUnitWidth = 55;
            this.txtAncrageZsup.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageZsup.LabelWidth = 40;
            this.txtAncrageZsup.Location = new System.Drawing.Point(1, 47);
            this.txtAncrageZsup.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageZsup.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageZsup.Name = "txtAncrageZsup";
            this.txtAncrageZsup.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageZsup.TabIndex = 2;
            this.txtAncrageZsup.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZsup.TextBoxWidth = 79;
            // 
            // txtAncrageKs
            // 
            this.txtAncrageKs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageKs.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageKs.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageKs.IsKeyUpManaged = false;
            this.txtAncrageKs.IsLocalized = true;
            this.txtAncrageKs.IsReadOnly = false;
            this.txtAncrageKs.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncrageKs.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageKs.LabelText = "Ks_";
            this.txtAncrageKs.LabelUnitWidth = 55;
            this.txtAncrageKs.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncrageKs.LabelWidth = 40;
            this.txtAncrageKs.Location = new System.Drawing.Point(1, 91);
            this.txtAncrageKs.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncrageKs.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncrageKs.Name = "txtAncrageKs";
            this.txtAncrageKs.Size = new System.Drawing.Size(239, 20);
            this.txtAncrageKs.TabIndex = 4;
            this.txtAncrageKs.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageKs.TextBoxWidth = 79;
            // 
            // txtAncragePmin
            // 
            this.txtAncragePmin.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncragePmin.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncragePmin.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncragePmin.IsKeyUpManaged = false;
            this.txtAncragePmin.IsLocalized = true;
            this.txtAncragePmin.IsReadOnly = false;
            this.txtAncragePmin.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtAncragePmin.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncragePmin.LabelText = "Pmin_";
            this.txtAncragePmin.LabelUnitWidth = 55;
            this.txtAncragePmin.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAncragePmin.LabelWidth = 70;
            this.txtAncragePmin.Location = new System.Drawing.Point(1, 257);
            this.txtAncragePmin.Margin = new System.Windows.Forms.Padding(1);
            this.txtAncragePmin.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtAncragePmin.Name = "txtAncragePmin";
            this.txtAncragePmin.Size = new System.Drawing.Size(239, 20);
            this.txtAncragePmin.TabIndex = 11;
            this.txtAncragePmin.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncragePmin.TextBoxWidth = 79;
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
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lblNumAction.DataTypeName = EnumDataType.SansUnite;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.Location = new System.Drawing.Point(2, 5);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.Size = new System.Drawing.Size(48, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Appui n°_";
            // 
            // AppuiSurfaciquePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AppuiSurfaciquePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkModeCompression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModeTraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkParamAvances.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteAncrageRadio.Properties)).EndInit();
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

        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KRea.Gui.Common.Controls.KReaCheckBox chkModeCompression;
        private KRea.Gui.Common.Controls.KReaCheckBox chkPrecontrainte;
        private KRea.Gui.Common.Controls.KReaCheckBox chkModeTraction;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageP;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncragePmax;
        private KRea.Gui.Common.Controls.KReaLabelValue lblAncrageNumero;
        private KRea.Gui.Common.Controls.KReaCheckBox chkParamAvances;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlCoteAncrageRadio;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageZsup;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageKs;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncragePmin;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private KRea.Gui.Common.Controls.KReaPanel selectionPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbNumAction;
        private KRea.Gui.Common.Controls.KReaLabel lblNumAction;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAncrageZinf;
    }
}
