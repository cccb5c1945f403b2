using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.Forms;

partial class DefinitionStructureForm
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private KReaLabel lblCoteTeteEcranKRea;
    private ExtendedKReaDataGridControl ctlEcranListControl;
    private KReaComboBox kReaComboBoxF;
    private KReaComboBox kReaComboLiaison;
    private KReaLabel kReaLabel5;
    private KReaCheckBox chkAnisotropie;
    private KReaLabelValue LongeurLabel;
    private KReaLabelValue txtCoteTete;
    private KReaLabelValue LargeurLabel;
    private KReaButton btnValiderQuitter;
    private KReaButton btnAnnulerQuitter;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private KReaLabelValue txtTemperature;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private KReaGroupBox gbxDefinitionGéométrie;
    private KReaGroupBox gbxDefinitionSection;
    private KReaGroupBox gbxDéfinitionLiaison;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private KReaLabelValue txtPasCalculHorizontal;
    private KReaLabelValue txtPasCalculVertical;
    private KReaCheckBox chkferme;
    private KReaGroupBox gbxNoeuds;
    private ExtendedKReaDataGridControl gridNoeuds;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private TopViewGraphicControl topViewGraphicControl;
    private KReaButton btnAssistantSection;

    /// <summary>
    ///  Clean up any resources being used.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefinitionStructureForm));
            gbxDéfinitionLiaison = new KReaGroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            txtPasCalculHorizontal = new KReaLabelValue();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            kReaComboLiaison = new KReaComboBox();
            kReaLabel5 = new KReaLabel();
            txtPasCalculVertical = new KReaLabelValue();
            gbxDefinitionSection = new KReaGroupBox();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            chkAnisotropie = new KReaCheckBox();
            ctlEcranListControl = new ExtendedKReaDataGridControl();
            btnAssistantSection = new KReaButton();
            gbxDefinitionGéométrie = new KReaGroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtTemperature = new KReaLabelValue();
            LargeurLabel = new KReaLabelValue();
            chkferme = new KReaCheckBox();
            txtCoteTete = new KReaLabelValue();
            LongeurLabel = new KReaLabelValue();
            gbxNoeuds = new KReaGroupBox();
            gridNoeuds = new ExtendedKReaDataGridControl();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            lblCoteTeteEcranKRea = new KReaLabel();
            kReaComboBoxF = new KReaComboBox();
            topViewGraphicControl = new TopViewGraphicControl();
            btnAnnulerQuitter = new KReaButton();
            btnValiderQuitter = new KReaButton();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)gbxDéfinitionLiaison).BeginInit();
            gbxDéfinitionLiaison.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kReaComboLiaison.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionSection).BeginInit();
            gbxDefinitionSection.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAnisotropie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlEcranListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionGéométrie).BeginInit();
            gbxDefinitionGéométrie.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkferme.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxNoeuds).BeginInit();
            gbxNoeuds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridNoeuds).BeginInit();
            tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kReaComboBoxF.Properties).BeginInit();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxDéfinitionLiaison
            // 
            tableLayoutPanel4.SetColumnSpan(gbxDéfinitionLiaison, 2);
            gbxDéfinitionLiaison.Controls.Add(tableLayoutPanel2);
            gbxDéfinitionLiaison.Dock = System.Windows.Forms.DockStyle.Bottom;
            gbxDéfinitionLiaison.IsLocalized = true;
            gbxDéfinitionLiaison.Location = new System.Drawing.Point(357, 357);
            gbxDéfinitionLiaison.Name = "gbxDéfinitionLiaison";
            gbxDéfinitionLiaison.Size = new System.Drawing.Size(623, 109);
            gbxDéfinitionLiaison.TabIndex = 3;
            gbxDéfinitionLiaison.Text = "Définition des liaisons_";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.Controls.Add(txtPasCalculHorizontal, 1, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 0, 0);
            tableLayoutPanel2.Controls.Add(txtPasCalculVertical, 1, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(2, 29);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new System.Drawing.Size(619, 65);
            tableLayoutPanel2.TabIndex = 35;
            // 
            // txtPasCalculHorizontal
            // 
            txtPasCalculHorizontal.AllowDpiRescaling = false;
            txtPasCalculHorizontal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtPasCalculHorizontal.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPasCalculHorizontal.IsKeyUpManaged = false;
            txtPasCalculHorizontal.IsLocalized = true;
            txtPasCalculHorizontal.IsReadOnly = false;
            txtPasCalculHorizontal.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPasCalculHorizontal.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtPasCalculHorizontal.LabelText = "Pas de calcul horizontal max_";
            txtPasCalculHorizontal.LabelUnitWidth = 64;
            txtPasCalculHorizontal.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtPasCalculHorizontal.LabelWidth = 176;
            txtPasCalculHorizontal.Location = new System.Drawing.Point(249, 2);
            txtPasCalculHorizontal.Margin = new System.Windows.Forms.Padding(2);
            txtPasCalculHorizontal.Name = "txtPasCalculHorizontal";
            txtPasCalculHorizontal.SharedLocalizedString = null;
            txtPasCalculHorizontal.Size = new System.Drawing.Size(351, 28);
            txtPasCalculHorizontal.TabIndex = 1;
            txtPasCalculHorizontal.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtPasCalculHorizontal.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtPasCalculHorizontal.TextBoxWidth = 80;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Controls.Add(kReaComboLiaison, 0, 1);
            tableLayoutPanel3.Controls.Add(kReaLabel5, 0, 0);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 3;
            tableLayoutPanel2.SetRowSpan(tableLayoutPanel3, 2);
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel3.Size = new System.Drawing.Size(241, 59);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // kReaComboLiaison
            // 
            kReaComboLiaison.IsControlLoading = false;
            kReaComboLiaison.IsLocalized = true;
            kReaComboLiaison.IsNotifyValueChangedControl = true;
            kReaComboLiaison.Location = new System.Drawing.Point(3, 25);
            kReaComboLiaison.Name = "kReaComboLiaison";
            kReaComboLiaison.Properties.AllowMouseWheel = false;
            kReaComboLiaison.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            kReaComboLiaison.SelectedItemValue = null;
            kReaComboLiaison.Size = new System.Drawing.Size(199, 30);
            kReaComboLiaison.TabIndex = 0;
            // 
            // kReaLabel5
            // 
            kReaLabel5.Appearance.ForeColor = System.Drawing.Color.Black;
            kReaLabel5.Appearance.Options.UseForeColor = true;
            kReaLabel5.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Unknown;
            kReaLabel5.IsLocalized = true;
            kReaLabel5.IsPerSystemUnitData = false;
            kReaLabel5.Location = new System.Drawing.Point(3, 3);
            kReaLabel5.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            kReaLabel5.Name = "kReaLabel5";
            kReaLabel5.SharedLocalizedString = null;
            kReaLabel5.Size = new System.Drawing.Size(117, 16);
            kReaLabel5.TabIndex = 19;
            kReaLabel5.Text = "Liaison entre écrans";
            // 
            // txtPasCalculVertical
            // 
            txtPasCalculVertical.AllowDpiRescaling = false;
            txtPasCalculVertical.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtPasCalculVertical.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPasCalculVertical.IsKeyUpManaged = false;
            txtPasCalculVertical.IsLocalized = true;
            txtPasCalculVertical.IsReadOnly = false;
            txtPasCalculVertical.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPasCalculVertical.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtPasCalculVertical.LabelText = "Pas de calcul vertical max_";
            txtPasCalculVertical.LabelUnitWidth = 64;
            txtPasCalculVertical.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtPasCalculVertical.LabelWidth = 160;
            txtPasCalculVertical.Location = new System.Drawing.Point(249, 34);
            txtPasCalculVertical.Margin = new System.Windows.Forms.Padding(2);
            txtPasCalculVertical.Name = "txtPasCalculVertical";
            txtPasCalculVertical.SharedLocalizedString = null;
            txtPasCalculVertical.Size = new System.Drawing.Size(351, 29);
            txtPasCalculVertical.TabIndex = 2;
            txtPasCalculVertical.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtPasCalculVertical.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtPasCalculVertical.TextBoxWidth = 80;
            // 
            // gbxDefinitionSection
            // 
            tableLayoutPanel4.SetColumnSpan(gbxDefinitionSection, 2);
            gbxDefinitionSection.Controls.Add(tableLayoutPanel5);
            gbxDefinitionSection.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxDefinitionSection.IsLocalized = true;
            gbxDefinitionSection.Location = new System.Drawing.Point(357, 3);
            gbxDefinitionSection.Name = "gbxDefinitionSection";
            gbxDefinitionSection.Size = new System.Drawing.Size(623, 348);
            gbxDefinitionSection.TabIndex = 2;
            gbxDefinitionSection.Text = "Définition des sections_";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Controls.Add(chkAnisotropie, 0, 0);
            tableLayoutPanel5.Controls.Add(ctlEcranListControl, 0, 1);
            tableLayoutPanel5.Controls.Add(btnAssistantSection, 1, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(2, 29);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(619, 317);
            tableLayoutPanel5.TabIndex = 2;
            // 
            // chkAnisotropie
            // 
            chkAnisotropie.Location = new System.Drawing.Point(3, 3);
            chkAnisotropie.Name = "chkAnisotropie";
            chkAnisotropie.Properties.Caption = "Anisotropie";
            chkAnisotropie.Size = new System.Drawing.Size(177, 22);
            chkAnisotropie.TabIndex = 0;
            chkAnisotropie.CheckedChanged += chkAnisotropie_CheckedChanged;
            // 
            // ctlEcranListControl
            // 
            ctlEcranListControl.AllowEditRows = true;
            ctlEcranListControl.AllowReorderRows = false;
            ctlEcranListControl.ColumnPrefix = "ctlCol";
            tableLayoutPanel5.SetColumnSpan(ctlEcranListControl, 2);
            ctlEcranListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            ctlEcranListControl.FieldPrefix = "Input";
            ctlEcranListControl.LocalizerGridName = "ctlEcranList";
            ctlEcranListControl.Location = new System.Drawing.Point(3, 35);
            ctlEcranListControl.Name = "ctlEcranListControl";
            ctlEcranListControl.Size = new System.Drawing.Size(613, 279);
            ctlEcranListControl.TabIndex = 1;
            // 
            // btnAssistantSection
            // 
            btnAssistantSection.IsLocalized = true;
            btnAssistantSection.Location = new System.Drawing.Point(186, 3);
            btnAssistantSection.Name = "btnAssistantSection";
            btnAssistantSection.SharedLocalizedString = null;
            btnAssistantSection.Size = new System.Drawing.Size(181, 26);
            btnAssistantSection.TabIndex = 2;
            btnAssistantSection.Text = "Assistant section_";
            btnAssistantSection.Click += btnAssistantSection_Click;
            // 
            // gbxDefinitionGéométrie
            // 
            gbxDefinitionGéométrie.Controls.Add(tableLayoutPanel1);
            gbxDefinitionGéométrie.Dock = System.Windows.Forms.DockStyle.Left;
            gbxDefinitionGéométrie.IsLocalized = true;
            gbxDefinitionGéométrie.Location = new System.Drawing.Point(3, 3);
            gbxDefinitionGéométrie.Name = "gbxDefinitionGéométrie";
            tableLayoutPanel4.SetRowSpan(gbxDefinitionGéométrie, 3);
            gbxDefinitionGéométrie.Size = new System.Drawing.Size(348, 497);
            gbxDefinitionGéométrie.TabIndex = 1;
            gbxDefinitionGéométrie.Text = "Définition de la géométrie_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.Controls.Add(txtTemperature, 0, 2);
            tableLayoutPanel1.Controls.Add(LargeurLabel, 0, 4);
            tableLayoutPanel1.Controls.Add(chkferme, 0, 5);
            tableLayoutPanel1.Controls.Add(txtCoteTete, 0, 1);
            tableLayoutPanel1.Controls.Add(LongeurLabel, 0, 3);
            tableLayoutPanel1.Controls.Add(gbxNoeuds, 0, 6);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel6, 0, 0);
            tableLayoutPanel1.Controls.Add(topViewGraphicControl, 0, 7);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 29);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            tableLayoutPanel1.Size = new System.Drawing.Size(344, 466);
            tableLayoutPanel1.TabIndex = 34;
            // 
            // txtTemperature
            // 
            txtTemperature.AllowDpiRescaling = false;
            txtTemperature.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtTemperature.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtTemperature.Dock = System.Windows.Forms.DockStyle.Top;
            txtTemperature.IsKeyUpManaged = false;
            txtTemperature.IsLocalized = true;
            txtTemperature.IsReadOnly = false;
            txtTemperature.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtTemperature.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtTemperature.LabelText = "Temperature_";
            txtTemperature.LabelUnitWidth = 64;
            txtTemperature.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtTemperature.LabelWidth = 80;
            txtTemperature.Location = new System.Drawing.Point(2, 86);
            txtTemperature.Margin = new System.Windows.Forms.Padding(2);
            txtTemperature.Name = "txtTemperature";
            txtTemperature.SharedLocalizedString = null;
            txtTemperature.Size = new System.Drawing.Size(340, 39);
            txtTemperature.TabIndex = 1;
            txtTemperature.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtTemperature.TextBoxMargin = new System.Windows.Forms.Padding(4, 0, 2, 0);
            txtTemperature.TextBoxWidth = 85;
            // 
            // LargeurLabel
            // 
            LargeurLabel.AllowDpiRescaling = false;
            LargeurLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            LargeurLabel.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            LargeurLabel.Dock = System.Windows.Forms.DockStyle.Top;
            LargeurLabel.IsKeyUpManaged = false;
            LargeurLabel.IsLocalized = true;
            LargeurLabel.IsReadOnly = false;
            LargeurLabel.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            LargeurLabel.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            LargeurLabel.LabelText = "Largeur";
            LargeurLabel.LabelUnitWidth = 64;
            LargeurLabel.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            LargeurLabel.LabelWidth = 44;
            LargeurLabel.Location = new System.Drawing.Point(2, 161);
            LargeurLabel.Margin = new System.Windows.Forms.Padding(2);
            LargeurLabel.Name = "LargeurLabel";
            LargeurLabel.SharedLocalizedString = null;
            LargeurLabel.Size = new System.Drawing.Size(340, 28);
            LargeurLabel.TabIndex = 3;
            LargeurLabel.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            LargeurLabel.TextBoxMargin = new System.Windows.Forms.Padding(4, 0, 2, 0);
            LargeurLabel.TextBoxWidth = 85;
            // 
            // chkferme
            // 
            chkferme.Dock = System.Windows.Forms.DockStyle.Top;
            chkferme.Location = new System.Drawing.Point(3, 194);
            chkferme.Name = "chkferme";
            chkferme.Properties.Caption = "Geométrie fermée_";
            chkferme.Size = new System.Drawing.Size(338, 22);
            chkferme.TabIndex = 4;
            // 
            // txtCoteTete
            // 
            txtCoteTete.AllowDpiRescaling = false;
            txtCoteTete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtCoteTete.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtCoteTete.Dock = System.Windows.Forms.DockStyle.Top;
            txtCoteTete.IsKeyUpManaged = false;
            txtCoteTete.IsLocalized = true;
            txtCoteTete.IsReadOnly = false;
            txtCoteTete.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtCoteTete.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtCoteTete.LabelText = "Cote de tete";
            txtCoteTete.LabelUnitWidth = 64;
            txtCoteTete.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtCoteTete.LabelWidth = 71;
            txtCoteTete.Location = new System.Drawing.Point(2, 44);
            txtCoteTete.Margin = new System.Windows.Forms.Padding(2);
            txtCoteTete.Name = "txtCoteTete";
            txtCoteTete.SharedLocalizedString = null;
            txtCoteTete.Size = new System.Drawing.Size(340, 38);
            txtCoteTete.TabIndex = 0;
            txtCoteTete.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtCoteTete.TextBoxMargin = new System.Windows.Forms.Padding(4, 0, 2, 0);
            txtCoteTete.TextBoxWidth = 85;
            // 
            // LongeurLabel
            // 
            LongeurLabel.AllowDpiRescaling = false;
            LongeurLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            LongeurLabel.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            LongeurLabel.Dock = System.Windows.Forms.DockStyle.Top;
            LongeurLabel.IsKeyUpManaged = false;
            LongeurLabel.IsLocalized = true;
            LongeurLabel.IsReadOnly = false;
            LongeurLabel.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            LongeurLabel.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            LongeurLabel.LabelText = "Longeur";
            LongeurLabel.LabelUnitWidth = 64;
            LongeurLabel.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            LongeurLabel.LabelWidth = 47;
            LongeurLabel.Location = new System.Drawing.Point(2, 129);
            LongeurLabel.Margin = new System.Windows.Forms.Padding(2);
            LongeurLabel.Name = "LongeurLabel";
            LongeurLabel.SharedLocalizedString = null;
            LongeurLabel.Size = new System.Drawing.Size(340, 28);
            LongeurLabel.TabIndex = 2;
            LongeurLabel.Tag = "";
            LongeurLabel.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            LongeurLabel.TextBoxMargin = new System.Windows.Forms.Padding(4, 0, 2, 0);
            LongeurLabel.TextBoxWidth = 85;
            // 
            // gbxNoeuds
            // 
            gbxNoeuds.AutoSize = true;
            gbxNoeuds.Controls.Add(gridNoeuds);
            gbxNoeuds.Dock = System.Windows.Forms.DockStyle.Fill;
            gbxNoeuds.IsLocalized = true;
            gbxNoeuds.Location = new System.Drawing.Point(0, 220);
            gbxNoeuds.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxNoeuds.Name = "gbxNoeuds";
            gbxNoeuds.Size = new System.Drawing.Size(344, 86);
            gbxNoeuds.TabIndex = 5;
            gbxNoeuds.Text = "Définition des noeuds_";
            // 
            // gridNoeuds
            // 
            gridNoeuds.AllowEditRows = true;
            gridNoeuds.AllowReorderRows = true;
            gridNoeuds.ColumnPrefix = "ctlCol";
            gridNoeuds.Dock = System.Windows.Forms.DockStyle.Fill;
            gridNoeuds.FieldPrefix = "Input";
            gridNoeuds.LocalizerGridName = "gridNoeudsView";
            gridNoeuds.Location = new System.Drawing.Point(2, 29);
            gridNoeuds.Name = "gridNoeuds";
            gridNoeuds.Size = new System.Drawing.Size(340, 55);
            gridNoeuds.TabIndex = 0;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.AutoSize = true;
            tableLayoutPanel6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel6.Controls.Add(lblCoteTeteEcranKRea, 0, 0);
            tableLayoutPanel6.Controls.Add(kReaComboBoxF, 1, 0);
            tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Size = new System.Drawing.Size(338, 36);
            tableLayoutPanel6.TabIndex = 6;
            // 
            // lblCoteTeteEcranKRea
            // 
            lblCoteTeteEcranKRea.Appearance.ForeColor = System.Drawing.Color.Black;
            lblCoteTeteEcranKRea.Appearance.Options.UseForeColor = true;
            lblCoteTeteEcranKRea.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Unknown;
            lblCoteTeteEcranKRea.IsLocalized = true;
            lblCoteTeteEcranKRea.IsPerSystemUnitData = false;
            lblCoteTeteEcranKRea.Location = new System.Drawing.Point(3, 3);
            lblCoteTeteEcranKRea.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblCoteTeteEcranKRea.Name = "lblCoteTeteEcranKRea";
            lblCoteTeteEcranKRea.SharedLocalizedString = null;
            lblCoteTeteEcranKRea.Size = new System.Drawing.Size(106, 16);
            lblCoteTeteEcranKRea.TabIndex = 0;
            lblCoteTeteEcranKRea.Text = "Forme de la fouille";
            // 
            // kReaComboBoxF
            // 
            kReaComboBoxF.IsControlLoading = false;
            kReaComboBoxF.IsLocalized = true;
            kReaComboBoxF.IsNotifyValueChangedControl = true;
            kReaComboBoxF.Location = new System.Drawing.Point(172, 3);
            kReaComboBoxF.Name = "kReaComboBoxF";
            kReaComboBoxF.Properties.AllowMouseWheel = false;
            kReaComboBoxF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            kReaComboBoxF.SelectedItemValue = null;
            kReaComboBoxF.Size = new System.Drawing.Size(148, 30);
            kReaComboBoxF.TabIndex = 0;
            // 
            // topViewGraphicControl
            // 
            topViewGraphicControl.AutoSize = true;
            topViewGraphicControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            topViewGraphicControl.Dock = System.Windows.Forms.DockStyle.Fill;
            topViewGraphicControl.LightMode = true;
            topViewGraphicControl.Location = new System.Drawing.Point(0, 306);
            topViewGraphicControl.Margin = new System.Windows.Forms.Padding(0);
            topViewGraphicControl.Name = "topViewGraphicControl";
            topViewGraphicControl.Size = new System.Drawing.Size(344, 160);
            topViewGraphicControl.TabIndex = 7;
            // 
            // btnAnnulerQuitter
            // 
            btnAnnulerQuitter.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnAnnulerQuitter.IsLocalized = true;
            btnAnnulerQuitter.Location = new System.Drawing.Point(731, 473);
            btnAnnulerQuitter.Margin = new System.Windows.Forms.Padding(4);
            btnAnnulerQuitter.Name = "btnAnnulerQuitter";
            btnAnnulerQuitter.SharedLocalizedString = null;
            btnAnnulerQuitter.Size = new System.Drawing.Size(122, 26);
            btnAnnulerQuitter.TabIndex = 4;
            btnAnnulerQuitter.Text = "Annuler et Quitter_";
            btnAnnulerQuitter.Click += btnAnnulerQuitter_Click;
            // 
            // btnValiderQuitter
            // 
            btnValiderQuitter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnValiderQuitter.IsLocalized = true;
            btnValiderQuitter.Location = new System.Drawing.Point(861, 473);
            btnValiderQuitter.Margin = new System.Windows.Forms.Padding(4);
            btnValiderQuitter.Name = "btnValiderQuitter";
            btnValiderQuitter.SharedLocalizedString = null;
            btnValiderQuitter.Size = new System.Drawing.Size(118, 26);
            btnValiderQuitter.TabIndex = 5;
            btnValiderQuitter.Text = "Valider et Quitter_";
            btnValiderQuitter.Click += btnValiderQuitter_Click;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel4.Controls.Add(btnAnnulerQuitter, 1, 2);
            tableLayoutPanel4.Controls.Add(gbxDefinitionGéométrie, 0, 0);
            tableLayoutPanel4.Controls.Add(gbxDefinitionSection, 1, 0);
            tableLayoutPanel4.Controls.Add(gbxDéfinitionLiaison, 1, 1);
            tableLayoutPanel4.Controls.Add(btnValiderQuitter, 2, 2);
            tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 3;
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel4.Size = new System.Drawing.Size(983, 503);
            tableLayoutPanel4.TabIndex = 15;
            // 
            // DefinitionStructureForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(983, 503);
            Controls.Add(tableLayoutPanel4);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("DefinitionStructureForm.IconOptions.Icon");
            MaximizeBox = true;
            MinimumSize = new System.Drawing.Size(850, 406);
            Name = "DefinitionStructureForm";
            Text = "Definition de la structure";
            ((System.ComponentModel.ISupportInitialize)gbxDéfinitionLiaison).EndInit();
            gbxDéfinitionLiaison.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kReaComboLiaison.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionSection).EndInit();
            gbxDefinitionSection.ResumeLayout(false);
            tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkAnisotropie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlEcranListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionGéométrie).EndInit();
            gbxDefinitionGéométrie.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkferme.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxNoeuds).EndInit();
            gbxNoeuds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridNoeuds).EndInit();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kReaComboBoxF.Properties).EndInit();
            tableLayoutPanel4.ResumeLayout(false);
            ResumeLayout(false);
    }

    #endregion
}
