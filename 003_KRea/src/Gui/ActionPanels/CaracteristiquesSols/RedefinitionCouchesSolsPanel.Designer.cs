namespace KRea.Gui.ActionPanels.CaracteristiquesSols
{
	partial class RedefinitionCouchesSolsPanel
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
			this.gbxCoucheSol = new KRea.Gui.Common.Controls.KReaGroupBox();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.cmbCoucheEcranActif = new KRea.Gui.Common.Controls.KReaComboBox();
			this.btnTransfererSol = new KRea.Gui.Common.Controls.KReaButton();
			this.btnAjoutSol = new KRea.Gui.Common.Controls.KReaButton();
			this.lblProprieteCouche = new KRea.Gui.Common.Controls.KReaLabel();
			this.btnImportSol = new KRea.Gui.Common.Controls.KReaButton();
			this.btnAParametrePhase0 = new KRea.Gui.Common.Controls.KReaButton();
			this.btnParametrePhaseNMoins1 = new KRea.Gui.Common.Controls.KReaButton();
			this.btnDetail = new KRea.Gui.Common.Controls.KReaButton();
			this.modifCoucheLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lblModifierCouche = new KRea.Gui.Common.Controls.KReaLabel();
			this.cmbSol = new KRea.Gui.Common.Controls.KReaComboBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.ctlCoteRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
			this.lblCoteCouche = new KRea.Gui.Common.Controls.KReaLabel();
			this.gbxParametre = new KRea.Gui.Common.Controls.KReaGroupBox();
			((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
			this.ctlScrollAction.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbxCoucheSol)).BeginInit();
			this.gbxCoucheSol.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCoucheEcranActif.Properties)).BeginInit();
			this.modifCoucheLayoutPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxParametre)).BeginInit();
			this.gbxParametre.SuspendLayout();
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
			this.pbxAction.Location = new System.Drawing.Point(641, 433);
			this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
			this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
			this.pbxAction.Size = new System.Drawing.Size(303, 264);
			// 
			// ctlScrollAction
			// 
			this.ctlScrollAction.Controls.Add(this.gbxParametre);
			this.ctlScrollAction.Controls.Add(this.gbxCoucheSol);
			this.ctlScrollAction.Dock = System.Windows.Forms.DockStyle.Top;
			this.ctlScrollAction.Size = new System.Drawing.Size(754, 874);
			this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
			this.ctlScrollAction.Controls.SetChildIndex(this.gbxCoucheSol, 0);
			this.ctlScrollAction.Controls.SetChildIndex(this.gbxParametre, 0);
			// 
			// gbxCoucheSol
			// 
			this.gbxCoucheSol.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.gbxCoucheSol.Controls.Add(this.tableLayoutPanel4);
			this.gbxCoucheSol.IsLocalized = true;
			this.gbxCoucheSol.Location = new System.Drawing.Point(3, 187);
			this.gbxCoucheSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxCoucheSol.Name = "gbxCoucheSol";
			this.gbxCoucheSol.Size = new System.Drawing.Size(621, 179);
			this.gbxCoucheSol.TabIndex = 2;
			this.gbxCoucheSol.Text = "Import/Export des données du sol_";
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.btnAjoutSol, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.lblProprieteCouche, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.btnImportSol, 0, 2);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(2, 23);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 3;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.Size = new System.Drawing.Size(617, 154);
			this.tableLayoutPanel4.TabIndex = 7;
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel5, 2);
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.cmbCoucheEcranActif, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.btnTransfererSol, 1, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 75);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 1;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(617, 31);
			this.tableLayoutPanel5.TabIndex = 8;
			// 
			// cmbCoucheEcranActif
			// 
			this.cmbCoucheEcranActif.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCoucheEcranActif.IsControlLoading = false;
			this.cmbCoucheEcranActif.IsLocalized = true;
			this.cmbCoucheEcranActif.IsNotifyValueChangedControl = false;
			this.cmbCoucheEcranActif.Location = new System.Drawing.Point(4, 3);
			this.cmbCoucheEcranActif.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cmbCoucheEcranActif.Name = "cmbCoucheEcranActif";
			this.cmbCoucheEcranActif.Properties.AllowMouseWheel = false;
			this.cmbCoucheEcranActif.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbCoucheEcranActif.SelectedItemValue = null;
			this.cmbCoucheEcranActif.Size = new System.Drawing.Size(448, 20);
			this.cmbCoucheEcranActif.TabIndex = 0;
			// 
			// btnTransfererSol
			// 
			this.btnTransfererSol.IsLocalized = true;
			this.btnTransfererSol.Location = new System.Drawing.Point(460, 3);
			this.btnTransfererSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnTransfererSol.Name = "btnTransfererSol";
			this.btnTransfererSol.Size = new System.Drawing.Size(153, 25);
			this.btnTransfererSol.TabIndex = 1;
			this.btnTransfererSol.Text = "Transférer";
			this.btnTransfererSol.Click += new System.EventHandler(this.btnTransfererSol_Click);
			// 
			// btnAjoutSol
			// 
			this.btnAjoutSol.Appearance.Options.UseTextOptions = true;
			this.btnAjoutSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnAjoutSol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAjoutSol.IsLocalized = true;
			this.btnAjoutSol.Location = new System.Drawing.Point(312, 109);
			this.btnAjoutSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnAjoutSol.Name = "btnAjoutSol";
			this.btnAjoutSol.Size = new System.Drawing.Size(301, 42);
			this.btnAjoutSol.TabIndex = 1;
			this.btnAjoutSol.Text = "Ajouter ce sol à la BDD des sols_";
			this.btnAjoutSol.Visible = false;
			this.btnAjoutSol.Click += new System.EventHandler(this.btnAjoutSol_Click);
			// 
			// lblProprieteCouche
			// 
			this.lblProprieteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblProprieteCouche.Appearance.Options.UseForeColor = true;
			this.lblProprieteCouche.Appearance.Options.UseTextOptions = true;
			this.lblProprieteCouche.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.lblProprieteCouche.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.tableLayoutPanel4.SetColumnSpan(this.lblProprieteCouche, 2);
			this.lblProprieteCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Default;
			this.lblProprieteCouche.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblProprieteCouche.IsLocalized = true;
			this.lblProprieteCouche.IsPerSystemUnitData = false;
			this.lblProprieteCouche.Location = new System.Drawing.Point(4, 3);
			this.lblProprieteCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblProprieteCouche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblProprieteCouche.Name = "lblProprieteCouche";
			this.lblProprieteCouche.Size = new System.Drawing.Size(609, 69);
			this.lblProprieteCouche.TabIndex = 2;
			this.lblProprieteCouche.Text = "Appliquer automatiquement les proprietes de la couche de l\'ecran actif_";
			// 
			// btnImportSol
			// 
			this.btnImportSol.Appearance.Options.UseTextOptions = true;
			this.btnImportSol.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnImportSol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnImportSol.IsLocalized = true;
			this.btnImportSol.Location = new System.Drawing.Point(4, 109);
			this.btnImportSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnImportSol.Name = "btnImportSol";
			this.btnImportSol.Size = new System.Drawing.Size(300, 42);
			this.btnImportSol.TabIndex = 0;
			this.btnImportSol.Text = "Importer un sol de la BDD des sols_";
			this.btnImportSol.Click += new System.EventHandler(this.btnImportSol_Click);
			// 
			// btnAParametrePhase0
			// 
			this.btnAParametrePhase0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnAParametrePhase0.IsLocalized = true;
			this.btnAParametrePhase0.Location = new System.Drawing.Point(312, 111);
			this.btnAParametrePhase0.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnAParametrePhase0.Name = "btnAParametrePhase0";
			this.btnAParametrePhase0.Size = new System.Drawing.Size(301, 28);
			this.btnAParametrePhase0.TabIndex = 2;
			this.btnAParametrePhase0.Text = "Parametres phase 0_";
			this.btnAParametrePhase0.Click += new System.EventHandler(this.btnAParametrePhase0_Click);
			// 
			// btnParametrePhaseNMoins1
			// 
			this.btnParametrePhaseNMoins1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnParametrePhaseNMoins1.IsLocalized = true;
			this.btnParametrePhaseNMoins1.Location = new System.Drawing.Point(312, 77);
			this.btnParametrePhaseNMoins1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnParametrePhaseNMoins1.Name = "btnParametrePhaseNMoins1";
			this.btnParametrePhaseNMoins1.Size = new System.Drawing.Size(301, 28);
			this.btnParametrePhaseNMoins1.TabIndex = 1;
			this.btnParametrePhaseNMoins1.Text = "Parametres phase n-1_";
			this.btnParametrePhaseNMoins1.Click += new System.EventHandler(this.btnParametrePhaseNMoins1_Click);
			// 
			// btnDetail
			// 
			this.btnDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnDetail.IsLocalized = true;
			this.btnDetail.Location = new System.Drawing.Point(4, 77);
			this.btnDetail.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.Size = new System.Drawing.Size(300, 28);
			this.btnDetail.TabIndex = 0;
			this.btnDetail.Text = "Assistant de saisie_";
			this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
			// 
			// modifCoucheLayoutPanel
			// 
			this.modifCoucheLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.modifCoucheLayoutPanel.ColumnCount = 2;
			this.modifCoucheLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.modifCoucheLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.modifCoucheLayoutPanel.Controls.Add(this.tableLayoutPanel1, 0, 0);
			this.modifCoucheLayoutPanel.Controls.Add(this.btnAParametrePhase0, 1, 3);
			this.modifCoucheLayoutPanel.Controls.Add(this.btnDetail, 0, 2);
			this.modifCoucheLayoutPanel.Controls.Add(this.btnParametrePhaseNMoins1, 1, 2);
			this.modifCoucheLayoutPanel.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.modifCoucheLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.modifCoucheLayoutPanel.Location = new System.Drawing.Point(2, 23);
			this.modifCoucheLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.modifCoucheLayoutPanel.Name = "modifCoucheLayoutPanel";
			this.modifCoucheLayoutPanel.RowCount = 5;
			this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.modifCoucheLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.modifCoucheLayoutPanel.Size = new System.Drawing.Size(617, 160);
			this.modifCoucheLayoutPanel.TabIndex = 22;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.modifCoucheLayoutPanel.SetColumnSpan(this.tableLayoutPanel1, 2);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblModifierCouche, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.cmbSol, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(617, 26);
			this.tableLayoutPanel1.TabIndex = 20;
			// 
			// lblModifierCouche
			// 
			this.lblModifierCouche.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblModifierCouche.Appearance.Options.UseForeColor = true;
			this.lblModifierCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Default;
			this.lblModifierCouche.IsLocalized = true;
			this.lblModifierCouche.IsPerSystemUnitData = false;
			this.lblModifierCouche.Location = new System.Drawing.Point(4, 3);
			this.lblModifierCouche.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.lblModifierCouche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblModifierCouche.Name = "lblModifierCouche";
			this.lblModifierCouche.Size = new System.Drawing.Size(93, 13);
			this.lblModifierCouche.TabIndex = 2;
			this.lblModifierCouche.Text = "Modifier la couche_";
			// 
			// cmbSol
			// 
			this.cmbSol.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbSol.IsControlLoading = false;
			this.cmbSol.IsLocalized = true;
			this.cmbSol.IsNotifyValueChangedControl = true;
			this.cmbSol.Location = new System.Drawing.Point(105, 3);
			this.cmbSol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cmbSol.Name = "cmbSol";
			this.cmbSol.Properties.AllowMouseWheel = false;
			this.cmbSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbSol.SelectedItemValue = null;
			this.cmbSol.Size = new System.Drawing.Size(508, 20);
			this.cmbSol.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel2.ColumnCount = 2;
			this.modifCoucheLayoutPanel.SetColumnSpan(this.tableLayoutPanel2, 2);
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.ctlCoteRadio, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblCoteCouche, 0, 0);
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 26);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(453, 48);
			this.tableLayoutPanel2.TabIndex = 21;
			// 
			// ctlCoteRadio
			// 
			this.ctlCoteRadio.IsControlLoading = false;
			this.ctlCoteRadio.IsNotifyValueChangedControl = true;
			this.ctlCoteRadio.Location = new System.Drawing.Point(58, 0);
			this.ctlCoteRadio.Margin = new System.Windows.Forms.Padding(0);
			this.ctlCoteRadio.Name = "ctlCoteRadio";
			this.ctlCoteRadio.Properties.AllowMouseWheel = false;
			this.ctlCoteRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.ctlCoteRadio.Properties.Appearance.Options.UseBackColor = true;
			this.ctlCoteRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ctlCoteRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche et droite_")});
			this.ctlCoteRadio.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
			this.ctlCoteRadio.Properties.Padding = new System.Windows.Forms.Padding(0);
			this.ctlCoteRadio.SelectedItem = null;
			this.ctlCoteRadio.Size = new System.Drawing.Size(395, 48);
			this.ctlCoteRadio.TabIndex = 0;
			// 
			// lblCoteCouche
			// 
			this.lblCoteCouche.Appearance.ForeColor = System.Drawing.Color.Black;
			this.lblCoteCouche.Appearance.Options.UseForeColor = true;
			this.lblCoteCouche.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Default;
			this.lblCoteCouche.IsLocalized = true;
			this.lblCoteCouche.IsPerSystemUnitData = false;
			this.lblCoteCouche.Location = new System.Drawing.Point(4, 10);
			this.lblCoteCouche.Margin = new System.Windows.Forms.Padding(4, 10, 24, 3);
			this.lblCoteCouche.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
			this.lblCoteCouche.Name = "lblCoteCouche";
			this.lblCoteCouche.Size = new System.Drawing.Size(30, 13);
			this.lblCoteCouche.TabIndex = 0;
			this.lblCoteCouche.Text = "Cote_";
			// 
			// gbxParametre
			// 
			this.gbxParametre.Controls.Add(this.modifCoucheLayoutPanel);
			this.gbxParametre.IsLocalized = true;
			this.gbxParametre.Location = new System.Drawing.Point(3, 3);
			this.gbxParametre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gbxParametre.Name = "gbxParametre";
			this.gbxParametre.Size = new System.Drawing.Size(621, 185);
			this.gbxParametre.TabIndex = 4;
			this.gbxParametre.Text = "Import/Export des données du sol_";
			// 
			// RedefinitionCouchesSolsPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			this.Name = "RedefinitionCouchesSolsPanel";
			this.Size = new System.Drawing.Size(758, 932);
			((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
			this.ctlScrollAction.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbxCoucheSol)).EndInit();
			this.gbxCoucheSol.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbCoucheEcranActif.Properties)).EndInit();
			this.modifCoucheLayoutPanel.ResumeLayout(false);
			this.modifCoucheLayoutPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSol.Properties)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ctlCoteRadio.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbxParametre)).EndInit();
			this.gbxParametre.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private KRea.Gui.Common.Controls.KReaLabel lblCoteCouche;
		private KRea.Gui.Common.Controls.KReaButton btnParametrePhaseNMoins1;
		private KRea.Gui.Common.Controls.KReaButton btnAParametrePhase0;
		private KRea.Gui.Common.Controls.KReaLabel lblModifierCouche;
		private KRea.Gui.Common.Controls.KReaRadioButton ctlCoteRadio;
		private KRea.Gui.Common.Controls.KReaComboBox cmbCoucheEcranActif;
        private KRea.Gui.Common.Controls.KReaLabel lblProprieteCouche;
        private KRea.Gui.Common.Controls.KReaComboBox cmbSol;
		private KRea.Gui.Common.Controls.KReaGroupBox gbxCoucheSol;
		private KRea.Gui.Common.Controls.KReaButton btnTransfererSol;
		private KRea.Gui.Common.Controls.KReaButton btnDetail;
		private KRea.Gui.Common.Controls.KReaButton btnAjoutSol;
		private KRea.Gui.Common.Controls.KReaButton btnImportSol;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		private Common.Controls.KReaGroupBox gbxParametre;
		private System.Windows.Forms.TableLayoutPanel modifCoucheLayoutPanel;
	}
}
