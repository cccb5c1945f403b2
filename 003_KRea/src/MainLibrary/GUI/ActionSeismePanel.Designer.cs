namespace KRea.MainLibrary.GUI
{
    partial class ActionSeismePanel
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxSols = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlListeSolsControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlListSols = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColSolNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolYd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolCompG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColSolCompD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gbxAcceleration = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.txtXP = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtKv = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.txtKh = new KRea.CommonLibrary.GUI.KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxSols)).BeginInit();
            this.gbxSols.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListeSolsControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListSols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAcceleration)).BeginInit();
            this.gbxAcceleration.SuspendLayout();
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
            this.ctlScrollAction.Controls.Add(this.gbxAcceleration);
            this.ctlScrollAction.Controls.Add(this.gbxSols);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxSols, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxAcceleration, 0);
            // 
            // gbxSols
            // 
            this.gbxSols.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxSols.Controls.Add(this.ctlListeSolsControl);
            this.gbxSols.IsLocalized = true;
            this.gbxSols.Location = new System.Drawing.Point(3, 78);
            this.gbxSols.Name = "gbxSols";
            this.gbxSols.Size = new System.Drawing.Size(531, 418);
            this.gbxSols.TabIndex = 1;
            this.gbxSols.Text = "Propriété des sols_";
            // 
            // ctlListeSolsControl
            // 
            this.ctlListeSolsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctlListeSolsControl.IsLocalized = true;
            this.ctlListeSolsControl.IsPopupMenuActivated = true;
            this.ctlListeSolsControl.Location = new System.Drawing.Point(2, 21);
            this.ctlListeSolsControl.MainView = this.ctlListSols;
            this.ctlListeSolsControl.Name = "ctlListeSolsControl";
            this.ctlListeSolsControl.Size = new System.Drawing.Size(527, 156);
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
            this.ctlColSolCompD});
            this.ctlListSols.GridControl = this.ctlListeSolsControl;
            this.ctlListSols.Name = "ctlListSols";
            this.ctlListSols.OptionsBehavior.Editable = false;
            this.ctlListSols.OptionsView.ShowGroupPanel = false;
            this.ctlListSols.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlListSols_CustomUnboundColumnData);
            this.ctlListSols.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ctlListSols_ValidatingEditor);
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
            // gbxAcceleration
            // 
            this.gbxAcceleration.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxAcceleration.Controls.Add(this.txtXP);
            this.gbxAcceleration.Controls.Add(this.txtKv);
            this.gbxAcceleration.Controls.Add(this.txtKh);
            this.gbxAcceleration.IsLocalized = true;
            this.gbxAcceleration.Location = new System.Drawing.Point(3, 3);
            this.gbxAcceleration.Name = "gbxAcceleration";
            this.gbxAcceleration.Size = new System.Drawing.Size(531, 69);
            this.gbxAcceleration.TabIndex = 0;
            this.gbxAcceleration.Text = "Paramètres d\'accélération_";
            // 
            // txtXP
            // 
            this.txtXP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtXP.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtXP.IsKeyUpManaged = false;
            this.txtXP.IsLocalized = true;
            this.txtXP.IsReadOnly = false;
            this.txtXP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtXP.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtXP.LabelText = "XP_";
            this.txtXP.LabelUnitWidth = 55;
            this.txtXP.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtXP.LabelWidth = 19;
            this.txtXP.Location = new System.Drawing.Point(368, 28);
            this.txtXP.Margin = new System.Windows.Forms.Padding(2);
            this.txtXP.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtXP.Name = "txtXP";
            this.txtXP.Size = new System.Drawing.Size(161, 21);
            this.txtXP.TabIndex = 11;
            this.txtXP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtXP.TextBoxWidth = 69;
            // 
            // txtKv
            // 
            this.txtKv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKv.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKv.IsKeyUpManaged = false;
            this.txtKv.IsLocalized = true;
            this.txtKv.IsReadOnly = false;
            this.txtKv.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtKv.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtKv.LabelText = "kv_";
            this.txtKv.LabelUnitWidth = 55;
            this.txtKv.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtKv.LabelWidth = 18;
            this.txtKv.Location = new System.Drawing.Point(188, 28);
            this.txtKv.Margin = new System.Windows.Forms.Padding(2);
            this.txtKv.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKv.Name = "txtKv";
            this.txtKv.Size = new System.Drawing.Size(161, 21);
            this.txtKv.TabIndex = 1;
            this.txtKv.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKv.TextBoxWidth = 70;
            // 
            // txtKh
            // 
            this.txtKh.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtKh.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtKh.IsKeyUpManaged = false;
            this.txtKh.IsLocalized = true;
            this.txtKh.IsReadOnly = false;
            this.txtKh.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtKh.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtKh.LabelText = "kh_";
            this.txtKh.LabelUnitWidth = 55;
            this.txtKh.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtKh.LabelWidth = 18;
            this.txtKh.Location = new System.Drawing.Point(5, 28);
            this.txtKh.Margin = new System.Windows.Forms.Padding(2);
            this.txtKh.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtKh.Name = "txtKh";
            this.txtKh.Size = new System.Drawing.Size(162, 21);
            this.txtKh.TabIndex = 0;
            this.txtKh.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtKh.TextBoxWidth = 70;
            // 
            // ActionSeismePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleWallSelectorVisible = false;
            this.Name = "ActionSeismePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxSols)).EndInit();
            this.gbxSols.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlListeSolsControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlListSols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAcceleration)).EndInit();
            this.gbxAcceleration.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CommonLibrary.GUI.KReaGroupBox gbxSols;
        private CommonLibrary.GUI.KReaGroupBox gbxAcceleration;
        private CommonLibrary.GUI.KReaLabelValue txtKv;
        private CommonLibrary.GUI.KReaLabelValue txtKh;
        private CommonLibrary.GUI.KReaLabelValue txtXP;
        private CommonLibrary.GUI.KReaGridControl ctlListeSolsControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlListSols;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNumber;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolNom;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolY;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolYd;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolCompG;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColSolCompD;

    }
}
