namespace KRea.Gui.Forms
{
    partial class CombinaisonsForm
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
        /// Méthode requise pour la prise en charge du concepteur - ne pas modifier
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CombinaisonsForm));
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNom1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamille = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCombinaison = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoefficient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridCombinaisonsFamilles = new DevExpress.XtraGrid.GridControl();
            this.gridViewCombinaisonsFamilles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridPhasageCombinaisons = new DevExpress.XtraGrid.GridControl();
            this.gridViewPhasageCombinaisons = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddComb = new KRea.Gui.Common.Controls.KReaButton();
            this.btnDelComb = new KRea.Gui.Common.Controls.KReaButton();
            this.btnAddFamilly = new KRea.Gui.Common.Controls.KReaButton();
            this.btnDelFamilly = new KRea.Gui.Common.Controls.KReaButton();
            this.lblPhasage = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblCombinaisons = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkEnable = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAnnuler = new KRea.Gui.Common.Controls.KReaButton();
            this.btnValiderQuitter = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombinaisonsFamilles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombinaisonsFamilles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhasageCombinaisons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPhasageCombinaisons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kReaToolTip
            // 
            this.kReaToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            // 
            // colNom
            // 
            this.colNom.FieldName = "Nom";
            this.colNom.Name = "colNom";
            this.colNom.Visible = true;
            this.colNom.VisibleIndex = 1;
            // 
            // colNumero1
            // 
            this.colNumero1.FieldName = "Numero";
            this.colNumero1.Name = "colNumero1";
            this.colNumero1.Visible = true;
            this.colNumero1.VisibleIndex = 0;
            // 
            // colNom1
            // 
            this.colNom1.FieldName = "Nom";
            this.colNom1.Name = "colNom1";
            this.colNom1.Visible = true;
            this.colNom1.VisibleIndex = 1;
            // 
            // colFamille
            // 
            this.colFamille.FieldName = "Famille";
            this.colFamille.Name = "colFamille";
            this.colFamille.Visible = true;
            this.colFamille.VisibleIndex = 0;
            // 
            // colCombinaison
            // 
            this.colCombinaison.FieldName = "Combinaison";
            this.colCombinaison.Name = "colCombinaison";
            this.colCombinaison.Visible = true;
            this.colCombinaison.VisibleIndex = 1;
            // 
            // colCoefficient
            // 
            this.colCoefficient.FieldName = "Coefficient";
            this.colCoefficient.Name = "colCoefficient";
            this.colCoefficient.Visible = true;
            this.colCoefficient.VisibleIndex = 2;
            // 
            // gridCombinaisonsFamilles
            // 
            this.gridCombinaisonsFamilles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCombinaisonsFamilles.Location = new System.Drawing.Point(3, 54);
            this.gridCombinaisonsFamilles.MainView = this.gridViewCombinaisonsFamilles;
            this.gridCombinaisonsFamilles.Name = "gridCombinaisonsFamilles";
            this.gridCombinaisonsFamilles.ShowOnlyPredefinedDetails = true;
            this.gridCombinaisonsFamilles.Size = new System.Drawing.Size(682, 207);
            this.gridCombinaisonsFamilles.TabIndex = 0;
            this.gridCombinaisonsFamilles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCombinaisonsFamilles});
            // 
            // gridViewCombinaisonsFamilles
            // 
            this.gridViewCombinaisonsFamilles.GridControl = this.gridCombinaisonsFamilles;
            this.gridViewCombinaisonsFamilles.Name = "gridViewCombinaisonsFamilles";
            this.gridViewCombinaisonsFamilles.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCombinaisonsFamilles.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCombinaisonsFamilles.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCombinaisonsFamilles.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewCombinaisonsFamilles.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCombinaisonsFamilles.OptionsCustomization.AllowFilter = false;
            this.gridViewCombinaisonsFamilles.OptionsCustomization.AllowGroup = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewCombinaisonsFamilles.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCombinaisonsFamilles.OptionsMenu.ShowSplitItem = false;
            this.gridViewCombinaisonsFamilles.OptionsView.ShowGroupPanel = false;
            // 
            // gridPhasageCombinaisons
            // 
            this.gridPhasageCombinaisons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPhasageCombinaisons.Location = new System.Drawing.Point(3, 328);
            this.gridPhasageCombinaisons.MainView = this.gridViewPhasageCombinaisons;
            this.gridPhasageCombinaisons.Name = "gridPhasageCombinaisons";
            this.gridPhasageCombinaisons.ShowOnlyPredefinedDetails = true;
            this.gridPhasageCombinaisons.Size = new System.Drawing.Size(682, 207);
            this.gridPhasageCombinaisons.TabIndex = 1;
            this.gridPhasageCombinaisons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPhasageCombinaisons});
            // 
            // gridViewPhasageCombinaisons
            // 
            this.gridViewPhasageCombinaisons.GridControl = this.gridPhasageCombinaisons;
            this.gridViewPhasageCombinaisons.Name = "gridViewPhasageCombinaisons";
            this.gridViewPhasageCombinaisons.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPhasageCombinaisons.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPhasageCombinaisons.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPhasageCombinaisons.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridViewPhasageCombinaisons.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewPhasageCombinaisons.OptionsCustomization.AllowFilter = false;
            this.gridViewPhasageCombinaisons.OptionsCustomization.AllowGroup = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPhasageCombinaisons.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewPhasageCombinaisons.OptionsMenu.ShowSplitItem = false;
            this.gridViewPhasageCombinaisons.OptionsView.ShowGroupPanel = false;
            // 
            // btnAddComb
            // 
            this.btnAddComb.IsLocalized = true;
            this.btnAddComb.Location = new System.Drawing.Point(343, 3);
            this.btnAddComb.Name = "btnAddComb";
            this.btnAddComb.Size = new System.Drawing.Size(164, 23);
            this.btnAddComb.TabIndex = 13;
            this.btnAddComb.Text = "Ajouter une combinaison_";
            this.btnAddComb.Click += new System.EventHandler(this.btnAddComb_Click);
            // 
            // btnDelComb
            // 
            this.btnDelComb.IsLocalized = true;
            this.btnDelComb.Location = new System.Drawing.Point(513, 3);
            this.btnDelComb.Name = "btnDelComb";
            this.btnDelComb.Size = new System.Drawing.Size(164, 23);
            this.btnDelComb.TabIndex = 14;
            this.btnDelComb.Text = "Supprimer une combinaison_";
            this.btnDelComb.Click += new System.EventHandler(this.btnDelComb_Click);
            // 
            // btnAddFamilly
            // 
            this.btnAddFamilly.IsLocalized = true;
            this.btnAddFamilly.Location = new System.Drawing.Point(3, 3);
            this.btnAddFamilly.Name = "btnAddFamilly";
            this.btnAddFamilly.Size = new System.Drawing.Size(164, 23);
            this.btnAddFamilly.TabIndex = 15;
            this.btnAddFamilly.Text = "Ajouter une famille_";
            this.btnAddFamilly.Click += new System.EventHandler(this.btnAddFamilly_Click);
            // 
            // btnDelFamilly
            // 
            this.btnDelFamilly.IsLocalized = true;
            this.btnDelFamilly.Location = new System.Drawing.Point(173, 3);
            this.btnDelFamilly.Name = "btnDelFamilly";
            this.btnDelFamilly.Size = new System.Drawing.Size(164, 23);
            this.btnDelFamilly.TabIndex = 16;
            this.btnDelFamilly.Text = "Supprimer une famile_";
            this.btnDelFamilly.Click += new System.EventHandler(this.btnDelFamilly_Click);
            // 
            // lblPhasage
            // 
            this.lblPhasage.AllowDpiRescaling = false;
            this.lblPhasage.AutoSize = true;
            this.lblPhasage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblPhasage.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblPhasage.IsKeyUpManaged = false;
            this.lblPhasage.IsLocalized = true;
            this.lblPhasage.IsReadOnly = true;
            this.lblPhasage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPhasage.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblPhasage.LabelText = "Activation des combinaisons pour les phases :_";
            this.lblPhasage.LabelUnitWidth = 55;
            this.lblPhasage.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblPhasage.LabelWidth = 277;
            this.lblPhasage.Location = new System.Drawing.Point(2, 301);
            this.lblPhasage.Margin = new System.Windows.Forms.Padding(2);
            this.lblPhasage.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblPhasage.Name = "lblPhasage";
            this.lblPhasage.Size = new System.Drawing.Size(403, 22);
            this.lblPhasage.TabIndex = 17;
            this.lblPhasage.TabStop = false;
            this.lblPhasage.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblPhasage.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblPhasage.TextBoxWidth = 53;
            // 
            // lblCombinaisons
            // 
            this.lblCombinaisons.AllowDpiRescaling = true;
            this.lblCombinaisons.AutoSize = true;
            this.lblCombinaisons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblCombinaisons.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblCombinaisons.IsKeyUpManaged = false;
            this.lblCombinaisons.IsLocalized = true;
            this.lblCombinaisons.IsReadOnly = true;
            this.lblCombinaisons.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCombinaisons.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCombinaisons.LabelText = "Définitions des coefficients à appliquer pour chaque couple Famille/Combinaison :" +
    "_";
            this.lblCombinaisons.LabelUnitWidth = 55;
            this.lblCombinaisons.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblCombinaisons.LabelWidth = 479;
            this.lblCombinaisons.Location = new System.Drawing.Point(2, 27);
            this.lblCombinaisons.Margin = new System.Windows.Forms.Padding(2);
            this.lblCombinaisons.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblCombinaisons.Name = "lblCombinaisons";
            this.lblCombinaisons.Size = new System.Drawing.Size(605, 22);
            this.lblCombinaisons.TabIndex = 18;
            this.lblCombinaisons.TabStop = false;
            this.lblCombinaisons.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblCombinaisons.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblCombinaisons.TextBoxWidth = 53;
            // 
            // chkEnable
            // 
            this.chkEnable.Location = new System.Drawing.Point(3, 3);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "Activer le calcul de cas de charges pour ce projet._";
            this.chkEnable.Size = new System.Drawing.Size(567, 20);
            this.chkEnable.TabIndex = 19;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::KRea.Properties.Resources.Schema_CombinaisonsCharges;
            this.pictureBox1.Location = new System.Drawing.Point(691, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.tableLayoutPanel1.SetRowSpan(this.pictureBox1, 4);
            this.pictureBox1.Size = new System.Drawing.Size(244, 481);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 21;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.gridPhasageCombinaisons, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPhasage, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.gridCombinaisonsFamilles, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCombinaisons, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkEnable, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(938, 573);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.btnAddFamilly, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnDelFamilly, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnDelComb, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnAddComb, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 267);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(682, 29);
            this.tableLayoutPanel3.TabIndex = 23;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnAnnuler, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnValiderQuitter, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 541);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(932, 29);
            this.tableLayoutPanel2.TabIndex = 23;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(703, 3);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 23);
            this.btnAnnuler.TabIndex = 11;
            this.btnAnnuler.Text = "Annuler_";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnValiderQuitter
            // 
            this.btnValiderQuitter.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnValiderQuitter.IsLocalized = true;
            this.btnValiderQuitter.Location = new System.Drawing.Point(819, 3);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(110, 23);
            this.btnValiderQuitter.TabIndex = 12;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // CombinaisonsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(938, 573);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(940, 600);
            this.Name = "CombinaisonsForm";
            this.Text = "CombinaisonsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CombinaisonsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridCombinaisonsFamilles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombinaisonsFamilles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhasageCombinaisons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPhasageCombinaisons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
