namespace KRea.Gui.ActionPanels.Automatique
{
    public partial class ActionSeismePanel
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Common.Controls.KReaGroupBox gbxSols;
        private Common.Controls.KReaGroupBox gbxAcceleration;
        private Common.Controls.KReaLabelValue txtKv;
        private Common.Controls.KReaLabelValue txtKh;
        private Common.Controls.KReaLabelValue txtXP;
        private Common.Controls.KReaGridControl ctlListeSolsControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlListSols;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNumber;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNom;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolY;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolYd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolCompG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolCompD;
        private Common.Controls.KReaLabel informationLabel;
        private Common.Controls.KReaCheckBox showAdvancedParametersCheckBox;
        private Common.Controls.KReaGroupBox advancedParametersGroupBox;
        private Common.Controls.KReaLabelValue zwfG1Textbox;
        private Common.Controls.KReaLabelValue zwfD1Textbox;
        private Common.Controls.KReaLabelValue zwfG2Textbox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaLabelValue zwfD2Textbox;
        private Common.Controls.KReaComboBox calculationModeComboBox;
        private Common.Controls.KReaLabel calculationModeLabel;
        private System.Windows.Forms.TableLayoutPanel mainLayout;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTBwG1;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTBwG2;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTBwD1;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColTBwD2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Common.Controls.KReaLabelValue reducCoefVariableLoadsTextbox;
        private Common.Controls.KReaLabelValue anchorConstantStiffnessTextbox;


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
            this.gbxSols = new Common.Controls.KReaGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlListeSolsControl = new Common.Controls.KReaGridControl();
            this.ctlListSols = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColSolNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolYd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolCompG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolCompD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTBwG1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTBwG2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTBwD1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColTBwD2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.informationLabel = new Common.Controls.KReaLabel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.reducCoefVariableLoadsTextbox = new Common.Controls.KReaLabelValue();
            this.anchorConstantStiffnessTextbox = new Common.Controls.KReaLabelValue();
            this.gbxAcceleration = new Common.Controls.KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtXP = new Common.Controls.KReaLabelValue();
            this.showAdvancedParametersCheckBox = new Common.Controls.KReaCheckBox();
            this.txtKv = new Common.Controls.KReaLabelValue();
            this.txtKh = new Common.Controls.KReaLabelValue();
            this.advancedParametersGroupBox = new Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.calculationModeComboBox = new Common.Controls.KReaComboBox();
            this.calculationModeLabel = new Common.Controls.KReaLabel();
            this.zwfD2Textbox = new Common.Controls.KReaLabelValue();
            this.zwfG2Textbox = new Common.Controls.KReaLabelValue();
            this.zwfD1Textbox = new Common.Controls.KReaLabelValue();
            this.zwfG1Textbox = new Common.Controls.KReaLabelValue();
            this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSols)).BeginInit();
            this.gbxSols.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListeSolsControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListSols)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAcceleration)).BeginInit();
            this.gbxAcceleration.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.showAdvancedParametersCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedParametersGroupBox)).BeginInit();
            this.advancedParametersGroupBox.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calculationModeComboBox.Properties)).BeginInit();
            this.mainLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.Location = new System.Drawing.Point(540, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Size = new System.Drawing.Size(10, 10);
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.mainLayout);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 783);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.mainLayout, 0);
            // 
            // gbxSols
            // 
            this.gbxSols.AutoSize = true;
            this.gbxSols.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxSols.Controls.Add(this.tableLayoutPanel4);
            this.gbxSols.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxSols.IsLocalized = true;
            this.gbxSols.Location = new System.Drawing.Point(3, 207);
            this.gbxSols.Name = "gbxSols";
            this.gbxSols.Size = new System.Drawing.Size(640, 269);
            this.gbxSols.TabIndex = 1;
            this.gbxSols.Text = "Propriété des sols_";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.ctlListeSolsControl, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.informationLabel, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(636, 244);
            this.tableLayoutPanel4.TabIndex = 6;
            // 
            // ctlListeSolsControl
            // 
            this.ctlListeSolsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlListeSolsControl.IsLocalized = true;
            this.ctlListeSolsControl.IsPopupMenuActivated = true;
            this.ctlListeSolsControl.Location = new System.Drawing.Point(3, 3);
            this.ctlListeSolsControl.MainView = this.ctlListSols;
            this.ctlListeSolsControl.Name = "ctlListeSolsControl";
            this.ctlListeSolsControl.Size = new System.Drawing.Size(630, 156);
            this.ctlListeSolsControl.TabIndex = 1;
            this.ctlListeSolsControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlListSols});
            // 
            // ctlListSols
            // 
            this.ctlListSols.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColSolNumber,
            this.ctlColSolNom,
            this.ctlColSolY,
            this.ctlColSolYd,
            this.ctlColSolCompG,
            this.ctlColSolCompD,
            this.ctlColTBwG1,
            this.ctlColTBwG2,
            this.ctlColTBwD1,
            this.ctlColTBwD2});
            this.ctlListSols.GridControl = this.ctlListeSolsControl;
            this.ctlListSols.Name = "ctlListSols";
            this.ctlListSols.OptionsBehavior.Editable = false;
            this.ctlListSols.OptionsView.ShowGroupPanel = false;
            this.ctlListSols.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ctlListSols_ShowingEditor);
            this.ctlListSols.CellValueChanged += CtlListSols_CellValueChanged;
            this.ctlListSols.CustomUnboundColumnData += CtlListSols_CustomUnboundColumnData;
            this.ctlListSols.ValidatingEditor += this.CtlListSols_ValidatingEditor;
            // 
            // ctlColSolNumber
            // 
            this.ctlColSolNumber.Caption = "N°_";
            this.ctlColSolNumber.FieldName = "NumeroSol";
            this.ctlColSolNumber.Name = "ctlColSolNumber";
            this.ctlColSolNumber.OptionsColumn.AllowEdit = false;
            this.ctlColSolNumber.OptionsColumn.AllowFocus = false;
            this.ctlColSolNumber.OptionsColumn.ReadOnly = true;
            this.ctlColSolNumber.Visible = true;
            this.ctlColSolNumber.VisibleIndex = 0;
            this.ctlColSolNumber.Width = 35;
            // 
            // ctlColSolNom
            // 
            this.ctlColSolNom.Caption = "Nom_";
            this.ctlColSolNom.FieldName = "NomSol";
            this.ctlColSolNom.Name = "ctlColSolNom";
            this.ctlColSolNom.OptionsColumn.AllowEdit = false;
            this.ctlColSolNom.OptionsColumn.AllowFocus = false;
            this.ctlColSolNom.OptionsColumn.ReadOnly = true;
            this.ctlColSolNom.Visible = true;
            this.ctlColSolNom.VisibleIndex = 1;
            this.ctlColSolNom.Width = 175;
            // 
            // ctlColSolY
            // 
            this.ctlColSolY.Caption = "Y_";
            this.ctlColSolY.FieldName = "InputPoidsVolumiqueHumide";
            this.ctlColSolY.Name = "ctlColSolY";
            this.ctlColSolY.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColSolY.Visible = true;
            this.ctlColSolY.VisibleIndex = 2;
            this.ctlColSolY.Width = 61;
            // 
            // ctlColSolYd
            // 
            this.ctlColSolYd.Caption = "Yd_";
            this.ctlColSolYd.FieldName = "InputPoidsVolumiqueDejauge";
            this.ctlColSolYd.Name = "ctlColSolYd";
            this.ctlColSolYd.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColSolYd.Visible = true;
            this.ctlColSolYd.VisibleIndex = 3;
            this.ctlColSolYd.Width = 71;
            // 
            // ctlColSolCompG
            // 
            this.ctlColSolCompG.Caption = "HypG";
            this.ctlColSolCompG.FieldName = "InputColSolCompG";
            this.ctlColSolCompG.Name = "ctlColSolCompG";
            this.ctlColSolCompG.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.ctlColSolCompG.Visible = true;
            this.ctlColSolCompG.VisibleIndex = 4;
            // 
            // ctlColSolCompD
            // 
            this.ctlColSolCompD.Caption = "HydD";
            this.ctlColSolCompD.FieldName = "InputColSolCompD";
            this.ctlColSolCompD.Name = "ctlColSolCompD";
            this.ctlColSolCompD.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.ctlColSolCompD.Visible = true;
            this.ctlColSolCompD.VisibleIndex = 5;
            // 
            // ctlColTBwG1
            // 
            this.ctlColTBwG1.Caption = "TBwfG1";
            this.ctlColTBwG1.FieldName = "InputTBwfG1";
            this.ctlColTBwG1.Name = "ctlColTBwG1";
            this.ctlColTBwG1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColTBwG1.Visible = true;
            this.ctlColTBwG1.VisibleIndex = 6;
            // 
            // ctlColTBwG2
            // 
            this.ctlColTBwG2.Caption = "TBwfG2";
            this.ctlColTBwG2.FieldName = "InputTBwfG2";
            this.ctlColTBwG2.Name = "ctlColTBwG2";
            this.ctlColTBwG2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColTBwG2.Visible = true;
            this.ctlColTBwG2.VisibleIndex = 7;
            // 
            // ctlColTBwD1
            // 
            this.ctlColTBwD1.Caption = "TBwfD1";
            this.ctlColTBwD1.FieldName = "InputTBwfD1";
            this.ctlColTBwD1.Name = "ctlColTBwD1";
            this.ctlColTBwD1.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColTBwD1.Visible = true;
            this.ctlColTBwD1.VisibleIndex = 8;
            // 
            // ctlColTBwD2
            // 
            this.ctlColTBwD2.Caption = "TBwfD2";
            this.ctlColTBwD2.FieldName = "InputTBwfD2";
            this.ctlColTBwD2.Name = "ctlColTBwD2";
            this.ctlColTBwD2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColTBwD2.Visible = true;
            this.ctlColTBwD2.VisibleIndex = 9;
            // 
            // informationLabel
            // 
            this.informationLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(67)))), ((int)(((byte)(108)))));
            this.informationLabel.Appearance.Options.UseFont = true;
            this.informationLabel.Appearance.Options.UseForeColor = true;
            this.informationLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.informationLabel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Value;
            this.informationLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.informationLabel.IsLocalized = true;
            this.informationLabel.IsPerSystemUnitData = false;
            this.informationLabel.Location = new System.Drawing.Point(3, 228);
            this.informationLabel.MessageType = Customization.EnumMessageType.InfoMessage;
            this.informationLabel.Name = "informationLabel";
            this.informationLabel.Size = new System.Drawing.Size(630, 13);
            this.informationLabel.TabIndex = 5;
            this.informationLabel.Text = "Importer automatiquement les proprietes de la charge_";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.reducCoefVariableLoadsTextbox, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.anchorConstantStiffnessTextbox, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 165);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.Size = new System.Drawing.Size(636, 60);
            this.tableLayoutPanel5.TabIndex = 6;
            // 
            // reducCoefVariableLoadsTextbox
            // 
            this.reducCoefVariableLoadsTextbox.AllowDpiRescaling = false;
            this.reducCoefVariableLoadsTextbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reducCoefVariableLoadsTextbox.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.reducCoefVariableLoadsTextbox.IsKeyUpManaged = false;
            this.reducCoefVariableLoadsTextbox.IsLocalized = true;
            this.reducCoefVariableLoadsTextbox.IsReadOnly = false;
            this.reducCoefVariableLoadsTextbox.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.reducCoefVariableLoadsTextbox.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.reducCoefVariableLoadsTextbox.LabelText = "Multiplicateur charges variables";
            this.reducCoefVariableLoadsTextbox.LabelUnitWidth = 64;
            this.reducCoefVariableLoadsTextbox.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.reducCoefVariableLoadsTextbox.LabelWidth = 276;
            this.reducCoefVariableLoadsTextbox.Location = new System.Drawing.Point(2, 32);
            this.reducCoefVariableLoadsTextbox.Margin = new System.Windows.Forms.Padding(2);
            this.reducCoefVariableLoadsTextbox.MinimumSize = new System.Drawing.Size(120, 20);
            this.reducCoefVariableLoadsTextbox.Name = "reducCoefVariableLoadsTextbox";
            this.reducCoefVariableLoadsTextbox.Size = new System.Drawing.Size(458, 26);
            this.reducCoefVariableLoadsTextbox.TabIndex = 2;
            this.reducCoefVariableLoadsTextbox.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.reducCoefVariableLoadsTextbox.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.reducCoefVariableLoadsTextbox.TextBoxWidth = 82;
            // 
            // anchorConstantStiffnessTextbox
            // 
            this.anchorConstantStiffnessTextbox.AllowDpiRescaling = false;
            this.anchorConstantStiffnessTextbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.anchorConstantStiffnessTextbox.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.anchorConstantStiffnessTextbox.IsKeyUpManaged = false;
            this.anchorConstantStiffnessTextbox.IsLocalized = true;
            this.anchorConstantStiffnessTextbox.IsReadOnly = false;
            this.anchorConstantStiffnessTextbox.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.anchorConstantStiffnessTextbox.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.anchorConstantStiffnessTextbox.LabelText = "Correction tirants scellés";
            this.anchorConstantStiffnessTextbox.LabelUnitWidth = 64;
            this.anchorConstantStiffnessTextbox.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.anchorConstantStiffnessTextbox.LabelWidth = 276;
            this.anchorConstantStiffnessTextbox.Location = new System.Drawing.Point(2, 2);
            this.anchorConstantStiffnessTextbox.Margin = new System.Windows.Forms.Padding(2);
            this.anchorConstantStiffnessTextbox.MinimumSize = new System.Drawing.Size(120, 20);
            this.anchorConstantStiffnessTextbox.Name = "anchorConstantStiffnessTextbox";
            this.anchorConstantStiffnessTextbox.Size = new System.Drawing.Size(458, 26);
            this.anchorConstantStiffnessTextbox.TabIndex = 1;
            this.anchorConstantStiffnessTextbox.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.anchorConstantStiffnessTextbox.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.anchorConstantStiffnessTextbox.TextBoxWidth = 82;
            // 
            // gbxAcceleration
            // 
            this.gbxAcceleration.AutoSize = true;
            this.gbxAcceleration.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxAcceleration.Controls.Add(this.tableLayoutPanel3);
            this.gbxAcceleration.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxAcceleration.IsLocalized = true;
            this.gbxAcceleration.Location = new System.Drawing.Point(3, 3);
            this.gbxAcceleration.Name = "gbxAcceleration";
            this.gbxAcceleration.Size = new System.Drawing.Size(640, 81);
            this.gbxAcceleration.TabIndex = 0;
            this.gbxAcceleration.Text = "Paramètres d\'accélération_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.txtXP, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.showAdvancedParametersCheckBox, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtKv, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtKh, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(636, 56);
            this.tableLayoutPanel3.TabIndex = 6;
            // 
            // txtXP
            // 
            this.txtXP.AllowDpiRescaling = false;
            this.txtXP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtXP.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtXP.IsKeyUpManaged = false;
            this.txtXP.IsLocalized = true;
            this.txtXP.IsReadOnly = false;
            this.txtXP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtXP.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.txtXP.LabelText = "XP_";
            this.txtXP.LabelUnitWidth = 55;
            this.txtXP.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.txtXP.LabelWidth = 19;
            this.txtXP.Location = new System.Drawing.Point(425, 2);
            this.txtXP.Margin = new System.Windows.Forms.Padding(2);
            this.txtXP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtXP.Name = "txtXP";
            this.txtXP.Size = new System.Drawing.Size(161, 26);
            this.txtXP.TabIndex = 11;
            this.txtXP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtXP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtXP.TextBoxWidth = 64;
            // 
            // showAdvancedParametersCheckBox
            // 
            this.tableLayoutPanel3.SetColumnSpan(this.showAdvancedParametersCheckBox, 3);
            this.showAdvancedParametersCheckBox.Location = new System.Drawing.Point(4, 33);
            this.showAdvancedParametersCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.showAdvancedParametersCheckBox.Name = "showAdvancedParametersCheckBox";
            this.showAdvancedParametersCheckBox.Properties.Caption = "Définition automatique des paramètres avancés_";
            this.showAdvancedParametersCheckBox.Size = new System.Drawing.Size(518, 20);
            this.showAdvancedParametersCheckBox.TabIndex = 12;
            // 
            // txtKv
            // 
            this.txtKv.AllowDpiRescaling = false;
            this.txtKv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKv.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKv.IsKeyUpManaged = false;
            this.txtKv.IsLocalized = true;
            this.txtKv.IsReadOnly = false;
            this.txtKv.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtKv.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.txtKv.LabelText = "kv_";
            this.txtKv.LabelUnitWidth = 55;
            this.txtKv.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.txtKv.LabelWidth = 18;
            this.txtKv.Location = new System.Drawing.Point(213, 2);
            this.txtKv.Margin = new System.Windows.Forms.Padding(2);
            this.txtKv.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKv.Name = "txtKv";
            this.txtKv.Size = new System.Drawing.Size(161, 26);
            this.txtKv.TabIndex = 1;
            this.txtKv.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKv.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtKv.TextBoxWidth = 68;
            // 
            // txtKh
            // 
            this.txtKh.AllowDpiRescaling = false;
            this.txtKh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKh.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKh.IsKeyUpManaged = false;
            this.txtKh.IsLocalized = true;
            this.txtKh.IsReadOnly = false;
            this.txtKh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtKh.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.txtKh.LabelText = "kh_";
            this.txtKh.LabelUnitWidth = 55;
            this.txtKh.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.txtKh.LabelWidth = 18;
            this.txtKh.Location = new System.Drawing.Point(2, 2);
            this.txtKh.Margin = new System.Windows.Forms.Padding(2);
            this.txtKh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKh.Name = "txtKh";
            this.txtKh.Size = new System.Drawing.Size(162, 26);
            this.txtKh.TabIndex = 0;
            this.txtKh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKh.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtKh.TextBoxWidth = 67;
            // 
            // advancedParametersGroupBox
            // 
            this.advancedParametersGroupBox.AutoSize = true;
            this.advancedParametersGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.advancedParametersGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.advancedParametersGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedParametersGroupBox.IsLocalized = true;
            this.advancedParametersGroupBox.Location = new System.Drawing.Point(3, 90);
            this.advancedParametersGroupBox.Name = "advancedParametersGroupBox";
            this.advancedParametersGroupBox.Size = new System.Drawing.Size(640, 111);
            this.advancedParametersGroupBox.TabIndex = 4;
            this.advancedParametersGroupBox.Text = "Paramètres hydrauliques _";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.zwfD2Textbox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.zwfG2Textbox, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.zwfD1Textbox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.zwfG1Textbox, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(636, 86);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.calculationModeComboBox, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.calculationModeLabel, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(636, 26);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // calculationModeComboBox
            // 
            this.calculationModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.calculationModeComboBox.IsControlLoading = false;
            this.calculationModeComboBox.IsLocalized = true;
            this.calculationModeComboBox.IsNotifyValueChangedControl = true;
            this.calculationModeComboBox.Location = new System.Drawing.Point(283, 3);
            this.calculationModeComboBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.calculationModeComboBox.Name = "calculationModeComboBox";
            this.calculationModeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calculationModeComboBox.SelectedItemValue = null;
            this.calculationModeComboBox.Size = new System.Drawing.Size(262, 20);
            this.calculationModeComboBox.TabIndex = 7;
            // 
            // calculationModeLabel
            // 
            this.calculationModeLabel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.calculationModeLabel.Appearance.Options.UseForeColor = true;
            this.calculationModeLabel.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Value;
            this.calculationModeLabel.IsLocalized = true;
            this.calculationModeLabel.IsPerSystemUnitData = false;
            this.calculationModeLabel.Location = new System.Drawing.Point(4, 6);
            this.calculationModeLabel.Margin = new System.Windows.Forms.Padding(4, 6, 4, 3);
            this.calculationModeLabel.MessageType = Customization.EnumMessageType.SimpleMessage;
            this.calculationModeLabel.Name = "calculationModeLabel";
            this.calculationModeLabel.Size = new System.Drawing.Size(251, 13);
            this.calculationModeLabel.TabIndex = 6;
            this.calculationModeLabel.Text = "Mode de définition du comportement hydraulique : _";
            // 
            // zwfD2Textbox
            // 
            this.zwfD2Textbox.AllowDpiRescaling = false;
            this.zwfD2Textbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zwfD2Textbox.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.zwfD2Textbox.IsKeyUpManaged = false;
            this.zwfD2Textbox.IsLocalized = true;
            this.zwfD2Textbox.IsReadOnly = false;
            this.zwfD2Textbox.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.zwfD2Textbox.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfD2Textbox.LabelText = "zwfD2";
            this.zwfD2Textbox.LabelUnitWidth = 64;
            this.zwfD2Textbox.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfD2Textbox.LabelWidth = 126;
            this.zwfD2Textbox.Location = new System.Drawing.Point(320, 58);
            this.zwfD2Textbox.Margin = new System.Windows.Forms.Padding(2);
            this.zwfD2Textbox.Name = "zwfD2Textbox";
            this.zwfD2Textbox.Size = new System.Drawing.Size(300, 26);
            this.zwfD2Textbox.TabIndex = 4;
            this.zwfD2Textbox.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.zwfD2Textbox.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.zwfD2Textbox.TextBoxWidth = 90;
            // 
            // zwfG2Textbox
            // 
            this.zwfG2Textbox.AllowDpiRescaling = false;
            this.zwfG2Textbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zwfG2Textbox.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.zwfG2Textbox.IsKeyUpManaged = false;
            this.zwfG2Textbox.IsLocalized = true;
            this.zwfG2Textbox.IsReadOnly = false;
            this.zwfG2Textbox.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.zwfG2Textbox.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfG2Textbox.LabelText = "zwfG2";
            this.zwfG2Textbox.LabelUnitWidth = 64;
            this.zwfG2Textbox.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfG2Textbox.LabelWidth = 126;
            this.zwfG2Textbox.Location = new System.Drawing.Point(2, 58);
            this.zwfG2Textbox.Margin = new System.Windows.Forms.Padding(2);
            this.zwfG2Textbox.Name = "zwfG2Textbox";
            this.zwfG2Textbox.Size = new System.Drawing.Size(300, 26);
            this.zwfG2Textbox.TabIndex = 1;
            this.zwfG2Textbox.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.zwfG2Textbox.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.zwfG2Textbox.TextBoxWidth = 90;
            // 
            // zwfD1Textbox
            // 
            this.zwfD1Textbox.AllowDpiRescaling = false;
            this.zwfD1Textbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zwfD1Textbox.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.zwfD1Textbox.IsKeyUpManaged = false;
            this.zwfD1Textbox.IsLocalized = true;
            this.zwfD1Textbox.IsReadOnly = false;
            this.zwfD1Textbox.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.zwfD1Textbox.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfD1Textbox.LabelText = "zwfD1";
            this.zwfD1Textbox.LabelUnitWidth = 64;
            this.zwfD1Textbox.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfD1Textbox.LabelWidth = 126;
            this.zwfD1Textbox.Location = new System.Drawing.Point(320, 28);
            this.zwfD1Textbox.Margin = new System.Windows.Forms.Padding(2);
            this.zwfD1Textbox.Name = "zwfD1Textbox";
            this.zwfD1Textbox.Size = new System.Drawing.Size(300, 26);
            this.zwfD1Textbox.TabIndex = 2;
            this.zwfD1Textbox.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.zwfD1Textbox.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.zwfD1Textbox.TextBoxWidth = 90;
            // 
            // zwfG1Textbox
            // 
            this.zwfG1Textbox.AllowDpiRescaling = false;
            this.zwfG1Textbox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.zwfG1Textbox.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.zwfG1Textbox.IsKeyUpManaged = false;
            this.zwfG1Textbox.IsLocalized = true;
            this.zwfG1Textbox.IsReadOnly = false;
            this.zwfG1Textbox.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.zwfG1Textbox.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfG1Textbox.LabelText = "zwfG1";
            this.zwfG1Textbox.LabelUnitWidth = 64;
            this.zwfG1Textbox.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            this.zwfG1Textbox.LabelWidth = 126;
            this.zwfG1Textbox.Location = new System.Drawing.Point(2, 28);
            this.zwfG1Textbox.Margin = new System.Windows.Forms.Padding(2);
            this.zwfG1Textbox.Name = "zwfG1Textbox";
            this.zwfG1Textbox.Size = new System.Drawing.Size(300, 26);
            this.zwfG1Textbox.TabIndex = 0;
            this.zwfG1Textbox.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.zwfG1Textbox.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.zwfG1Textbox.TextBoxWidth = 90;
            // 
            // mainLayout
            // 
            this.mainLayout.AutoSize = true;
            this.mainLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.gbxAcceleration, 0, 0);
            this.mainLayout.Controls.Add(this.gbxSols, 0, 2);
            this.mainLayout.Controls.Add(this.advancedParametersGroupBox, 0, 1);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.mainLayout.Location = new System.Drawing.Point(0, 0);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 3;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.Size = new System.Drawing.Size(646, 479);
            this.mainLayout.TabIndex = 5;
            // 
            // ActionSeismePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Name = "ActionSeismePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSols)).EndInit();
            this.gbxSols.ResumeLayout(false);
            this.gbxSols.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListeSolsControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListSols)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxAcceleration)).EndInit();
            this.gbxAcceleration.ResumeLayout(false);
            this.gbxAcceleration.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.showAdvancedParametersCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedParametersGroupBox)).EndInit();
            this.advancedParametersGroupBox.ResumeLayout(false);
            this.advancedParametersGroupBox.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calculationModeComboBox.Properties)).EndInit();
            this.mainLayout.ResumeLayout(false);
            this.mainLayout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
