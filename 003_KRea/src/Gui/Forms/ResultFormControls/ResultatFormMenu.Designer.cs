namespace KRea.Gui.Forms.ResultFormControls
{
    partial class ResultatFormMenu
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
            this.menuLayout = new System.Windows.Forms.TableLayoutPanel();
            this.gbxCombinaisons = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlChoixResultatsCombinaison = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.cmbCombinaison = new KRea.Gui.Common.Controls.KReaComboBox();
            this.gbxVisualisation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlVisualisationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxVerificationELU = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVerfication = new KRea.Gui.Common.Controls.KReaLabel();
            this.btnMiverix = new KRea.Gui.Common.Controls.KReaButton();
            this.btnDefButee = new KRea.Gui.Common.Controls.KReaButton();
            this.btnVerifVert = new KRea.Gui.Common.Controls.KReaButton();
            this.gbxSelectionEcran = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlEcranRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxPhaseType = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.ctlPhaseRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.gbxTassement = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.btnAssistantTassement = new KRea.Gui.Common.Controls.KReaButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnExport = new KRea.Gui.Common.Controls.KReaButton();
            this.lblConvergence = new KRea.Gui.Common.Controls.KReaLabel();
            this.menuLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCombinaisons)).BeginInit();
            this.gbxCombinaisons.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlChoixResultatsCombinaison.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCombinaison.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVisualisation)).BeginInit();
            this.gbxVisualisation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlVisualisationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerificationELU)).BeginInit();
            this.gbxVerificationELU.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSelectionEcran)).BeginInit();
            this.gbxSelectionEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPhaseType)).BeginInit();
            this.gbxPhaseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPhaseRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTassement)).BeginInit();
            this.gbxTassement.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuLayout
            // 
            this.menuLayout.ColumnCount = 7;
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.menuLayout.Controls.Add(this.gbxCombinaisons, 5, 0);
            this.menuLayout.Controls.Add(this.gbxVisualisation, 1, 0);
            this.menuLayout.Controls.Add(this.gbxVerificationELU, 3, 0);
            this.menuLayout.Controls.Add(this.gbxSelectionEcran, 0, 0);
            this.menuLayout.Controls.Add(this.gbxPhaseType, 2, 0);
            this.menuLayout.Controls.Add(this.gbxTassement, 4, 0);
            this.menuLayout.Controls.Add(this.tableLayoutPanel1, 6, 0);
            this.menuLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuLayout.Location = new System.Drawing.Point(0, 0);
            this.menuLayout.Name = "menuLayout";
            this.menuLayout.RowCount = 1;
            this.menuLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.menuLayout.Size = new System.Drawing.Size(1123, 81);
            this.menuLayout.TabIndex = 1;
            // 
            // gbxCombinaisons
            // 
            this.gbxCombinaisons.Controls.Add(this.tableLayoutPanel2);
            this.gbxCombinaisons.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxCombinaisons.IsLocalized = true;
            this.gbxCombinaisons.Location = new System.Drawing.Point(565, 3);
            this.gbxCombinaisons.Name = "gbxCombinaisons";
            this.gbxCombinaisons.Size = new System.Drawing.Size(205, 75);
            this.gbxCombinaisons.TabIndex = 3;
            this.gbxCombinaisons.Text = "Résultats à afficher_";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ctlChoixResultatsCombinaison, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.cmbCombinaison, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(201, 50);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // ctlChoixResultatsCombinaison
            // 
            this.ctlChoixResultatsCombinaison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlChoixResultatsCombinaison.IsControlLoading = false;
            this.ctlChoixResultatsCombinaison.IsNotifyValueChangedControl = true;
            this.ctlChoixResultatsCombinaison.Location = new System.Drawing.Point(0, 0);
            this.ctlChoixResultatsCombinaison.Margin = new System.Windows.Forms.Padding(0);
            this.ctlChoixResultatsCombinaison.Name = "ctlChoixResultatsCombinaison";
            this.ctlChoixResultatsCombinaison.Properties.AllowMouseWheel = false;
            this.ctlChoixResultatsCombinaison.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlChoixResultatsCombinaison.Properties.Appearance.Options.UseBackColor = true;
            this.ctlChoixResultatsCombinaison.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlChoixResultatsCombinaison.Properties.Columns = 2;
            this.ctlChoixResultatsCombinaison.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Phase"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Combinaisons")});
            this.ctlChoixResultatsCombinaison.SelectedItem = null;
            this.ctlChoixResultatsCombinaison.Size = new System.Drawing.Size(201, 24);
            this.ctlChoixResultatsCombinaison.TabIndex = 4;
            this.ctlChoixResultatsCombinaison.SelectedIndexChanged += new System.EventHandler(this.CtlChoixResultatsCombinaison_SelectedIndexChanged);
            // 
            // cmbCombinaison
            // 
            this.cmbCombinaison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCombinaison.IsControlLoading = false;
            this.cmbCombinaison.IsLocalized = true;
            this.cmbCombinaison.IsNotifyValueChangedControl = true;
            this.cmbCombinaison.Location = new System.Drawing.Point(0, 24);
            this.cmbCombinaison.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCombinaison.Name = "cmbCombinaison";
            this.cmbCombinaison.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCombinaison.SelectedItemValue = null;
            this.cmbCombinaison.Size = new System.Drawing.Size(201, 22);
            this.cmbCombinaison.TabIndex = 1;
            this.cmbCombinaison.SelectedIndexChanged += new System.EventHandler(this.CmbCombinaison_SelectedIndexChanged);
            // 
            // gbxVisualisation
            // 
            this.gbxVisualisation.Controls.Add(this.ctlVisualisationRadio);
            this.gbxVisualisation.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxVisualisation.IsLocalized = true;
            this.gbxVisualisation.Location = new System.Drawing.Point(88, 3);
            this.gbxVisualisation.Name = "gbxVisualisation";
            this.gbxVisualisation.Size = new System.Drawing.Size(102, 75);
            this.gbxVisualisation.TabIndex = 0;
            this.gbxVisualisation.Text = "Visualisation_";
            // 
            // ctlVisualisationRadio
            // 
            this.ctlVisualisationRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVisualisationRadio.IsControlLoading = false;
            this.ctlVisualisationRadio.IsNotifyValueChangedControl = true;
            this.ctlVisualisationRadio.Location = new System.Drawing.Point(2, 23);
            this.ctlVisualisationRadio.Name = "ctlVisualisationRadio";
            this.ctlVisualisationRadio.Properties.AllowMouseWheel = false;
            this.ctlVisualisationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlVisualisationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlVisualisationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlVisualisationRadio.Properties.Columns = 1;
            this.ctlVisualisationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Graphiques_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tableaux_")});
            this.ctlVisualisationRadio.SelectedItem = null;
            this.ctlVisualisationRadio.Size = new System.Drawing.Size(98, 50);
            this.ctlVisualisationRadio.TabIndex = 0;
            this.ctlVisualisationRadio.SelectedIndexChanged += new System.EventHandler(this.CtlVisualisationRadio_SelectedIndexChanged);
            // 
            // gbxVerificationELU
            // 
            this.gbxVerificationELU.Controls.Add(this.tableLayoutPanel3);
            this.gbxVerificationELU.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxVerificationELU.IsLocalized = true;
            this.gbxVerificationELU.Location = new System.Drawing.Point(312, 3);
            this.gbxVerificationELU.Name = "gbxVerificationELU";
            this.gbxVerificationELU.Size = new System.Drawing.Size(247, 75);
            this.gbxVerificationELU.TabIndex = 2;
            this.gbxVerificationELU.Text = "Ecran en console_";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.lblVerfication, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnMiverix, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnDefButee, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnVerifVert, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(243, 50);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // lblVerfication
            // 
            this.lblVerfication.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVerfication.Appearance.Options.UseForeColor = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblVerfication, 3);
            this.lblVerfication.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblVerfication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVerfication.IsLocalized = true;
            this.lblVerfication.IsPerSystemUnitData = false;
            this.lblVerfication.Location = new System.Drawing.Point(3, 3);
            this.lblVerfication.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblVerfication.Name = "lblVerfication";
            this.lblVerfication.Size = new System.Drawing.Size(237, 18);
            this.lblVerfication.TabIndex = 0;
            this.lblVerfication.Text = "Verification : _";
            // 
            // btnMiverix
            // 
            this.btnMiverix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMiverix.IsLocalized = true;
            this.btnMiverix.Location = new System.Drawing.Point(163, 27);
            this.btnMiverix.Name = "btnMiverix";
            this.btnMiverix.Size = new System.Drawing.Size(77, 20);
            this.btnMiverix.TabIndex = 4;
            this.btnMiverix.Text = "Miverix_";
            this.btnMiverix.Click += new System.EventHandler(this.BtnMiverix_Click);
            // 
            // btnDefButee
            // 
            this.btnDefButee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDefButee.IsLocalized = true;
            this.btnDefButee.Location = new System.Drawing.Point(3, 27);
            this.btnDefButee.Name = "btnDefButee";
            this.btnDefButee.Size = new System.Drawing.Size(74, 20);
            this.btnDefButee.TabIndex = 2;
            this.btnDefButee.Text = "Def. Butee_";
            this.btnDefButee.Click += new System.EventHandler(this.BtnDefButee_Click);
            // 
            // btnVerifVert
            // 
            this.btnVerifVert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVerifVert.IsLocalized = true;
            this.btnVerifVert.Location = new System.Drawing.Point(83, 27);
            this.btnVerifVert.Name = "btnVerifVert";
            this.btnVerifVert.Size = new System.Drawing.Size(74, 20);
            this.btnVerifVert.TabIndex = 3;
            this.btnVerifVert.Text = "Verif. Vert_";
            this.btnVerifVert.Click += new System.EventHandler(this.BtnVerifVert_Click);
            // 
            // gbxSelectionEcran
            // 
            this.gbxSelectionEcran.Controls.Add(this.ctlEcranRadio);
            this.gbxSelectionEcran.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxSelectionEcran.IsLocalized = true;
            this.gbxSelectionEcran.Location = new System.Drawing.Point(3, 3);
            this.gbxSelectionEcran.Name = "gbxSelectionEcran";
            this.gbxSelectionEcran.Size = new System.Drawing.Size(79, 75);
            this.gbxSelectionEcran.TabIndex = 4;
            // 
            // ctlEcranRadio
            // 
            this.ctlEcranRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEcranRadio.IsControlLoading = false;
            this.ctlEcranRadio.IsNotifyValueChangedControl = true;
            this.ctlEcranRadio.Location = new System.Drawing.Point(2, 23);
            this.ctlEcranRadio.Name = "ctlEcranRadio";
            this.ctlEcranRadio.Properties.AllowMouseWheel = false;
            this.ctlEcranRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlEcranRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlEcranRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlEcranRadio.Properties.Columns = 1;
            this.ctlEcranRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 1_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Ecran 2_")});
            this.ctlEcranRadio.SelectedItem = null;
            this.ctlEcranRadio.Size = new System.Drawing.Size(75, 50);
            this.ctlEcranRadio.TabIndex = 4;
            this.ctlEcranRadio.SelectedIndexChanged += new System.EventHandler(this.CtlEcranRadio_SelectedIndexChanged);
            // 
            // gbxPhaseType
            // 
            this.gbxPhaseType.Controls.Add(this.ctlPhaseRadio);
            this.gbxPhaseType.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxPhaseType.IsLocalized = true;
            this.gbxPhaseType.Location = new System.Drawing.Point(196, 3);
            this.gbxPhaseType.Name = "gbxPhaseType";
            this.gbxPhaseType.Size = new System.Drawing.Size(110, 75);
            this.gbxPhaseType.TabIndex = 1;
            // 
            // ctlPhaseRadio
            // 
            this.ctlPhaseRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlPhaseRadio.IsControlLoading = false;
            this.ctlPhaseRadio.IsNotifyValueChangedControl = true;
            this.ctlPhaseRadio.Location = new System.Drawing.Point(2, 23);
            this.ctlPhaseRadio.Name = "ctlPhaseRadio";
            this.ctlPhaseRadio.Properties.AllowMouseWheel = false;
            this.ctlPhaseRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlPhaseRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlPhaseRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPhaseRadio.Properties.Columns = 1;
            this.ctlPhaseRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELS_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELU_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ELS and ELU _")});
            this.ctlPhaseRadio.SelectedItem = null;
            this.ctlPhaseRadio.Size = new System.Drawing.Size(106, 50);
            this.ctlPhaseRadio.TabIndex = 4;
            this.ctlPhaseRadio.SelectedIndexChanged += new System.EventHandler(this.CtlPhaseRadio_SelectedIndexChanged);
            // 
            // gbxTassement
            // 
            this.gbxTassement.Controls.Add(this.btnAssistantTassement);
            this.gbxTassement.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbxTassement.IsLocalized = true;
            this.gbxTassement.Location = new System.Drawing.Point(565, 3);
            this.gbxTassement.Name = "gbxTassement";
            this.gbxTassement.Size = new System.Drawing.Size(205, 75);
            this.gbxTassement.TabIndex = 6;
            this.gbxTassement.Text = "Tassement_";
            // 
            // btnAssistantTassement
            // 
            this.btnAssistantTassement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAssistantTassement.IsLocalized = true;
            this.btnAssistantTassement.Location = new System.Drawing.Point(2, 23);
            this.btnAssistantTassement.Name = "btnAssistantTassement";
            this.btnAssistantTassement.Size = new System.Drawing.Size(201, 50);
            this.btnAssistantTassement.TabIndex = 0;
            this.btnAssistantTassement.Text = "Acceder a l'assistant_";
            this.btnAssistantTassement.Click += new System.EventHandler(this.BtnAssistantTassement_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnExport, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblConvergence, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(776, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(344, 75);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // btnExport
            // 
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExport.IsLocalized = true;
            this.btnExport.Location = new System.Drawing.Point(156, 52);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(185, 20);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export_";
            this.btnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // lblConvergence
            // 
            this.lblConvergence.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblConvergence.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblConvergence.Appearance.Options.UseFont = true;
            this.lblConvergence.Appearance.Options.UseForeColor = true;
            this.lblConvergence.Appearance.Options.UseTextOptions = true;
            this.lblConvergence.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblConvergence.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblConvergence.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            this.lblConvergence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConvergence.IsLocalized = true;
            this.lblConvergence.IsPerSystemUnitData = false;
            this.lblConvergence.Location = new System.Drawing.Point(3, 3);
            this.lblConvergence.MessageType = KRea.Customization.EnumMessageType.ErrorMessage;
            this.lblConvergence.Name = "lblConvergence";
            this.lblConvergence.Size = new System.Drawing.Size(338, 43);
            this.lblConvergence.TabIndex = 4;
            this.lblConvergence.Text = "Le calcul n'a pas convergé_";
            // 
            // ResultatFormMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.menuLayout);
            this.Name = "ResultatFormMenu";
            this.Size = new System.Drawing.Size(1123, 81);
            this.menuLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxCombinaisons)).EndInit();
            this.gbxCombinaisons.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlChoixResultatsCombinaison.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCombinaison.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVisualisation)).EndInit();
            this.gbxVisualisation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlVisualisationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxVerificationELU)).EndInit();
            this.gbxVerificationELU.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSelectionEcran)).EndInit();
            this.gbxSelectionEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPhaseType)).EndInit();
            this.gbxPhaseType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlPhaseRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxTassement)).EndInit();
            this.gbxTassement.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel menuLayout;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxCombinaisons;
        private KRea.Gui.Common.Controls.KReaComboBox cmbCombinaison;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlChoixResultatsCombinaison;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxVisualisation;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlVisualisationRadio;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxVerificationELU;
        private KRea.Gui.Common.Controls.KReaButton btnMiverix;
        private KRea.Gui.Common.Controls.KReaButton btnVerifVert;
        private KRea.Gui.Common.Controls.KReaButton btnDefButee;
        private KRea.Gui.Common.Controls.KReaLabel lblVerfication;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxSelectionEcran;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlEcranRadio;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxPhaseType;
        private KRea.Gui.Common.Controls.KReaRadioButton ctlPhaseRadio;
        private KRea.Gui.Common.Controls.KReaGroupBox gbxTassement;
        private KRea.Gui.Common.Controls.KReaButton btnAssistantTassement;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KRea.Gui.Common.Controls.KReaButton btnExport;
        private KRea.Gui.Common.Controls.KReaLabel lblConvergence;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    }
}
