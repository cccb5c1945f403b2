#nullable enable
using System.ComponentModel;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class BraconPanel3D : KRea.Gui.Common.Panels.ActionPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer? components = null;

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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.gbxMecaniqueSemelle = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtRigiditeRotationelle = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtRigiditeTangentielle = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtRigiditeNormale = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblAncrageNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxMecaniquePoutre = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.cmbCatalogBeam = new KRea.Gui.Common.Controls.KReaComboBox();
            this.txtCoefficientPoisson = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.cbxTravailTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtConditionBord = new KRea.Gui.Common.Controls.KReaLabel();
            this.ctlConditionBord = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.txtPoidsLineique = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtInertieFlexionVerticale = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtInertieFlexionHorizontale = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtInertieTorsion = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSection = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtCoefficientDilatationThermique = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtModuleYoung = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtTemperature = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxGeometrie = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.txtSemelleZ = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSemelleY = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtSemelleX = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtEcranPoint = new KRea.Gui.Common.Controls.KReaLabel();
            this.txtNiveauPoint = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.cbxEcranPoint = new KRea.Gui.Common.Controls.KReaComboBox();
            this.txtAbcissePoint = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMecaniqueSemelle)).BeginInit();
            this.gbxMecaniqueSemelle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMecaniquePoutre)).BeginInit();
            this.gbxMecaniquePoutre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatalogBeam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTravailTraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConditionBord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrie)).BeginInit();
            this.gbxGeometrie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEcranPoint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            this.SuspendLayout();
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Assistant_bracon;
            this.pbxAction.Location = new System.Drawing.Point(315, 3);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.tplAction.Location = new System.Drawing.Point(0, 0);
            this.tplAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tplAction.MaximumSize = new System.Drawing.Size(303, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(303, 998);
            this.tplAction.TabIndex = 0;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.gbxMecaniqueSemelle);
            this.gbxDefinitionAncrage.Controls.Add(this.lblAncrageNumero);
            this.gbxDefinitionAncrage.Controls.Add(this.gbxMecaniquePoutre);
            this.gbxDefinitionAncrage.Controls.Add(this.gbxGeometrie);
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(0, 171);
            this.gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 827);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l\'ancrage_";
            // 
            // gbxMecaniqueSemelle
            // 
            this.gbxMecaniqueSemelle.Controls.Add(this.txtRigiditeRotationelle);
            this.gbxMecaniqueSemelle.Controls.Add(this.txtRigiditeTangentielle);
            this.gbxMecaniqueSemelle.Controls.Add(this.txtRigiditeNormale);
            this.gbxMecaniqueSemelle.IsLocalized = true;
            this.gbxMecaniqueSemelle.Location = new System.Drawing.Point(2, 674);
            this.gbxMecaniqueSemelle.Name = "gbxMecaniqueSemelle";
            this.gbxMecaniqueSemelle.Size = new System.Drawing.Size(298, 125);
            this.gbxMecaniqueSemelle.TabIndex = 4;
            this.gbxMecaniqueSemelle.Text = "MecaniqueSemelle_";
            // 
            // txtRigiditeRotationelle
            // 
            this.txtRigiditeRotationelle.AllowDpiRescaling = false;
            this.txtRigiditeRotationelle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRigiditeRotationelle.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRigiditeRotationelle.IsKeyUpManaged = false;
            this.txtRigiditeRotationelle.IsLocalized = true;
            this.txtRigiditeRotationelle.IsReadOnly = false;
            this.txtRigiditeRotationelle.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtRigiditeRotationelle.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRigiditeRotationelle.LabelText = "RigiditeRotationelle_";
            this.txtRigiditeRotationelle.LabelUnitWidth = 64;
            this.txtRigiditeRotationelle.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRigiditeRotationelle.LabelWidth = 110;
            this.txtRigiditeRotationelle.Location = new System.Drawing.Point(0, 85);
            this.txtRigiditeRotationelle.Margin = new System.Windows.Forms.Padding(2);
            this.txtRigiditeRotationelle.Name = "txtRigiditeRotationelle";
            this.txtRigiditeRotationelle.SharedLocalizedString = null;
            this.txtRigiditeRotationelle.Size = new System.Drawing.Size(298, 26);
            this.txtRigiditeRotationelle.TabIndex = 2;
            this.txtRigiditeRotationelle.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRigiditeRotationelle.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRigiditeRotationelle.TextBoxWidth = 80;
            // 
            // txtRigiditeTangentielle
            // 
            this.txtRigiditeTangentielle.AllowDpiRescaling = false;
            this.txtRigiditeTangentielle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRigiditeTangentielle.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRigiditeTangentielle.IsKeyUpManaged = false;
            this.txtRigiditeTangentielle.IsLocalized = true;
            this.txtRigiditeTangentielle.IsReadOnly = false;
            this.txtRigiditeTangentielle.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtRigiditeTangentielle.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRigiditeTangentielle.LabelText = "RigiditeTangentielle_";
            this.txtRigiditeTangentielle.LabelUnitWidth = 64;
            this.txtRigiditeTangentielle.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRigiditeTangentielle.LabelWidth = 110;
            this.txtRigiditeTangentielle.Location = new System.Drawing.Point(1, 55);
            this.txtRigiditeTangentielle.Margin = new System.Windows.Forms.Padding(2);
            this.txtRigiditeTangentielle.Name = "txtRigiditeTangentielle";
            this.txtRigiditeTangentielle.SharedLocalizedString = null;
            this.txtRigiditeTangentielle.Size = new System.Drawing.Size(297, 26);
            this.txtRigiditeTangentielle.TabIndex = 1;
            this.txtRigiditeTangentielle.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRigiditeTangentielle.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRigiditeTangentielle.TextBoxWidth = 80;
            // 
            // txtRigiditeNormale
            // 
            this.txtRigiditeNormale.AllowDpiRescaling = false;
            this.txtRigiditeNormale.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRigiditeNormale.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRigiditeNormale.IsKeyUpManaged = false;
            this.txtRigiditeNormale.IsLocalized = true;
            this.txtRigiditeNormale.IsReadOnly = false;
            this.txtRigiditeNormale.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtRigiditeNormale.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRigiditeNormale.LabelText = "RigiditeNormale_";
            this.txtRigiditeNormale.LabelUnitWidth = 64;
            this.txtRigiditeNormale.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtRigiditeNormale.LabelWidth = 110;
            this.txtRigiditeNormale.Location = new System.Drawing.Point(0, 25);
            this.txtRigiditeNormale.Margin = new System.Windows.Forms.Padding(2);
            this.txtRigiditeNormale.Name = "txtRigiditeNormale";
            this.txtRigiditeNormale.SharedLocalizedString = null;
            this.txtRigiditeNormale.Size = new System.Drawing.Size(298, 26);
            this.txtRigiditeNormale.TabIndex = 0;
            this.txtRigiditeNormale.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtRigiditeNormale.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRigiditeNormale.TextBoxWidth = 80;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AllowDpiRescaling = false;
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAncrageNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_10 : ";
            this.lblAncrageNumero.LabelUnitWidth = 64;
            this.lblAncrageNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 110;
            this.lblAncrageNumero.Location = new System.Drawing.Point(5, 34);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(2);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.SharedLocalizedString = null;
            this.lblAncrageNumero.Size = new System.Drawing.Size(279, 26);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblAncrageNumero.TextBoxWidth = 82;
            // 
            // gbxMecaniquePoutre
            // 
            this.gbxMecaniquePoutre.Controls.Add(this.cmbCatalogBeam);
            this.gbxMecaniquePoutre.Controls.Add(this.txtCoefficientPoisson);
            this.gbxMecaniquePoutre.Controls.Add(this.cbxTravailTraction);
            this.gbxMecaniquePoutre.Controls.Add(this.txtConditionBord);
            this.gbxMecaniquePoutre.Controls.Add(this.ctlConditionBord);
            this.gbxMecaniquePoutre.Controls.Add(this.txtPoidsLineique);
            this.gbxMecaniquePoutre.Controls.Add(this.txtInertieFlexionVerticale);
            this.gbxMecaniquePoutre.Controls.Add(this.txtInertieFlexionHorizontale);
            this.gbxMecaniquePoutre.Controls.Add(this.txtInertieTorsion);
            this.gbxMecaniquePoutre.Controls.Add(this.txtSection);
            this.gbxMecaniquePoutre.Controls.Add(this.txtCoefficientDilatationThermique);
            this.gbxMecaniquePoutre.Controls.Add(this.txtModuleYoung);
            this.gbxMecaniquePoutre.Controls.Add(this.txtTemperature);
            this.gbxMecaniquePoutre.IsLocalized = true;
            this.gbxMecaniquePoutre.Location = new System.Drawing.Point(2, 281);
            this.gbxMecaniquePoutre.Name = "gbxMecaniquePoutre";
            this.gbxMecaniquePoutre.Size = new System.Drawing.Size(298, 390);
            this.gbxMecaniquePoutre.TabIndex = 2;
            this.gbxMecaniquePoutre.Text = "MecaniquePoutre_";
            // 
            // cmbCatalogBeam
            // 
            this.cmbCatalogBeam.IsControlLoading = false;
            this.cmbCatalogBeam.IsLocalized = true;
            this.cmbCatalogBeam.IsNotifyValueChangedControl = true;
            this.cmbCatalogBeam.Location = new System.Drawing.Point(6, 24);
            this.cmbCatalogBeam.Name = "cmbCatalogBeam";
            this.cmbCatalogBeam.Properties.AllowMouseWheel = false;
            this.cmbCatalogBeam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCatalogBeam.SelectedItemValue = null;
            this.cmbCatalogBeam.Size = new System.Drawing.Size(282, 20);
            this.cmbCatalogBeam.TabIndex = 0;
            // 
            // txtCoefficientPoisson
            // 
            this.txtCoefficientPoisson.AllowDpiRescaling = false;
            this.txtCoefficientPoisson.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefficientPoisson.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefficientPoisson.IsKeyUpManaged = false;
            this.txtCoefficientPoisson.IsLocalized = true;
            this.txtCoefficientPoisson.IsReadOnly = false;
            this.txtCoefficientPoisson.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefficientPoisson.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientPoisson.LabelText = "CoefficientPoisson_";
            this.txtCoefficientPoisson.LabelUnitWidth = 64;
            this.txtCoefficientPoisson.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientPoisson.LabelWidth = 110;
            this.txtCoefficientPoisson.Location = new System.Drawing.Point(4, 105);
            this.txtCoefficientPoisson.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefficientPoisson.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtCoefficientPoisson.Name = "txtCoefficientPoisson";
            this.txtCoefficientPoisson.SharedLocalizedString = null;
            this.txtCoefficientPoisson.Size = new System.Drawing.Size(279, 26);
            this.txtCoefficientPoisson.TabIndex = 3;
            this.txtCoefficientPoisson.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefficientPoisson.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefficientPoisson.TextBoxWidth = 82;
            // 
            // cbxTravailTraction
            // 
            this.cbxTravailTraction.Location = new System.Drawing.Point(8, 352);
            this.cbxTravailTraction.Name = "cbxTravailTraction";
            this.cbxTravailTraction.Properties.Caption = "TravailTraction_";
            this.cbxTravailTraction.Size = new System.Drawing.Size(288, 20);
            this.cbxTravailTraction.TabIndex = 10;
            // 
            // txtConditionBord
            // 
            this.txtConditionBord.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtConditionBord.Appearance.Options.UseForeColor = true;
            this.txtConditionBord.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Undefined;
            this.txtConditionBord.IsLocalized = true;
            this.txtConditionBord.IsPerSystemUnitData = false;
            this.txtConditionBord.Location = new System.Drawing.Point(9, 316);
            this.txtConditionBord.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtConditionBord.Name = "txtConditionBord";
            this.txtConditionBord.SharedLocalizedString = null;
            this.txtConditionBord.Size = new System.Drawing.Size(74, 13);
            this.txtConditionBord.TabIndex = 9;
            this.txtConditionBord.Text = "ConditionBord_";
            // 
            // ctlConditionBord
            // 
            this.ctlConditionBord.IsControlLoading = false;
            this.ctlConditionBord.IsNotifyValueChangedControl = true;
            this.ctlConditionBord.Location = new System.Drawing.Point(142, 310);
            this.ctlConditionBord.Name = "ctlConditionBord";
            this.ctlConditionBord.Properties.AllowMouseWheel = false;
            this.ctlConditionBord.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlConditionBord.Properties.Appearance.Options.UseBackColor = true;
            this.ctlConditionBord.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlConditionBord.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Rotulé_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Encastré_")});
            this.ctlConditionBord.SelectedItem = null;
            this.ctlConditionBord.Size = new System.Drawing.Size(146, 42);
            this.ctlConditionBord.TabIndex = 8;
            // 
            // txtPoidsLineique
            // 
            this.txtPoidsLineique.AllowDpiRescaling = false;
            this.txtPoidsLineique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsLineique.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsLineique.IsKeyUpManaged = false;
            this.txtPoidsLineique.IsLocalized = true;
            this.txtPoidsLineique.IsReadOnly = false;
            this.txtPoidsLineique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPoidsLineique.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsLineique.LabelText = "PoidsLineique_";
            this.txtPoidsLineique.LabelUnitWidth = 64;
            this.txtPoidsLineique.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPoidsLineique.LabelWidth = 110;
            this.txtPoidsLineique.Location = new System.Drawing.Point(5, 285);
            this.txtPoidsLineique.Margin = new System.Windows.Forms.Padding(2);
            this.txtPoidsLineique.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtPoidsLineique.Name = "txtPoidsLineique";
            this.txtPoidsLineique.SharedLocalizedString = null;
            this.txtPoidsLineique.Size = new System.Drawing.Size(279, 26);
            this.txtPoidsLineique.TabIndex = 9;
            this.txtPoidsLineique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPoidsLineique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPoidsLineique.TextBoxWidth = 82;
            // 
            // txtInertieFlexionVerticale
            // 
            this.txtInertieFlexionVerticale.AllowDpiRescaling = false;
            this.txtInertieFlexionVerticale.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInertieFlexionVerticale.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInertieFlexionVerticale.IsKeyUpManaged = false;
            this.txtInertieFlexionVerticale.IsLocalized = true;
            this.txtInertieFlexionVerticale.IsReadOnly = false;
            this.txtInertieFlexionVerticale.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInertieFlexionVerticale.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieFlexionVerticale.LabelText = "InertieTorsionVerticale_";
            this.txtInertieFlexionVerticale.LabelUnitWidth = 64;
            this.txtInertieFlexionVerticale.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieFlexionVerticale.LabelWidth = 110;
            this.txtInertieFlexionVerticale.Location = new System.Drawing.Point(4, 255);
            this.txtInertieFlexionVerticale.Margin = new System.Windows.Forms.Padding(2);
            this.txtInertieFlexionVerticale.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtInertieFlexionVerticale.Name = "txtInertieFlexionVerticale";
            this.txtInertieFlexionVerticale.SharedLocalizedString = null;
            this.txtInertieFlexionVerticale.Size = new System.Drawing.Size(279, 26);
            this.txtInertieFlexionVerticale.TabIndex = 8;
            this.txtInertieFlexionVerticale.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInertieFlexionVerticale.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInertieFlexionVerticale.TextBoxWidth = 82;
            // 
            // txtInertieFlexionHorizontale
            // 
            this.txtInertieFlexionHorizontale.AllowDpiRescaling = false;
            this.txtInertieFlexionHorizontale.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInertieFlexionHorizontale.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInertieFlexionHorizontale.IsKeyUpManaged = false;
            this.txtInertieFlexionHorizontale.IsLocalized = true;
            this.txtInertieFlexionHorizontale.IsReadOnly = false;
            this.txtInertieFlexionHorizontale.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInertieFlexionHorizontale.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieFlexionHorizontale.LabelText = "InertieFlexionHorizontale_";
            this.txtInertieFlexionHorizontale.LabelUnitWidth = 64;
            this.txtInertieFlexionHorizontale.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieFlexionHorizontale.LabelWidth = 110;
            this.txtInertieFlexionHorizontale.Location = new System.Drawing.Point(3, 225);
            this.txtInertieFlexionHorizontale.Margin = new System.Windows.Forms.Padding(2);
            this.txtInertieFlexionHorizontale.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtInertieFlexionHorizontale.Name = "txtInertieFlexionHorizontale";
            this.txtInertieFlexionHorizontale.SharedLocalizedString = null;
            this.txtInertieFlexionHorizontale.Size = new System.Drawing.Size(279, 26);
            this.txtInertieFlexionHorizontale.TabIndex = 7;
            this.txtInertieFlexionHorizontale.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInertieFlexionHorizontale.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInertieFlexionHorizontale.TextBoxWidth = 82;
            // 
            // txtInertieTorsion
            // 
            this.txtInertieTorsion.AllowDpiRescaling = false;
            this.txtInertieTorsion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtInertieTorsion.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtInertieTorsion.IsKeyUpManaged = false;
            this.txtInertieTorsion.IsLocalized = true;
            this.txtInertieTorsion.IsReadOnly = false;
            this.txtInertieTorsion.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtInertieTorsion.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieTorsion.LabelText = "InertieTorsion_";
            this.txtInertieTorsion.LabelUnitWidth = 64;
            this.txtInertieTorsion.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtInertieTorsion.LabelWidth = 110;
            this.txtInertieTorsion.Location = new System.Drawing.Point(3, 195);
            this.txtInertieTorsion.Margin = new System.Windows.Forms.Padding(2);
            this.txtInertieTorsion.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtInertieTorsion.Name = "txtInertieTorsion";
            this.txtInertieTorsion.SharedLocalizedString = null;
            this.txtInertieTorsion.Size = new System.Drawing.Size(279, 26);
            this.txtInertieTorsion.TabIndex = 6;
            this.txtInertieTorsion.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtInertieTorsion.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtInertieTorsion.TextBoxWidth = 82;
            // 
            // txtSection
            // 
            this.txtSection.AllowDpiRescaling = false;
            this.txtSection.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSection.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSection.IsKeyUpManaged = false;
            this.txtSection.IsLocalized = true;
            this.txtSection.IsReadOnly = false;
            this.txtSection.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSection.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSection.LabelText = "Section_";
            this.txtSection.LabelUnitWidth = 64;
            this.txtSection.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSection.LabelWidth = 110;
            this.txtSection.Location = new System.Drawing.Point(3, 165);
            this.txtSection.Margin = new System.Windows.Forms.Padding(2);
            this.txtSection.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtSection.Name = "txtSection";
            this.txtSection.SharedLocalizedString = null;
            this.txtSection.Size = new System.Drawing.Size(279, 26);
            this.txtSection.TabIndex = 5;
            this.txtSection.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSection.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSection.TextBoxWidth = 82;
            // 
            // txtCoefficientDilatationThermique
            // 
            this.txtCoefficientDilatationThermique.AllowDpiRescaling = false;
            this.txtCoefficientDilatationThermique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefficientDilatationThermique.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefficientDilatationThermique.IsKeyUpManaged = false;
            this.txtCoefficientDilatationThermique.IsLocalized = true;
            this.txtCoefficientDilatationThermique.IsReadOnly = false;
            this.txtCoefficientDilatationThermique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtCoefficientDilatationThermique.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientDilatationThermique.LabelText = "CoefficientDilatationThermique_";
            this.txtCoefficientDilatationThermique.LabelUnitWidth = 64;
            this.txtCoefficientDilatationThermique.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientDilatationThermique.LabelWidth = 110;
            this.txtCoefficientDilatationThermique.Location = new System.Drawing.Point(3, 135);
            this.txtCoefficientDilatationThermique.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefficientDilatationThermique.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtCoefficientDilatationThermique.Name = "txtCoefficientDilatationThermique";
            this.txtCoefficientDilatationThermique.SharedLocalizedString = null;
            this.txtCoefficientDilatationThermique.Size = new System.Drawing.Size(279, 26);
            this.txtCoefficientDilatationThermique.TabIndex = 4;
            this.txtCoefficientDilatationThermique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefficientDilatationThermique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefficientDilatationThermique.TextBoxWidth = 82;
            // 
            // txtModuleYoung
            // 
            this.txtModuleYoung.AllowDpiRescaling = false;
            this.txtModuleYoung.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtModuleYoung.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtModuleYoung.IsKeyUpManaged = false;
            this.txtModuleYoung.IsLocalized = true;
            this.txtModuleYoung.IsReadOnly = false;
            this.txtModuleYoung.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtModuleYoung.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtModuleYoung.LabelText = "ModuleYoung_";
            this.txtModuleYoung.LabelUnitWidth = 64;
            this.txtModuleYoung.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtModuleYoung.LabelWidth = 110;
            this.txtModuleYoung.Location = new System.Drawing.Point(4, 75);
            this.txtModuleYoung.Margin = new System.Windows.Forms.Padding(2);
            this.txtModuleYoung.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtModuleYoung.Name = "txtModuleYoung";
            this.txtModuleYoung.SharedLocalizedString = null;
            this.txtModuleYoung.Size = new System.Drawing.Size(279, 26);
            this.txtModuleYoung.TabIndex = 2;
            this.txtModuleYoung.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtModuleYoung.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtModuleYoung.TextBoxWidth = 82;
            // 
            // txtTemperature
            // 
            this.txtTemperature.AllowDpiRescaling = false;
            this.txtTemperature.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTemperature.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTemperature.IsKeyUpManaged = false;
            this.txtTemperature.IsLocalized = true;
            this.txtTemperature.IsReadOnly = false;
            this.txtTemperature.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtTemperature.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTemperature.LabelText = "Temperature_";
            this.txtTemperature.LabelUnitWidth = 64;
            this.txtTemperature.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTemperature.LabelWidth = 110;
            this.txtTemperature.Location = new System.Drawing.Point(5, 49);
            this.txtTemperature.Margin = new System.Windows.Forms.Padding(2);
            this.txtTemperature.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.SharedLocalizedString = null;
            this.txtTemperature.Size = new System.Drawing.Size(279, 26);
            this.txtTemperature.TabIndex = 1;
            this.txtTemperature.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtTemperature.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtTemperature.TextBoxWidth = 82;
            // 
            // gbxGeometrie
            // 
            this.gbxGeometrie.Controls.Add(this.txtSemelleZ);
            this.gbxGeometrie.Controls.Add(this.txtSemelleY);
            this.gbxGeometrie.Controls.Add(this.txtSemelleX);
            this.gbxGeometrie.Controls.Add(this.txtEcranPoint);
            this.gbxGeometrie.Controls.Add(this.txtNiveauPoint);
            this.gbxGeometrie.Controls.Add(this.cbxEcranPoint);
            this.gbxGeometrie.Controls.Add(this.txtAbcissePoint);
            this.gbxGeometrie.IsLocalized = true;
            this.gbxGeometrie.Location = new System.Drawing.Point(2, 77);
            this.gbxGeometrie.Name = "gbxGeometrie";
            this.gbxGeometrie.Size = new System.Drawing.Size(298, 202);
            this.gbxGeometrie.TabIndex = 1;
            this.gbxGeometrie.Text = "Geometrie_";
            // 
            // txtSemelleZ
            // 
            this.txtSemelleZ.AllowDpiRescaling = false;
            this.txtSemelleZ.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSemelleZ.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSemelleZ.IsKeyUpManaged = false;
            this.txtSemelleZ.IsLocalized = true;
            this.txtSemelleZ.IsReadOnly = false;
            this.txtSemelleZ.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSemelleZ.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSemelleZ.LabelText = "SemelleZ_";
            this.txtSemelleZ.LabelUnitWidth = 64;
            this.txtSemelleZ.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSemelleZ.LabelWidth = 110;
            this.txtSemelleZ.Location = new System.Drawing.Point(5, 172);
            this.txtSemelleZ.Margin = new System.Windows.Forms.Padding(2);
            this.txtSemelleZ.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtSemelleZ.Name = "txtSemelleZ";
            this.txtSemelleZ.SharedLocalizedString = null;
            this.txtSemelleZ.Size = new System.Drawing.Size(279, 26);
            this.txtSemelleZ.TabIndex = 6;
            this.txtSemelleZ.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSemelleZ.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSemelleZ.TextBoxWidth = 82;
            // 
            // txtSemelleY
            // 
            this.txtSemelleY.AllowDpiRescaling = false;
            this.txtSemelleY.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSemelleY.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSemelleY.IsKeyUpManaged = false;
            this.txtSemelleY.IsLocalized = true;
            this.txtSemelleY.IsReadOnly = false;
            this.txtSemelleY.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSemelleY.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSemelleY.LabelText = "SemelleY_";
            this.txtSemelleY.LabelUnitWidth = 64;
            this.txtSemelleY.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSemelleY.LabelWidth = 110;
            this.txtSemelleY.Location = new System.Drawing.Point(4, 145);
            this.txtSemelleY.Margin = new System.Windows.Forms.Padding(2);
            this.txtSemelleY.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtSemelleY.Name = "txtSemelleY";
            this.txtSemelleY.SharedLocalizedString = null;
            this.txtSemelleY.Size = new System.Drawing.Size(279, 26);
            this.txtSemelleY.TabIndex = 5;
            this.txtSemelleY.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSemelleY.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSemelleY.TextBoxWidth = 82;
            // 
            // txtSemelleX
            // 
            this.txtSemelleX.AllowDpiRescaling = false;
            this.txtSemelleX.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtSemelleX.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtSemelleX.IsKeyUpManaged = false;
            this.txtSemelleX.IsLocalized = true;
            this.txtSemelleX.IsReadOnly = false;
            this.txtSemelleX.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtSemelleX.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSemelleX.LabelText = "SemelleX_";
            this.txtSemelleX.LabelUnitWidth = 64;
            this.txtSemelleX.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtSemelleX.LabelWidth = 110;
            this.txtSemelleX.Location = new System.Drawing.Point(5, 115);
            this.txtSemelleX.Margin = new System.Windows.Forms.Padding(2);
            this.txtSemelleX.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtSemelleX.Name = "txtSemelleX";
            this.txtSemelleX.SharedLocalizedString = null;
            this.txtSemelleX.Size = new System.Drawing.Size(279, 26);
            this.txtSemelleX.TabIndex = 4;
            this.txtSemelleX.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtSemelleX.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtSemelleX.TextBoxWidth = 82;
            // 
            // txtEcranPoint
            // 
            this.txtEcranPoint.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtEcranPoint.Appearance.Options.UseForeColor = true;
            this.txtEcranPoint.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Undefined;
            this.txtEcranPoint.IsLocalized = true;
            this.txtEcranPoint.IsPerSystemUnitData = false;
            this.txtEcranPoint.Location = new System.Drawing.Point(9, 37);
            this.txtEcranPoint.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtEcranPoint.Name = "txtEcranPoint";
            this.txtEcranPoint.SharedLocalizedString = null;
            this.txtEcranPoint.Size = new System.Drawing.Size(58, 13);
            this.txtEcranPoint.TabIndex = 0;
            this.txtEcranPoint.Text = "EcranPoint_";
            // 
            // txtNiveauPoint
            // 
            this.txtNiveauPoint.AllowDpiRescaling = false;
            this.txtNiveauPoint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNiveauPoint.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtNiveauPoint.IsKeyUpManaged = false;
            this.txtNiveauPoint.IsLocalized = true;
            this.txtNiveauPoint.IsReadOnly = false;
            this.txtNiveauPoint.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtNiveauPoint.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNiveauPoint.LabelText = "NiveauPoint_";
            this.txtNiveauPoint.LabelUnitWidth = 64;
            this.txtNiveauPoint.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtNiveauPoint.LabelWidth = 110;
            this.txtNiveauPoint.Location = new System.Drawing.Point(5, 85);
            this.txtNiveauPoint.Margin = new System.Windows.Forms.Padding(2);
            this.txtNiveauPoint.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtNiveauPoint.Name = "txtNiveauPoint";
            this.txtNiveauPoint.SharedLocalizedString = null;
            this.txtNiveauPoint.Size = new System.Drawing.Size(279, 26);
            this.txtNiveauPoint.TabIndex = 3;
            this.txtNiveauPoint.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtNiveauPoint.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtNiveauPoint.TextBoxWidth = 82;
            // 
            // cbxEcranPoint
            // 
            this.cbxEcranPoint.IsControlLoading = false;
            this.cbxEcranPoint.IsLocalized = true;
            this.cbxEcranPoint.IsNotifyValueChangedControl = true;
            this.cbxEcranPoint.Location = new System.Drawing.Point(127, 32);
            this.cbxEcranPoint.Name = "cbxEcranPoint";
            this.cbxEcranPoint.Properties.AllowMouseWheel = false;
            this.cbxEcranPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbxEcranPoint.SelectedItemValue = null;
            this.cbxEcranPoint.Size = new System.Drawing.Size(83, 20);
            this.cbxEcranPoint.TabIndex = 1;
            // 
            // txtAbcissePoint
            // 
            this.txtAbcissePoint.AllowDpiRescaling = false;
            this.txtAbcissePoint.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAbcissePoint.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAbcissePoint.IsKeyUpManaged = false;
            this.txtAbcissePoint.IsLocalized = true;
            this.txtAbcissePoint.IsReadOnly = false;
            this.txtAbcissePoint.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtAbcissePoint.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAbcissePoint.LabelText = "AbcissePoint_";
            this.txtAbcissePoint.LabelUnitWidth = 64;
            this.txtAbcissePoint.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtAbcissePoint.LabelWidth = 110;
            this.txtAbcissePoint.Location = new System.Drawing.Point(3, 59);
            this.txtAbcissePoint.Margin = new System.Windows.Forms.Padding(2);
            this.txtAbcissePoint.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAbcissePoint.Name = "txtAbcissePoint";
            this.txtAbcissePoint.SharedLocalizedString = null;
            this.txtAbcissePoint.Size = new System.Drawing.Size(279, 26);
            this.txtAbcissePoint.TabIndex = 2;
            this.txtAbcissePoint.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAbcissePoint.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAbcissePoint.TextBoxWidth = 82;
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 23);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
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
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.selectionPanel);
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 165);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(2, 109);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(296, 28);
            this.selectionPanel.TabIndex = 2;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(66, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(226, 20);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Undefined;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 6);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.SharedLocalizedString = null;
            this.lblNumAction.Size = new System.Drawing.Size(49, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Buton n°_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 23);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 83);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // BraconPanel3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "BraconPanel3D";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMecaniqueSemelle)).EndInit();
            this.gbxMecaniqueSemelle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxMecaniquePoutre)).EndInit();
            this.gbxMecaniquePoutre.ResumeLayout(false);
            this.gbxMecaniquePoutre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCatalogBeam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTravailTraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlConditionBord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrie)).EndInit();
            this.gbxGeometrie.ResumeLayout(false);
            this.gbxGeometrie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxEcranPoint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private KRea.Gui.Common.Controls.KReaLabel txtEcranPoint;
        private KRea.Gui.Common.Controls.KReaComboBox cbxEcranPoint;
        private KRea.Gui.Common.Controls.KReaLabelValue txtNiveauPoint;
        private KRea.Gui.Common.Controls.KReaLabelValue txtAbcissePoint;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxGeometrie;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxMecaniquePoutre;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSection;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCoefficientDilatationThermique;
        private KRea.Gui.Common.Controls.KReaLabelValue txtModuleYoung;
        private KRea.Gui.Common.Controls.KReaLabelValue txtTemperature;
        private KRea.Gui.Common.Controls.KReaLabelValue txtPoidsLineique;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInertieFlexionVerticale;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInertieFlexionHorizontale;
        private KRea.Gui.Common.Controls.KReaLabelValue txtInertieTorsion;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlConditionBord;
        private KRea.Gui.Common.Controls.KReaCheckBox cbxTravailTraction;
        private KRea.Gui.Common.Controls.KReaLabel txtConditionBord;
        private KRea.Gui.Common.Controls.KReaLabelValue txtCoefficientPoisson;
        private KRea.Gui.Common.Controls.KReaPanel selectionPanel;
        private KRea.Gui.Common.Controls.KReaComboBox cmbNumAction;
        private KRea.Gui.Common.Controls.KReaLabel lblNumAction;
        private KRea.Gui.Common.Controls.KReaLabelValue lblAncrageNumero;
        private KRea.Gui.Common.Controls.KReaComboBox cmbCatalogBeam;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSemelleZ;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSemelleY;
        private KRea.Gui.Common.Controls.KReaLabelValue txtSemelleX;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxMecaniqueSemelle;
        private KRea.Gui.Common.Controls.KReaLabelValue txtRigiditeRotationelle;
        private KRea.Gui.Common.Controls.KReaLabelValue txtRigiditeTangentielle;
        private KRea.Gui.Common.Controls.KReaLabelValue txtRigiditeNormale;
    }
}
