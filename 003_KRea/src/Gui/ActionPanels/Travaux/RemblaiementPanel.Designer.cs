using KRea.Gui.ActionPanels.Travaux;
using KRea.Gui.Common.Controls;
using KRea.Properties;

namespace KRea.Gui.ActionPanels.Travaux;

partial class RemblaiementPanel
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

    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions colorEditButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        this.solRemplaiPanel = new KReaPanel();
        this.btnTransfererSol = new KReaButton();
        this.cmbSol = new KReaComboBox();
        this.lblProprieteCouche = new KReaLabel();
        this.btnImportSol = new KReaButton();
        this.btnAjoutRemblai = new KReaButton();
        this.btnDetail = new KReaButton();
        this.ctlCoteRemblaiRadio = new KReaRadioButton();
        this.gbxValeurRemblai = new KReaGroupBox();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        this.btnColorPickEdit = new KReaButton();
        this.txtNomCouche = new KReaTextBox();
        this.chkTalusRisberme = new KReaCheckBox();
        this.txtRemblaiZb = new KReaLabelValue();
        this.lblNomCouche = new KReaLabel();
        this.txtRemblaiZt = new KReaLabelValue();
        this.ctlCouleurSol = new KReaColorPickEdit();
        this.gbxGeometrieTalusRisberme = new KReaGroupBox();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.lblWarningTalus = new KReaLabel();
        this.txtAngleTalus = new KReaLabelValue();
        this.ctlTalusRisberme = new KReaRadioButton();
        this.txtAE = new KReaLabelValue();
        this.txtZBase = new KReaLabelValue();
        this.txtB = new KReaLabelValue();
        this.txtA = new KReaLabelValue();
        this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
        ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
        this.ctlScrollAction.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.solRemplaiPanel)).BeginInit();
        this.solRemplaiPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoteRemblaiRadio.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gbxValeurRemblai)).BeginInit();
        this.gbxValeurRemblai.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.tableLayoutPanel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtNomCouche.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTalusRisberme.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCouleurSol.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieTalusRisberme)).BeginInit();
        this.gbxGeometrieTalusRisberme.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ctlTalusRisberme.Properties)).BeginInit();
        this.tableLayoutPanel4.SuspendLayout();
        this.SuspendLayout();
        // 
        // gbxAction
        // 
        this.gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.gbxAction.Size = new System.Drawing.Size(758, 932);
        this.gbxAction.TabIndex = 0;
        // 
        // pbxAction
        // 
        this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_RemblaiInt;
        this.pbxAction.Location = new System.Drawing.Point(309, 6);
        this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
        this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
        this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        this.pbxAction.Size = new System.Drawing.Size(303, 264);
        this.pbxAction.TabIndex = 6;
        // 
        // ctlScrollAction
        // 
        this.ctlScrollAction.Controls.Add(this.tableLayoutPanel4);
        this.ctlScrollAction.Controls.Add(this.solRemplaiPanel);
        this.ctlScrollAction.Controls.Add(this.ctlCouleurSol);
        this.ctlScrollAction.Location = new System.Drawing.Point(1, 28);
        this.ctlScrollAction.Margin = new System.Windows.Forms.Padding(1);
        this.ctlScrollAction.Size = new System.Drawing.Size(752, 878);
        this.ctlScrollAction.Controls.SetChildIndex(this.ctlCouleurSol, 0);
        this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
        this.ctlScrollAction.Controls.SetChildIndex(this.solRemplaiPanel, 0);
        this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel4, 0);
        // 
        // solRemplaiPanel
        // 
        this.solRemplaiPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.solRemplaiPanel.Controls.Add(this.btnTransfererSol);
        this.solRemplaiPanel.Controls.Add(this.cmbSol);
        this.solRemplaiPanel.Controls.Add(this.lblProprieteCouche);
        this.solRemplaiPanel.Controls.Add(this.btnImportSol);
        this.solRemplaiPanel.Controls.Add(this.btnAjoutRemblai);
        this.solRemplaiPanel.Location = new System.Drawing.Point(309, 273);
        this.solRemplaiPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.solRemplaiPanel.Name = "solRemplaiPanel";
        this.solRemplaiPanel.Size = new System.Drawing.Size(303, 166);
        this.solRemplaiPanel.TabIndex = 6;
        // 
        // btnTransfererSol
        // 
        this.btnTransfererSol.IsLocalized = true;
        this.btnTransfererSol.Location = new System.Drawing.Point(190, 39);
        this.btnTransfererSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnTransfererSol.Name = "btnTransfererSol";
        this.btnTransfererSol.Size = new System.Drawing.Size(97, 27);
        this.btnTransfererSol.TabIndex = 2;
        this.btnTransfererSol.Text = "Transférer";
        this.btnTransfererSol.Click += new System.EventHandler(this.btnTransfererSol_Click);
        // 
        // cmbSol
        // 
        this.cmbSol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.cmbSol.IsControlLoading = false;
        this.cmbSol.IsLocalized = true;
        this.cmbSol.IsNotifyValueChangedControl = false;
        this.cmbSol.Location = new System.Drawing.Point(6, 43);
        this.cmbSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.cmbSol.Name = "cmbSol";
        this.cmbSol.Properties.AllowMouseWheel = false;
        this.cmbSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.cmbSol.SelectedItemValue = null;
        this.cmbSol.Size = new System.Drawing.Size(177, 20);
        this.cmbSol.TabIndex = 1;
        // 
        // lblProprieteCouche
        // 
        this.lblProprieteCouche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.lblProprieteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
        this.lblProprieteCouche.Appearance.Options.UseForeColor = true;
        this.lblProprieteCouche.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.lblProprieteCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.lblProprieteCouche.IsLocalized = true;
        this.lblProprieteCouche.IsPerSystemUnitData = false;
        this.lblProprieteCouche.Location = new System.Drawing.Point(6, 3);
        this.lblProprieteCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.lblProprieteCouche.MessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.lblProprieteCouche.Name = "lblProprieteCouche";
        this.lblProprieteCouche.Size = new System.Drawing.Size(287, 26);
        this.lblProprieteCouche.TabIndex = 0;
        this.lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l\'ecran actif_";
        // 
        // btnImportSol
        // 
        this.btnImportSol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.btnImportSol.Appearance.Options.UseTextOptions = true;
        this.btnImportSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnImportSol.IsLocalized = true;
        this.btnImportSol.Location = new System.Drawing.Point(48, 73);
        this.btnImportSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnImportSol.Name = "btnImportSol";
        this.btnImportSol.Size = new System.Drawing.Size(198, 42);
        this.btnImportSol.TabIndex = 3;
        this.btnImportSol.Text = "Importer un sol de la BDD des sols_";
        this.btnImportSol.Click += new System.EventHandler(this.btnImportSol_Click);
        // 
        // btnAjoutRemblai
        // 
        this.btnAjoutRemblai.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAjoutRemblai.Appearance.Options.UseTextOptions = true;
        this.btnAjoutRemblai.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnAjoutRemblai.IsLocalized = true;
        this.btnAjoutRemblai.Location = new System.Drawing.Point(48, 121);
        this.btnAjoutRemblai.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnAjoutRemblai.Name = "btnAjoutRemblai";
        this.btnAjoutRemblai.Size = new System.Drawing.Size(198, 42);
        this.btnAjoutRemblai.TabIndex = 4;
        this.btnAjoutRemblai.Text = "Ajouter ce remblai à la BDD des sols_";
        this.btnAjoutRemblai.Click += new System.EventHandler(this.btnAjoutRemblai_Click);
        // 
        // btnDetail
        // 
        this.btnDetail.IsLocalized = true;
        this.btnDetail.Location = new System.Drawing.Point(4, 170);
        this.btnDetail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnDetail.Name = "btnDetail";
        this.btnDetail.Size = new System.Drawing.Size(245, 27);
        this.btnDetail.TabIndex = 3;
        this.btnDetail.Text = "Assistant de saisie_";
        this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
        // 
        // ctlCoteRemblaiRadio
        // 
        this.ctlCoteRemblaiRadio.IsControlLoading = false;
        this.ctlCoteRemblaiRadio.IsNotifyValueChangedControl = false;
        this.ctlCoteRemblaiRadio.Location = new System.Drawing.Point(4, 58);
        this.ctlCoteRemblaiRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ctlCoteRemblaiRadio.Name = "ctlCoteRemblaiRadio";
        this.ctlCoteRemblaiRadio.Properties.AllowMouseWheel = false;
        this.ctlCoteRemblaiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlCoteRemblaiRadio.Properties.Appearance.Options.UseBackColor = true;
        this.ctlCoteRemblaiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlCoteRemblaiRadio.Properties.Columns = 2;
        this.ctlCoteRemblaiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
        {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
        this.ctlCoteRemblaiRadio.SelectedItem = null;
        this.ctlCoteRemblaiRadio.Size = new System.Drawing.Size(257, 24);
        this.ctlCoteRemblaiRadio.TabIndex = 0;
        this.ctlCoteRemblaiRadio.SelectedIndexChanged += new System.EventHandler(this.ctlCoteRemblaiRadio_SelectedIndexChanged);
        // 
        // gbxValeurRemblai
        // 
        this.gbxValeurRemblai.AutoSize = true;
        this.gbxValeurRemblai.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.gbxValeurRemblai.Controls.Add(this.tableLayoutPanel2);
        this.gbxValeurRemblai.IsLocalized = true;
        this.gbxValeurRemblai.Location = new System.Drawing.Point(0, 3);
        this.gbxValeurRemblai.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.gbxValeurRemblai.MinimumSize = new System.Drawing.Size(300, 0);
        this.gbxValeurRemblai.Name = "gbxValeurRemblai";
        this.gbxValeurRemblai.ShowCaption = false;
        this.gbxValeurRemblai.Size = new System.Drawing.Size(300, 204);
        this.gbxValeurRemblai.TabIndex = 4;
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.AutoSize = true;
        this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel2.ColumnCount = 1;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel2.Controls.Add(this.btnDetail, 0, 6);
        this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.chkTalusRisberme, 0, 5);
        this.tableLayoutPanel2.Controls.Add(this.ctlCoteRemblaiRadio, 0, 2);
        this.tableLayoutPanel2.Controls.Add(this.txtRemblaiZb, 0, 4);
        this.tableLayoutPanel2.Controls.Add(this.lblNomCouche, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.txtRemblaiZt, 0, 3);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 2);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 7;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel2.Size = new System.Drawing.Size(296, 200);
        this.tableLayoutPanel2.TabIndex = 7;
        // 
        // tableLayoutPanel3
        // 
        this.tableLayoutPanel3.ColumnCount = 2;
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel3.Controls.Add(this.btnColorPickEdit, 1, 0);
        this.tableLayoutPanel3.Controls.Add(this.txtNomCouche, 0, 0);
        this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 19);
        this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel3.Name = "tableLayoutPanel3";
        this.tableLayoutPanel3.RowCount = 1;
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.Size = new System.Drawing.Size(249, 36);
        this.tableLayoutPanel3.TabIndex = 8;
        // 
        // btnColorPickEdit
        // 
        this.btnColorPickEdit.Appearance.Options.UseTextOptions = true;
        this.btnColorPickEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.btnColorPickEdit.IsLocalized = false;
        this.btnColorPickEdit.Location = new System.Drawing.Point(204, 3);
        this.btnColorPickEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.btnColorPickEdit.Name = "btnColorPickEdit";
        this.btnColorPickEdit.Size = new System.Drawing.Size(41, 27);
        this.btnColorPickEdit.TabIndex = 4;
        this.btnColorPickEdit.TabStop = false;
        this.btnColorPickEdit.Click += new System.EventHandler(this.btnColorPickEdit_Click);
        this.btnColorPickEdit.Paint += new System.Windows.Forms.PaintEventHandler(this.btnColorPickEdit_Paint);
        // 
        // txtNomCouche
        // 
        this.txtNomCouche.IsBeingModified = false;
        this.txtNomCouche.IsKeyUpManaged = false;
        this.txtNomCouche.IsLocalized = true;
        this.txtNomCouche.Location = new System.Drawing.Point(4, 3);
        this.txtNomCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.txtNomCouche.Name = "txtNomCouche";
        this.txtNomCouche.Size = new System.Drawing.Size(192, 20);
        this.txtNomCouche.TabIndex = 1;
        // 
        // chkTalusRisberme
        // 
        this.chkTalusRisberme.Location = new System.Drawing.Point(4, 144);
        this.chkTalusRisberme.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.chkTalusRisberme.Name = "chkTalusRisberme";
        this.chkTalusRisberme.Properties.Caption = "Définir un talus ou une risberme_";
        this.chkTalusRisberme.Size = new System.Drawing.Size(245, 20);
        this.chkTalusRisberme.TabIndex = 2;
        // 
        // txtRemblaiZb
        // 
        this.txtRemblaiZb.AllowDpiRescaling = false;
        this.txtRemblaiZb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtRemblaiZb.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtRemblaiZb.IsKeyUpManaged = false;
        this.txtRemblaiZb.IsLocalized = true;
        this.txtRemblaiZb.IsReadOnly = true;
        this.txtRemblaiZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtRemblaiZb.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtRemblaiZb.LabelText = "zb_";
        this.txtRemblaiZb.LabelUnitWidth = 64;
        this.txtRemblaiZb.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtRemblaiZb.LabelWidth = 47;
        this.txtRemblaiZb.Location = new System.Drawing.Point(2, 114);
        this.txtRemblaiZb.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.txtRemblaiZb.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtRemblaiZb.Name = "txtRemblaiZb";
        this.txtRemblaiZb.Size = new System.Drawing.Size(214, 26);
        this.txtRemblaiZb.TabIndex = 1;
        this.txtRemblaiZb.TabStop = false;
        this.txtRemblaiZb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtRemblaiZb.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtRemblaiZb.TextBoxWidth = 79;
        // 
        // lblNomCouche
        // 
        this.lblNomCouche.Appearance.ForeColor = System.Drawing.Color.Black;
        this.lblNomCouche.Appearance.Options.UseForeColor = true;
        this.lblNomCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.lblNomCouche.IsLocalized = true;
        this.lblNomCouche.IsPerSystemUnitData = false;
        this.lblNomCouche.Location = new System.Drawing.Point(4, 3);
        this.lblNomCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.lblNomCouche.MessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.lblNomCouche.Name = "lblNomCouche";
        this.lblNomCouche.Size = new System.Drawing.Size(91, 13);
        this.lblNomCouche.TabIndex = 0;
        this.lblNomCouche.Text = "Nom de la couche_";
        // 
        // txtRemblaiZt
        // 
        this.txtRemblaiZt.AllowDpiRescaling = false;
        this.txtRemblaiZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtRemblaiZt.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtRemblaiZt.IsKeyUpManaged = false;
        this.txtRemblaiZt.IsLocalized = true;
        this.txtRemblaiZt.IsReadOnly = false;
        this.txtRemblaiZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtRemblaiZt.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtRemblaiZt.LabelText = "zt_";
        this.txtRemblaiZt.LabelUnitWidth = 64;
        this.txtRemblaiZt.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtRemblaiZt.LabelWidth = 47;
        this.txtRemblaiZt.Location = new System.Drawing.Point(2, 86);
        this.txtRemblaiZt.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.txtRemblaiZt.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtRemblaiZt.Name = "txtRemblaiZt";
        this.txtRemblaiZt.Size = new System.Drawing.Size(214, 26);
        this.txtRemblaiZt.TabIndex = 0;
        this.txtRemblaiZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtRemblaiZt.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtRemblaiZt.TextBoxWidth = 79;
        // 
        // ctlCouleurSol
        // 
        this.ctlCouleurSol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.ctlCouleurSol.EditValue = global::System.Drawing.Color.Empty;
        this.ctlCouleurSol.Location = new System.Drawing.Point(-361, 38);
        this.ctlCouleurSol.Margin = new System.Windows.Forms.Padding(0);
        this.ctlCouleurSol.Name = "ctlCouleurSol";
        this.ctlCouleurSol.Properties.AllowFocused = false;
        this.ctlCouleurSol.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlCouleurSol.Properties.Appearance.Options.UseBackColor = true;
        this.ctlCouleurSol.Properties.AutomaticColor = System.Drawing.Color.Black;
        this.ctlCouleurSol.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        colorEditButtonImageOptions1.EnableTransparency = false;
        this.ctlCouleurSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, colorEditButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
        this.ctlCouleurSol.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.ctlCouleurSol.Properties.NullColor = global::System.Drawing.Color.Empty;
        this.ctlCouleurSol.Properties.ShowSystemColors = false;
        this.ctlCouleurSol.Properties.ShowWebColors = false;
        this.ctlCouleurSol.Size = new System.Drawing.Size(35, 18);
        this.ctlCouleurSol.TabIndex = 2;
        this.ctlCouleurSol.Visible = false;
        // 
        // gbxGeometrieTalusRisberme
        // 
        this.gbxGeometrieTalusRisberme.AutoSize = true;
        this.gbxGeometrieTalusRisberme.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.gbxGeometrieTalusRisberme.Controls.Add(this.tableLayoutPanel1);
        this.gbxGeometrieTalusRisberme.IsLocalized = true;
        this.gbxGeometrieTalusRisberme.Location = new System.Drawing.Point(0, 210);
        this.gbxGeometrieTalusRisberme.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
        this.gbxGeometrieTalusRisberme.MinimumSize = new System.Drawing.Size(300, 0);
        this.gbxGeometrieTalusRisberme.Name = "gbxGeometrieTalusRisberme";
        this.gbxGeometrieTalusRisberme.Size = new System.Drawing.Size(300, 230);
        this.gbxGeometrieTalusRisberme.TabIndex = 5;
        this.gbxGeometrieTalusRisberme.Text = "Geometrie Talus / Risberme_";
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.AutoSize = true;
        this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel1.ColumnCount = 1;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel1.Controls.Add(this.lblWarningTalus, 0, 6);
        this.tableLayoutPanel1.Controls.Add(this.txtAngleTalus, 0, 5);
        this.tableLayoutPanel1.Controls.Add(this.ctlTalusRisberme, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.txtAE, 0, 4);
        this.tableLayoutPanel1.Controls.Add(this.txtZBase, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.txtB, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.txtA, 0, 2);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
        this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 7;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel1.Size = new System.Drawing.Size(296, 205);
        this.tableLayoutPanel1.TabIndex = 13;
        // 
        // lblWarningTalus
        // 
        this.lblWarningTalus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.lblWarningTalus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.lblWarningTalus.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
        this.lblWarningTalus.Appearance.Options.UseFont = true;
        this.lblWarningTalus.Appearance.Options.UseForeColor = true;
        this.lblWarningTalus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.lblWarningTalus.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Text;
        this.lblWarningTalus.IsLocalized = false;
        this.lblWarningTalus.IsPerSystemUnitData = false;
        this.lblWarningTalus.Location = new System.Drawing.Point(4, 176);
        this.lblWarningTalus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.lblWarningTalus.MessageType = global::KRea.Customization.EnumMessageType.InfoMessage;
        this.lblWarningTalus.Name = "lblWarningTalus";
        this.lblWarningTalus.Size = new System.Drawing.Size(292, 26);
        this.lblWarningTalus.TabIndex = 12;
        this.lblWarningTalus.Text = "Si vous modifiez les conditions hydrauliques d\'un cote de l\'ecran, pensez à verifie" +
    "r celles de l\'autre_";
        // 
        // txtAngleTalus
        // 
        this.txtAngleTalus.AllowDpiRescaling = false;
        this.txtAngleTalus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtAngleTalus.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtAngleTalus.IsKeyUpManaged = false;
        this.txtAngleTalus.IsLocalized = true;
        this.txtAngleTalus.IsReadOnly = true;
        this.txtAngleTalus.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtAngleTalus.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtAngleTalus.LabelText = "α_";
        this.txtAngleTalus.LabelUnitWidth = 64;
        this.txtAngleTalus.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtAngleTalus.LabelWidth = 47;
        this.txtAngleTalus.Location = new System.Drawing.Point(1, 146);
        this.txtAngleTalus.Margin = new System.Windows.Forms.Padding(1);
        this.txtAngleTalus.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtAngleTalus.Name = "txtAngleTalus";
        this.txtAngleTalus.Size = new System.Drawing.Size(214, 26);
        this.txtAngleTalus.TabIndex = 13;
        this.txtAngleTalus.TabStop = false;
        this.txtAngleTalus.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtAngleTalus.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtAngleTalus.TextBoxWidth = 85;
        // 
        // ctlTalusRisberme
        // 
        this.ctlTalusRisberme.IsControlLoading = false;
        this.ctlTalusRisberme.IsNotifyValueChangedControl = true;
        this.ctlTalusRisberme.Location = new System.Drawing.Point(4, 3);
        this.ctlTalusRisberme.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ctlTalusRisberme.Name = "ctlTalusRisberme";
        this.ctlTalusRisberme.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.ctlTalusRisberme.Properties.Appearance.Options.UseBackColor = true;
        this.ctlTalusRisberme.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.ctlTalusRisberme.Properties.Columns = 2;
        this.ctlTalusRisberme.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[]
        {
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Talus_"),
        new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Risberme_")});
        this.ctlTalusRisberme.SelectedItem = null;
        this.ctlTalusRisberme.Size = new System.Drawing.Size(284, 27);
        this.ctlTalusRisberme.TabIndex = 0;
        // 
        // txtAE
        // 
        this.txtAE.AllowDpiRescaling = false;
        this.txtAE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtAE.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtAE.IsKeyUpManaged = false;
        this.txtAE.IsLocalized = true;
        this.txtAE.IsReadOnly = false;
        this.txtAE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtAE.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtAE.LabelText = "αe_";
        this.txtAE.LabelUnitWidth = 64;
        this.txtAE.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtAE.LabelWidth = 47;
        this.txtAE.Location = new System.Drawing.Point(2, 118);
        this.txtAE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.txtAE.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtAE.Name = "txtAE";
        this.txtAE.Size = new System.Drawing.Size(214, 26);
        this.txtAE.TabIndex = 4;
        this.txtAE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtAE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtAE.TextBoxWidth = 85;
        // 
        // txtZBase
        // 
        this.txtZBase.AllowDpiRescaling = false;
        this.txtZBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtZBase.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtZBase.IsKeyUpManaged = false;
        this.txtZBase.IsLocalized = true;
        this.txtZBase.IsReadOnly = false;
        this.txtZBase.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtZBase.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtZBase.LabelText = "zb_";
        this.txtZBase.LabelUnitWidth = 64;
        this.txtZBase.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtZBase.LabelWidth = 47;
        this.txtZBase.Location = new System.Drawing.Point(2, 34);
        this.txtZBase.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.txtZBase.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtZBase.Name = "txtZBase";
        this.txtZBase.Size = new System.Drawing.Size(214, 26);
        this.txtZBase.TabIndex = 1;
        this.txtZBase.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtZBase.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtZBase.TextBoxWidth = 85;
        // 
        // txtB
        // 
        this.txtB.AllowDpiRescaling = false;
        this.txtB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtB.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtB.IsKeyUpManaged = false;
        this.txtB.IsLocalized = true;
        this.txtB.IsReadOnly = false;
        this.txtB.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtB.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtB.LabelText = "b_";
        this.txtB.LabelUnitWidth = 64;
        this.txtB.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtB.LabelWidth = 47;
        this.txtB.Location = new System.Drawing.Point(2, 90);
        this.txtB.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.txtB.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtB.Name = "txtB";
        this.txtB.Size = new System.Drawing.Size(214, 26);
        this.txtB.TabIndex = 3;
        this.txtB.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtB.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtB.TextBoxWidth = 85;
        // 
        // txtA
        // 
        this.txtA.AllowDpiRescaling = false;
        this.txtA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.txtA.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
        this.txtA.IsKeyUpManaged = false;
        this.txtA.IsLocalized = true;
        this.txtA.IsReadOnly = false;
        this.txtA.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        this.txtA.LabelMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtA.LabelText = "a_";
        this.txtA.LabelUnitWidth = 64;
        this.txtA.LabelValueMessageType = global::KRea.Customization.EnumMessageType.SimpleMessage;
        this.txtA.LabelWidth = 47;
        this.txtA.Location = new System.Drawing.Point(2, 62);
        this.txtA.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
        this.txtA.MinimumSize = new System.Drawing.Size(140, 26);
        this.txtA.Name = "txtA";
        this.txtA.Size = new System.Drawing.Size(214, 26);
        this.txtA.TabIndex = 2;
        this.txtA.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
        this.txtA.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtA.TextBoxWidth = 85;
        // 
        // tableLayoutPanel4
        // 
        this.tableLayoutPanel4.AutoSize = true;
        this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.tableLayoutPanel4.ColumnCount = 1;
        this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel4.Controls.Add(this.gbxValeurRemblai, 0, 0);
        this.tableLayoutPanel4.Controls.Add(this.gbxGeometrieTalusRisberme, 0, 1);
        this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 0);
        this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
        this.tableLayoutPanel4.Name = "tableLayoutPanel4";
        this.tableLayoutPanel4.RowCount = 2;
        this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel4.Size = new System.Drawing.Size(300, 440);
        this.tableLayoutPanel4.TabIndex = 7;
        // 
        // RemblaiementPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
        this.Name = "RemblaiementPanel";
        this.Size = new System.Drawing.Size(758, 932);
        ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
        this.ctlScrollAction.ResumeLayout(false);
        this.ctlScrollAction.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.solRemplaiPanel)).EndInit();
        this.solRemplaiPanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCoteRemblaiRadio.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gbxValeurRemblai)).EndInit();
        this.gbxValeurRemblai.ResumeLayout(false);
        this.gbxValeurRemblai.PerformLayout();
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel2.PerformLayout();
        this.tableLayoutPanel3.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtNomCouche.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTalusRisberme.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ctlCouleurSol.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrieTalusRisberme)).EndInit();
        this.gbxGeometrieTalusRisberme.ResumeLayout(false);
        this.gbxGeometrieTalusRisberme.PerformLayout();
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.ctlTalusRisberme.Properties)).EndInit();
        this.tableLayoutPanel4.ResumeLayout(false);
        this.tableLayoutPanel4.PerformLayout();
        this.ResumeLayout(false);
    }

    private KReaGroupBox gbxValeurRemblai;
    private KReaPanel solRemplaiPanel;
    private KReaButton btnImportSol;
    private KReaButton btnAjoutRemblai;
    private KReaLabel lblProprieteCouche;
    private KReaRadioButton ctlCoteRemblaiRadio;
    private KReaComboBox cmbSol;
    private KReaLabelValue txtRemblaiZt;
    private KReaLabelValue txtRemblaiZb;
    private KReaLabel lblNomCouche;
    private KReaTextBox txtNomCouche;
    private KReaButton btnTransfererSol;
    private KReaColorPickEdit ctlCouleurSol;
    private KReaButton btnColorPickEdit;
    private KReaButton btnDetail;
    private KReaGroupBox gbxGeometrieTalusRisberme;
    private KReaLabelValue txtAE;
    private KReaLabelValue txtB;
    private KReaLabelValue txtA;
    private KReaRadioButton ctlTalusRisberme;
    private KReaLabelValue txtZBase;
    private KReaCheckBox chkTalusRisberme;
    private KReaLabel lblWarningTalus;
    private KReaLabelValue txtAngleTalus;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
}
