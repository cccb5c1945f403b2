namespace KRea.Gui.AssistantEcranPanels
{
	partial class KReaParoiContinuePanel
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.txtRigiditeCylindrique = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtContinueValeurProduitEI = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.gbxMain = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.cmbContinueModuleYoungE = new KRea.Gui.Common.Controls.KReaComboBox();
			this.chkDeviation = new KRea.Gui.Common.Controls.KReaCheckBox();
			this.txtContinueModuleYoungE = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtEpaisseurEcran = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtRayonEnceinteCylindrique = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gbxDeviation = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.txtZ0 = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.ctlGridDeviation = new KRea.Gui.Common.Controls.KReaGridControl();
			this.ctlGridListDeviation = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.txtW = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtZt = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtZb = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtnSect = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.txtDeviation = new KRea.Gui.Common.Controls.KReaLabelValue();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.btnContinueTransferer = new KRea.Gui.Common.Controls.KReaButton();
			this.bindingSourceDeviation = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.gbxMain)).BeginInit();
			this.gbxMain.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbContinueModuleYoungE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDeviation.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxDeviation)).BeginInit();
			this.gbxDeviation.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlGridDeviation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlGridListDeviation)).BeginInit();
			this.tableLayoutPanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeviation)).BeginInit();
			this.SuspendLayout();
			// 
			// txtRigiditeCylindrique
			// 
			this.txtRigiditeCylindrique.AllowDpiRescaling = true;
			this.txtRigiditeCylindrique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtRigiditeCylindrique.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtRigiditeCylindrique.IsKeyUpManaged = false;
			this.txtRigiditeCylindrique.IsLocalized = true;
			this.txtRigiditeCylindrique.IsReadOnly = true;
			this.txtRigiditeCylindrique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtRigiditeCylindrique.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
			this.txtRigiditeCylindrique.LabelText = "Rigidité cylindrique Rc :_";
			this.txtRigiditeCylindrique.LabelUnitWidth = 100;
			this.txtRigiditeCylindrique.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
			this.txtRigiditeCylindrique.LabelWidth = 240;
			this.txtRigiditeCylindrique.Location = new System.Drawing.Point(2, 487);
			this.txtRigiditeCylindrique.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtRigiditeCylindrique.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtRigiditeCylindrique.Name = "txtRigiditeCylindrique";
			this.txtRigiditeCylindrique.Size = new System.Drawing.Size(435, 24);
			this.txtRigiditeCylindrique.TabIndex = 3;
			this.txtRigiditeCylindrique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtRigiditeCylindrique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtRigiditeCylindrique.TextBoxWidth = 70;
			// 
			// txtContinueValeurProduitEI
			// 
			this.txtContinueValeurProduitEI.AllowDpiRescaling = true;
			this.txtContinueValeurProduitEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtContinueValeurProduitEI.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtContinueValeurProduitEI.IsKeyUpManaged = false;
			this.txtContinueValeurProduitEI.IsLocalized = true;
			this.txtContinueValeurProduitEI.IsReadOnly = true;
			this.txtContinueValeurProduitEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtContinueValeurProduitEI.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
			this.txtContinueValeurProduitEI.LabelText = "Produit EI :_";
			this.txtContinueValeurProduitEI.LabelUnitWidth = 100;
			this.txtContinueValeurProduitEI.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
			this.txtContinueValeurProduitEI.LabelWidth = 240;
			this.txtContinueValeurProduitEI.Location = new System.Drawing.Point(2, 1);
			this.txtContinueValeurProduitEI.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtContinueValeurProduitEI.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtContinueValeurProduitEI.Name = "txtContinueValeurProduitEI";
			this.txtContinueValeurProduitEI.Size = new System.Drawing.Size(435, 24);
			this.txtContinueValeurProduitEI.TabIndex = 2;
			this.txtContinueValeurProduitEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtContinueValeurProduitEI.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtContinueValeurProduitEI.TextBoxWidth = 70;
			// 
			// gbxMain
			// 
			this.gbxMain.AutoSize = true;
			this.gbxMain.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbxMain.Controls.Add(this.tableLayoutPanel2);
			this.gbxMain.IsLocalized = true;
			this.gbxMain.Location = new System.Drawing.Point(4, 3);
			this.gbxMain.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxMain.Name = "gbxMain";
			this.gbxMain.ShowCaption = false;
			this.gbxMain.Size = new System.Drawing.Size(623, 114);
			this.gbxMain.TabIndex = 0;
			this.gbxMain.Text = "kReaGroupBox1";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.cmbContinueModuleYoungE, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.chkDeviation, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.txtContinueModuleYoungE, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.txtEpaisseurEcran, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.txtRayonEnceinteCylindrique, 0, 1);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(4, 5);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(616, 106);
			this.tableLayoutPanel2.TabIndex = 5;
			// 
			// cmbContinueModuleYoungE
			// 
			this.cmbContinueModuleYoungE.IsControlLoading = false;
			this.cmbContinueModuleYoungE.IsLocalized = true;
			this.cmbContinueModuleYoungE.IsNotifyValueChangedControl = true;
			this.cmbContinueModuleYoungE.Location = new System.Drawing.Point(402, 3);
			this.cmbContinueModuleYoungE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cmbContinueModuleYoungE.Name = "cmbContinueModuleYoungE";
			this.cmbContinueModuleYoungE.Properties.AllowMouseWheel = false;
			this.cmbContinueModuleYoungE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbContinueModuleYoungE.SelectedItemValue = null;
			this.cmbContinueModuleYoungE.Size = new System.Drawing.Size(210, 22);
			this.cmbContinueModuleYoungE.TabIndex = 1;
			// 
			// chkDeviation
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.chkDeviation, 2);
			this.chkDeviation.Location = new System.Drawing.Point(4, 83);
			this.chkDeviation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.chkDeviation.Name = "chkDeviation";
			this.chkDeviation.Properties.Caption = "Déviation des panneaux - (paroi moulée)_";
			this.chkDeviation.Size = new System.Drawing.Size(278, 20);
			this.chkDeviation.TabIndex = 4;
			// 
			// txtContinueModuleYoungE
			// 
			this.txtContinueModuleYoungE.AllowDpiRescaling = true;
			this.txtContinueModuleYoungE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtContinueModuleYoungE.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtContinueModuleYoungE.IsKeyUpManaged = false;
			this.txtContinueModuleYoungE.IsLocalized = true;
			this.txtContinueModuleYoungE.IsReadOnly = false;
			this.txtContinueModuleYoungE.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtContinueModuleYoungE.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtContinueModuleYoungE.LabelText = "Module d'Young E_";
			this.txtContinueModuleYoungE.LabelUnitWidth = 56;
			this.txtContinueModuleYoungE.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtContinueModuleYoungE.LabelWidth = 250;
			this.txtContinueModuleYoungE.Location = new System.Drawing.Point(2, 1);
			this.txtContinueModuleYoungE.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtContinueModuleYoungE.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtContinueModuleYoungE.Name = "txtContinueModuleYoungE";
			this.txtContinueModuleYoungE.Size = new System.Drawing.Size(394, 24);
			this.txtContinueModuleYoungE.TabIndex = 0;
			this.txtContinueModuleYoungE.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtContinueModuleYoungE.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtContinueModuleYoungE.TextBoxWidth = 70;
			// 
			// txtEpaisseurEcran
			// 
			this.txtEpaisseurEcran.AllowDpiRescaling = true;
			this.txtEpaisseurEcran.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtEpaisseurEcran.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtEpaisseurEcran.IsKeyUpManaged = false;
			this.txtEpaisseurEcran.IsLocalized = true;
			this.txtEpaisseurEcran.IsReadOnly = false;
			this.txtEpaisseurEcran.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtEpaisseurEcran.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtEpaisseurEcran.LabelText = "Epaisseur de l'ecran e_";
			this.txtEpaisseurEcran.LabelUnitWidth = 56;
			this.txtEpaisseurEcran.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtEpaisseurEcran.LabelWidth = 250;
			this.txtEpaisseurEcran.Location = new System.Drawing.Point(2, 55);
			this.txtEpaisseurEcran.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtEpaisseurEcran.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtEpaisseurEcran.Name = "txtEpaisseurEcran";
			this.txtEpaisseurEcran.Size = new System.Drawing.Size(394, 24);
			this.txtEpaisseurEcran.TabIndex = 3;
			this.txtEpaisseurEcran.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtEpaisseurEcran.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtEpaisseurEcran.TextBoxWidth = 70;
			// 
			// txtRayonEnceinteCylindrique
			// 
			this.txtRayonEnceinteCylindrique.AllowDpiRescaling = true;
			this.txtRayonEnceinteCylindrique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtRayonEnceinteCylindrique.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtRayonEnceinteCylindrique.IsKeyUpManaged = false;
			this.txtRayonEnceinteCylindrique.IsLocalized = true;
			this.txtRayonEnceinteCylindrique.IsReadOnly = false;
			this.txtRayonEnceinteCylindrique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.txtRayonEnceinteCylindrique.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtRayonEnceinteCylindrique.LabelText = "Rayon de l'enceinte cylindrique r_";
			this.txtRayonEnceinteCylindrique.LabelUnitWidth = 56;
			this.txtRayonEnceinteCylindrique.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtRayonEnceinteCylindrique.LabelWidth = 250;
			this.txtRayonEnceinteCylindrique.Location = new System.Drawing.Point(2, 29);
			this.txtRayonEnceinteCylindrique.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtRayonEnceinteCylindrique.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtRayonEnceinteCylindrique.Name = "txtRayonEnceinteCylindrique";
			this.txtRayonEnceinteCylindrique.Size = new System.Drawing.Size(394, 24);
			this.txtRayonEnceinteCylindrique.TabIndex = 2;
			this.txtRayonEnceinteCylindrique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtRayonEnceinteCylindrique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtRayonEnceinteCylindrique.TextBoxWidth = 70;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.gbxDeviation, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.gbxMain, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtRigiditeCylindrique, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 0, 2);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(631, 512);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// gbxDeviation
			// 
			this.gbxDeviation.AutoSize = true;
			this.gbxDeviation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbxDeviation.Controls.Add(this.tableLayoutPanel3);
			this.gbxDeviation.IsLocalized = true;
			this.gbxDeviation.Location = new System.Drawing.Point(4, 123);
			this.gbxDeviation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxDeviation.Name = "gbxDeviation";
			this.gbxDeviation.ShowCaption = false;
			this.gbxDeviation.Size = new System.Drawing.Size(623, 330);
			this.gbxDeviation.TabIndex = 1;
			this.gbxDeviation.Text = "kReaGroupBox1";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.txtZ0, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.ctlGridDeviation, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.txtW, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.txtZt, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.txtZb, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.txtnSect, 0, 4);
			this.tableLayoutPanel3.Controls.Add(this.txtDeviation, 0, 3);
			this.tableLayoutPanel3.Location = new System.Drawing.Point(4, 5);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 7;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(616, 322);
			this.tableLayoutPanel3.TabIndex = 7;
			// 
			// txtZ0
			// 
			this.txtZ0.AllowDpiRescaling = true;
			this.txtZ0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtZ0.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtZ0.IsKeyUpManaged = false;
			this.txtZ0.IsLocalized = true;
			this.txtZ0.IsReadOnly = false;
			this.txtZ0.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtZ0.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZ0.LabelText = "Toit de l'écran z0 :_";
			this.txtZ0.LabelUnitWidth = 56;
			this.txtZ0.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZ0.LabelWidth = 114;
			this.txtZ0.Location = new System.Drawing.Point(2, 1);
			this.txtZ0.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtZ0.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtZ0.Name = "txtZ0";
			this.txtZ0.Size = new System.Drawing.Size(393, 24);
			this.txtZ0.TabIndex = 0;
			this.txtZ0.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtZ0.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtZ0.TextBoxWidth = 70;
			// 
			// ctlGridDeviation
			// 
			this.tableLayoutPanel3.SetColumnSpan(this.ctlGridDeviation, 2);
			this.ctlGridDeviation.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlGridDeviation.IsLocalized = true;
			this.ctlGridDeviation.IsPopupMenuActivated = false;
			this.ctlGridDeviation.Location = new System.Drawing.Point(4, 159);
			this.ctlGridDeviation.MainView = this.ctlGridListDeviation;
			this.ctlGridDeviation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.ctlGridDeviation.Name = "ctlGridDeviation";
			this.ctlGridDeviation.Size = new System.Drawing.Size(608, 160);
			this.ctlGridDeviation.TabIndex = 5;
			this.ctlGridDeviation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.ctlGridListDeviation});
			// 
			// ctlGridListDeviation
			// 
			this.ctlGridListDeviation.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.ctlGridListDeviation.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ctlGridListDeviation.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.ctlGridListDeviation.ColumnPanelRowHeight = 46;
			this.ctlGridListDeviation.DetailHeight = 404;
			this.ctlGridListDeviation.GridControl = this.ctlGridDeviation;
			this.ctlGridListDeviation.Name = "ctlGridListDeviation";
			this.ctlGridListDeviation.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.ctlGridListDeviation.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.ctlGridListDeviation.OptionsEditForm.PopupEditFormWidth = 933;
			this.ctlGridListDeviation.OptionsView.AllowHtmlDrawHeaders = true;
			this.ctlGridListDeviation.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
			this.ctlGridListDeviation.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.ctlGridListDeviation.OptionsView.ShowGroupPanel = false;
			this.ctlGridListDeviation.OptionsView.ShowIndicator = false;
			// 
			// txtW
			// 
			this.txtW.AllowDpiRescaling = true;
			this.txtW.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtW.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtW.IsKeyUpManaged = false;
			this.txtW.IsLocalized = true;
			this.txtW.IsReadOnly = false;
			this.txtW.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtW.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtW.LabelText = "Poids surfacique de la section_ jiejije :";
			this.txtW.LabelUnitWidth = 56;
			this.txtW.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtW.LabelWidth = 222;
			this.txtW.Location = new System.Drawing.Point(2, 131);
			this.txtW.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtW.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtW.Name = "txtW";
			this.txtW.Size = new System.Drawing.Size(393, 24);
			this.txtW.TabIndex = 6;
			this.txtW.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtW.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtW.TextBoxWidth = 70;
			// 
			// txtZt
			// 
			this.txtZt.AllowDpiRescaling = true;
			this.txtZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtZt.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtZt.IsKeyUpManaged = false;
			this.txtZt.IsLocalized = true;
			this.txtZt.IsReadOnly = false;
			this.txtZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtZt.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZt.LabelText = "Niveau supérieur de la section zt :_";
			this.txtZt.LabelUnitWidth = 56;
			this.txtZt.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZt.LabelWidth = 204;
			this.txtZt.Location = new System.Drawing.Point(2, 27);
			this.txtZt.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtZt.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtZt.Name = "txtZt";
			this.txtZt.Size = new System.Drawing.Size(393, 24);
			this.txtZt.TabIndex = 1;
			this.txtZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtZt.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtZt.TextBoxWidth = 70;
			// 
			// txtZb
			// 
			this.txtZb.AllowDpiRescaling = true;
			this.txtZb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtZb.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtZb.IsKeyUpManaged = false;
			this.txtZb.IsLocalized = true;
			this.txtZb.IsReadOnly = false;
			this.txtZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtZb.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZb.LabelText = "Niveau inférieur de la section zb :_";
			this.txtZb.LabelUnitWidth = 56;
			this.txtZb.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtZb.LabelWidth = 199;
			this.txtZb.Location = new System.Drawing.Point(2, 53);
			this.txtZb.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtZb.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtZb.Name = "txtZb";
			this.txtZb.Size = new System.Drawing.Size(393, 24);
			this.txtZb.TabIndex = 2;
			this.txtZb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtZb.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtZb.TextBoxWidth = 70;
			// 
			// txtnSect
			// 
			this.txtnSect.AllowDpiRescaling = true;
			this.txtnSect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtnSect.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtnSect.IsKeyUpManaged = false;
			this.txtnSect.IsLocalized = true;
			this.txtnSect.IsReadOnly = false;
			this.txtnSect.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtnSect.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtnSect.LabelText = "Nombre de sous-sections nSect :_";
			this.txtnSect.LabelUnitWidth = 56;
			this.txtnSect.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtnSect.LabelWidth = 202;
			this.txtnSect.Location = new System.Drawing.Point(2, 105);
			this.txtnSect.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtnSect.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtnSect.Name = "txtnSect";
			this.txtnSect.Size = new System.Drawing.Size(393, 24);
			this.txtnSect.TabIndex = 4;
			this.txtnSect.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtnSect.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtnSect.TextBoxWidth = 70;
			// 
			// txtDeviation
			// 
			this.txtDeviation.AllowDpiRescaling = true;
			this.txtDeviation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.txtDeviation.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
			this.txtDeviation.IsKeyUpManaged = false;
			this.txtDeviation.IsLocalized = true;
			this.txtDeviation.IsReadOnly = false;
			this.txtDeviation.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.txtDeviation.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtDeviation.LabelText = "Déviation d :_";
			this.txtDeviation.LabelUnitWidth = 56;
			this.txtDeviation.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.txtDeviation.LabelWidth = 79;
			this.txtDeviation.Location = new System.Drawing.Point(2, 79);
			this.txtDeviation.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.txtDeviation.MinimumSize = new System.Drawing.Size(163, 24);
			this.txtDeviation.Name = "txtDeviation";
			this.txtDeviation.Size = new System.Drawing.Size(393, 24);
			this.txtDeviation.TabIndex = 3;
			this.txtDeviation.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
			this.txtDeviation.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.txtDeviation.TextBoxWidth = 70;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSize = true;
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 4;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.btnContinueTransferer, 2, 0);
			this.tableLayoutPanel4.Controls.Add(this.txtContinueValeurProduitEI, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 456);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(631, 30);
			this.tableLayoutPanel4.TabIndex = 4;
			// 
			// btnContinueTransferer
			// 
			this.btnContinueTransferer.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnContinueTransferer.IsLocalized = true;
			this.btnContinueTransferer.Location = new System.Drawing.Point(497, 1);
			this.btnContinueTransferer.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.btnContinueTransferer.Name = "btnContinueTransferer";
			this.btnContinueTransferer.Size = new System.Drawing.Size(75, 24);
			this.btnContinueTransferer.TabIndex = 4;
			this.btnContinueTransferer.Text = "Transferer_";
			this.btnContinueTransferer.Click += new System.EventHandler(this.btnContinueTransferer_Click);
			// 
			// KReaParoiContinuePanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.Name = "KReaParoiContinuePanel";
			this.Size = new System.Drawing.Size(635, 515);
			((System.ComponentModel.ISupportInitialize)(this.gbxMain)).EndInit();
			this.gbxMain.ResumeLayout(false);
			this.gbxMain.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbContinueModuleYoungE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkDeviation.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxDeviation)).EndInit();
			this.gbxDeviation.ResumeLayout(false);
			this.gbxDeviation.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ctlGridDeviation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ctlGridListDeviation)).EndInit();
			this.tableLayoutPanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeviation)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private KRea.Gui.Common.Controls.KReaGroupBox gbxMain;
		private KRea.Gui.Common.Controls.KReaLabelValue txtContinueModuleYoungE;
		private KRea.Gui.Common.Controls.KReaComboBox cmbContinueModuleYoungE;
		private KRea.Gui.Common.Controls.KReaLabelValue txtEpaisseurEcran;
		private KRea.Gui.Common.Controls.KReaLabelValue txtRayonEnceinteCylindrique;
		private KRea.Gui.Common.Controls.KReaLabelValue txtContinueValeurProduitEI;
		private KRea.Gui.Common.Controls.KReaLabelValue txtRigiditeCylindrique;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxDeviation;
		private KRea.Gui.Common.Controls.KReaCheckBox chkDeviation;
		private KRea.Gui.Common.Controls.KReaLabelValue txtZb;
		private KRea.Gui.Common.Controls.KReaLabelValue txtZt;
		private KRea.Gui.Common.Controls.KReaLabelValue txtZ0;
		private KRea.Gui.Common.Controls.KReaLabelValue txtnSect;
		private KRea.Gui.Common.Controls.KReaLabelValue txtDeviation;
		private KRea.Gui.Common.Controls.KReaGridControl ctlGridDeviation;
		private DevExpress.XtraGrid.Views.Grid.GridView ctlGridListDeviation;
		private System.Windows.Forms.BindingSource bindingSourceDeviation;
		private KRea.Gui.Common.Controls.KReaLabelValue txtW;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private KRea.Gui.Common.Controls.KReaButton btnContinueTransferer;
	}
}
