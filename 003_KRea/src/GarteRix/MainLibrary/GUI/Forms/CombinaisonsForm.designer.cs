using GarteRix.CommonLibrary.GUI;

namespace GarteRix.MainLibrary.GUI.Forms
{
    partial class CombinaisonsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.btnAnnuler = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.btnValiderQuitter = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.btnAddComb = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.btnDelComb = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.btnAddFamilly = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.btnDelFamilly = new GarteRix.CommonLibrary.GUI.GarteRixButton();
            this.lblPhasage = new GarteRix.CommonLibrary.GUI.GarteRixLabelValue();
            this.lblCombinaisons = new GarteRix.CommonLibrary.GUI.GarteRixLabelValue();
            this.chkEnable = new GarteRix.CommonLibrary.GUI.GarteRixCheckBox();
            this.gbxCasDeCharge = new GarteRix.CommonLibrary.GUI.GarteRixGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridCombinaisonsFamilles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombinaisonsFamilles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhasageCombinaisons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPhasageCombinaisons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).BeginInit();
            this.gbxCasDeCharge.SuspendLayout();
            this.SuspendLayout();
            // 
            // garteRixToolTip
            // 
            this.garteRixToolTip.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(189)))));
            this.garteRixToolTip.Appearance.Options.UseBackColor = true;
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
            this.gridCombinaisonsFamilles.Location = new System.Drawing.Point(3, 22);
            this.gridCombinaisonsFamilles.MainView = this.gridViewCombinaisonsFamilles;
            this.gridCombinaisonsFamilles.Name = "gridCombinaisonsFamilles";
            this.gridCombinaisonsFamilles.ShowOnlyPredefinedDetails = true;
            this.gridCombinaisonsFamilles.Size = new System.Drawing.Size(674, 184);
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
            this.gridViewCombinaisonsFamilles.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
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
            this.gridPhasageCombinaisons.Location = new System.Drawing.Point(3, 269);
            this.gridPhasageCombinaisons.MainView = this.gridViewPhasageCombinaisons;
            this.gridPhasageCombinaisons.Name = "gridPhasageCombinaisons";
            this.gridPhasageCombinaisons.ShowOnlyPredefinedDetails = true;
            this.gridPhasageCombinaisons.Size = new System.Drawing.Size(674, 211);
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
            this.gridViewPhasageCombinaisons.OptionsFilter.FilterEditorUseMenuForOperandsAndOperators = false;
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
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.IsLocalized = true;
            this.btnAnnuler.Location = new System.Drawing.Point(482, 524);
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
            this.btnValiderQuitter.Location = new System.Drawing.Point(598, 524);
            this.btnValiderQuitter.Name = "btnValiderQuitter";
            this.btnValiderQuitter.Size = new System.Drawing.Size(110, 23);
            this.btnValiderQuitter.TabIndex = 12;
            this.btnValiderQuitter.Text = "Valider et Quitter_";
            this.btnValiderQuitter.Click += new System.EventHandler(this.btnValiderQuitter_Click);
            // 
            // btnAddComb
            // 
            this.btnAddComb.IsLocalized = true;
            this.btnAddComb.Location = new System.Drawing.Point(343, 212);
            this.btnAddComb.Name = "btnAddComb";
            this.btnAddComb.Size = new System.Drawing.Size(164, 23);
            this.btnAddComb.TabIndex = 13;
            this.btnAddComb.Text = "Ajouter une combinaison_";
            this.btnAddComb.Click += new System.EventHandler(this.btnAddComb_Click);
            // 
            // btnDelComb
            // 
            this.btnDelComb.IsLocalized = true;
            this.btnDelComb.Location = new System.Drawing.Point(513, 212);
            this.btnDelComb.Name = "btnDelComb";
            this.btnDelComb.Size = new System.Drawing.Size(164, 23);
            this.btnDelComb.TabIndex = 14;
            this.btnDelComb.Text = "Supprimer une combinaison_";
            this.btnDelComb.Click += new System.EventHandler(this.btnDelComb_Click);
            // 
            // btnAddFamilly
            // 
            this.btnAddFamilly.IsLocalized = true;
            this.btnAddFamilly.Location = new System.Drawing.Point(3, 212);
            this.btnAddFamilly.Name = "btnAddFamilly";
            this.btnAddFamilly.Size = new System.Drawing.Size(164, 23);
            this.btnAddFamilly.TabIndex = 15;
            this.btnAddFamilly.Text = "Ajouter une famille_";
            this.btnAddFamilly.Click += new System.EventHandler(this.btnAddFamilly_Click);
            // 
            // btnDelFamilly
            // 
            this.btnDelFamilly.IsLocalized = true;
            this.btnDelFamilly.Location = new System.Drawing.Point(173, 212);
            this.btnDelFamilly.Name = "btnDelFamilly";
            this.btnDelFamilly.Size = new System.Drawing.Size(164, 23);
            this.btnDelFamilly.TabIndex = 16;
            this.btnDelFamilly.Text = "Supprimer une famile_";
            this.btnDelFamilly.Click += new System.EventHandler(this.btnDelFamilly_Click);
            // 
            // lblPhasage
            // 
            this.lblPhasage.AutoSize = true;
            this.lblPhasage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblPhasage.ControlsOrientation = GarteRix.CommonLibrary.GUI.GarteRixLabelValue.EnumControlsOrientation.Horizontal;
            this.lblPhasage.IsKeyUpManaged = false;
            this.lblPhasage.IsLocalized = true;
            this.lblPhasage.IsReadOnly = true;
            this.lblPhasage.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPhasage.LabelMessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.SimpleMessage;
            this.lblPhasage.LabelText = "Activation des combinaisons pour les phases :_";
            this.lblPhasage.LabelUnitWidth = 55;
            this.lblPhasage.LabelValueMessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.SimpleMessage;
            this.lblPhasage.LabelWidth = 226;
            this.lblPhasage.Location = new System.Drawing.Point(3, 247);
            this.lblPhasage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblPhasage.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblPhasage.Name = "lblPhasage";
            this.lblPhasage.Size = new System.Drawing.Size(299, 20);
            this.lblPhasage.TabIndex = 17;
            this.lblPhasage.TabStop = false;
            this.lblPhasage.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblPhasage.TextBoxWidth = 52;
            // 
            // lblCombinaisons
            // 
            this.lblCombinaisons.AutoSize = true;
            this.lblCombinaisons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblCombinaisons.ControlsOrientation = GarteRix.CommonLibrary.GUI.GarteRixLabelValue.EnumControlsOrientation.Horizontal;
            this.lblCombinaisons.IsKeyUpManaged = false;
            this.lblCombinaisons.IsLocalized = true;
            this.lblCombinaisons.IsReadOnly = true;
            this.lblCombinaisons.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCombinaisons.LabelMessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.SimpleMessage;
            this.lblCombinaisons.LabelText = "Définitions des coefficients à appliquer pour chaque couple Famille/Combinaison :" +
    "_";
            this.lblCombinaisons.LabelUnitWidth = 55;
            this.lblCombinaisons.LabelValueMessageType = GarteRix.CommonLibrary.GUI.GarteRixLabel.EnumMessageType.SimpleMessage;
            this.lblCombinaisons.LabelWidth = 394;
            this.lblCombinaisons.Location = new System.Drawing.Point(2, 2);
            this.lblCombinaisons.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lblCombinaisons.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblCombinaisons.Name = "lblCombinaisons";
            this.lblCombinaisons.Size = new System.Drawing.Size(467, 20);
            this.lblCombinaisons.TabIndex = 18;
            this.lblCombinaisons.TabStop = false;
            this.lblCombinaisons.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblCombinaisons.TextBoxWidth = 52;
            // 
            // chkEnable
            // 
            this.chkEnable.Location = new System.Drawing.Point(17, 5);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Properties.Caption = "Activer le calcul de cas de charges pour ce projet._";
            this.chkEnable.Size = new System.Drawing.Size(567, 19);
            this.chkEnable.TabIndex = 19;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // gbxCasDeCharge
            // 
            this.gbxCasDeCharge.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxCasDeCharge.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gbxCasDeCharge.Controls.Add(this.lblCombinaisons);
            this.gbxCasDeCharge.Controls.Add(this.gridCombinaisonsFamilles);
            this.gbxCasDeCharge.Controls.Add(this.gridPhasageCombinaisons);
            this.gbxCasDeCharge.Controls.Add(this.lblPhasage);
            this.gbxCasDeCharge.Controls.Add(this.btnAddFamilly);
            this.gbxCasDeCharge.Controls.Add(this.btnDelFamilly);
            this.gbxCasDeCharge.Controls.Add(this.btnDelComb);
            this.gbxCasDeCharge.Controls.Add(this.btnAddComb);
            this.gbxCasDeCharge.IsLocalized = true;
            this.gbxCasDeCharge.Location = new System.Drawing.Point(17, 30);
            this.gbxCasDeCharge.Name = "gbxCasDeCharge";
            this.gbxCasDeCharge.Size = new System.Drawing.Size(691, 488);
            this.gbxCasDeCharge.TabIndex = 20;
            this.gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // CombinaisonsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 553);
            this.Controls.Add(this.gbxCasDeCharge);
            this.Controls.Add(this.chkEnable);
            this.Controls.Add(this.btnValiderQuitter);
            this.Controls.Add(this.btnAnnuler);
            this.Name = "CombinaisonsForm";
            this.Text = "CombinaisonsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CombinaisonsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.gridCombinaisonsFamilles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCombinaisonsFamilles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhasageCombinaisons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPhasageCombinaisons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCasDeCharge)).EndInit();
            this.gbxCasDeCharge.ResumeLayout(false);
            this.gbxCasDeCharge.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
