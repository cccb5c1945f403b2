namespace KRea.MainLibrary.GUI
{
    partial class PousseeButeeImposeePanel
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ctlCoteParoiRadio = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.gbxCote = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.gbxPousseeButeeImposee = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.lblPousseeLimite = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlPousseeImposee = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.lblButeeLimite = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlButeeImposee = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.lblPressionRepos = new KRea.CommonLibrary.GUI.KReaLabel();
            this.ctlPressionRepos = new KRea.CommonLibrary.GUI.KReaRadioButton();
            this.ctlPointsListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlPointsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumeroPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNiveauPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPousseeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPressionRepos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColButeeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAssistantPaPb = new KRea.CommonLibrary.GUI.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCote)).BeginInit();
            this.gbxCote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxPousseeButeeImposee)).BeginInit();
            this.gbxPousseeButeeImposee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPousseeImposee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlButeeImposee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPressionRepos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_SurexcationExt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.btnAssistantPaPb);
            this.ctlScrollAction.Controls.Add(this.gbxCote);
            this.ctlScrollAction.Controls.Add(this.gbxPousseeButeeImposee);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxPousseeButeeImposee, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxCote, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnAssistantPaPb, 0);
            // 
            // ctlCoteParoiRadio
            // 
            this.ctlCoteParoiRadio.IsControlLoading = false;
            this.ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            this.ctlCoteParoiRadio.Location = new System.Drawing.Point(6, 21);
            this.ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            this.ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_")});
            this.ctlCoteParoiRadio.SelectedItem = null;
            this.ctlCoteParoiRadio.Size = new System.Drawing.Size(267, 20);
            this.ctlCoteParoiRadio.TabIndex = 10;
            // 
            // gbxCote
            // 
            this.gbxCote.Controls.Add(this.ctlCoteParoiRadio);
            this.gbxCote.IsLocalized = true;
            this.gbxCote.Location = new System.Drawing.Point(6, 19);
            this.gbxCote.Name = "gbxCote";
            this.gbxCote.Size = new System.Drawing.Size(257, 46);
            this.gbxCote.TabIndex = 4;
            this.gbxCote.Text = "Cote de l'action_";
            // 
            // gbxPousseeButeeImposee
            // 
            this.gbxPousseeButeeImposee.Controls.Add(this.lblPousseeLimite);
            this.gbxPousseeButeeImposee.Controls.Add(this.ctlPousseeImposee);
            this.gbxPousseeButeeImposee.Controls.Add(this.lblButeeLimite);
            this.gbxPousseeButeeImposee.Controls.Add(this.ctlButeeImposee);
            this.gbxPousseeButeeImposee.Controls.Add(this.lblPressionRepos);
            this.gbxPousseeButeeImposee.Controls.Add(this.ctlPressionRepos);
            this.gbxPousseeButeeImposee.Controls.Add(this.ctlPointsListControl);
            this.gbxPousseeButeeImposee.IsLocalized = true;
            this.gbxPousseeButeeImposee.Location = new System.Drawing.Point(6, 71);
            this.gbxPousseeButeeImposee.Name = "gbxPousseeButeeImposee";
            this.gbxPousseeButeeImposee.Size = new System.Drawing.Size(257, 362);
            this.gbxPousseeButeeImposee.TabIndex = 6;
            this.gbxPousseeButeeImposee.Text = "Définition du diagramme de pression_";
            // 
            // lblPousseeLimite
            // 
            this.lblPousseeLimite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPousseeLimite.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPousseeLimite.IsLocalized = true;
            this.lblPousseeLimite.IsPerSystemUnitData = false;
            this.lblPousseeLimite.Location = new System.Drawing.Point(6, 24);
            this.lblPousseeLimite.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPousseeLimite.Name = "lblPousseeLimite";
            this.lblPousseeLimite.Size = new System.Drawing.Size(198, 13);
            this.lblPousseeLimite.TabIndex = 17;
            this.lblPousseeLimite.Text = "Mode de définition de la poussée limite :_";
            // 
            // ctlPousseeImposee
            // 
            this.ctlPousseeImposee.IsControlLoading = false;
            this.ctlPousseeImposee.IsNotifyValueChangedControl = true;
            this.ctlPousseeImposee.Location = new System.Drawing.Point(6, 43);
            this.ctlPousseeImposee.Name = "ctlPousseeImposee";
            this.ctlPousseeImposee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlPousseeImposee.Properties.Appearance.Options.UseBackColor = true;
            this.ctlPousseeImposee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPousseeImposee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_")});
            this.ctlPousseeImposee.SelectedItem = null;
            this.ctlPousseeImposee.Size = new System.Drawing.Size(267, 20);
            this.ctlPousseeImposee.TabIndex = 16;
            // 
            // lblButeeLimite
            // 
            this.lblButeeLimite.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblButeeLimite.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblButeeLimite.IsLocalized = true;
            this.lblButeeLimite.IsPerSystemUnitData = false;
            this.lblButeeLimite.Location = new System.Drawing.Point(5, 114);
            this.lblButeeLimite.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeLimite.Name = "lblButeeLimite";
            this.lblButeeLimite.Size = new System.Drawing.Size(186, 13);
            this.lblButeeLimite.TabIndex = 15;
            this.lblButeeLimite.Text = "Mode de définition de la butée limite :_";
            // 
            // ctlButeeImposee
            // 
            this.ctlButeeImposee.IsControlLoading = false;
            this.ctlButeeImposee.IsNotifyValueChangedControl = true;
            this.ctlButeeImposee.Location = new System.Drawing.Point(5, 133);
            this.ctlButeeImposee.Name = "ctlButeeImposee";
            this.ctlButeeImposee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlButeeImposee.Properties.Appearance.Options.UseBackColor = true;
            this.ctlButeeImposee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlButeeImposee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_")});
            this.ctlButeeImposee.SelectedItem = null;
            this.ctlButeeImposee.Size = new System.Drawing.Size(267, 20);
            this.ctlButeeImposee.TabIndex = 14;
            // 
            // lblPressionRepos
            // 
            this.lblPressionRepos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPressionRepos.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblPressionRepos.IsLocalized = true;
            this.lblPressionRepos.IsPerSystemUnitData = false;
            this.lblPressionRepos.Location = new System.Drawing.Point(6, 69);
            this.lblPressionRepos.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPressionRepos.Name = "lblPressionRepos";
            this.lblPressionRepos.Size = new System.Drawing.Size(216, 13);
            this.lblPressionRepos.TabIndex = 13;
            this.lblPressionRepos.Text = "Mode de définition de la pression au repos :_";
            // 
            // ctlPressionRepos
            // 
            this.ctlPressionRepos.IsControlLoading = false;
            this.ctlPressionRepos.IsNotifyValueChangedControl = true;
            this.ctlPressionRepos.Location = new System.Drawing.Point(6, 88);
            this.ctlPressionRepos.Name = "ctlPressionRepos";
            this.ctlPressionRepos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlPressionRepos.Properties.Appearance.Options.UseBackColor = true;
            this.ctlPressionRepos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlPressionRepos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_")});
            this.ctlPressionRepos.SelectedItem = null;
            this.ctlPressionRepos.Size = new System.Drawing.Size(267, 20);
            this.ctlPressionRepos.TabIndex = 12;
            // 
            // ctlPointsListControl
            // 
            this.ctlPointsListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlPointsListControl.IsLocalized = true;
            this.ctlPointsListControl.IsPopupMenuActivated = false;
            this.ctlPointsListControl.Location = new System.Drawing.Point(5, 173);
            this.ctlPointsListControl.MainView = this.ctlPointsList;
            this.ctlPointsListControl.Name = "ctlPointsListControl";
            this.ctlPointsListControl.Size = new System.Drawing.Size(246, 184);
            this.ctlPointsListControl.TabIndex = 11;
            this.ctlPointsListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ctlPointsList,
            this.gridView1});
            this.ctlPointsListControl.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.ctlPointsListControl_PreviewKeyDown);
            // 
            // ctlPointsList
            // 
            this.ctlPointsList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlPointsList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ctlPointsList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctlPointsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPoint,
            this.ctlColNiveauPoint,
            this.ctlColPousseeImposee,
            this.ctlColPressionRepos,
            this.ctlColButeeImposee});
            this.ctlPointsList.GridControl = this.ctlPointsListControl;
            this.ctlPointsList.Name = "ctlPointsList";
            this.ctlPointsList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.ctlPointsList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.ctlPointsList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ctlPointsList.OptionsView.ShowGroupPanel = false;
            this.ctlPointsList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.ctlPointsList_CustomUnboundColumnData);
            this.ctlPointsList.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.ctlPointsList_ValidatingEditor);
            // 
            // ctlColNumeroPoint
            // 
            this.ctlColNumeroPoint.Caption = "N°_";
            this.ctlColNumeroPoint.FieldName = "Numero";
            this.ctlColNumeroPoint.Name = "ctlColNumeroPoint";
            this.ctlColNumeroPoint.OptionsColumn.AllowFocus = false;
            this.ctlColNumeroPoint.OptionsColumn.ReadOnly = true;
            this.ctlColNumeroPoint.Visible = true;
            this.ctlColNumeroPoint.VisibleIndex = 0;
            this.ctlColNumeroPoint.Width = 29;
            // 
            // ctlColNiveauPoint
            // 
            this.ctlColNiveauPoint.Caption = "Niveau_";
            this.ctlColNiveauPoint.FieldName = "InputNiveau";
            this.ctlColNiveauPoint.Name = "ctlColNiveauPoint";
            this.ctlColNiveauPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColNiveauPoint.Visible = true;
            this.ctlColNiveauPoint.VisibleIndex = 1;
            this.ctlColNiveauPoint.Width = 52;
            // 
            // ctlColPousseeImposee
            // 
            this.ctlColPousseeImposee.Caption = "Pression [kN]_";
            this.ctlColPousseeImposee.FieldName = "InputPousseeLimiteImposee";
            this.ctlColPousseeImposee.Name = "ctlColPousseeImposee";
            this.ctlColPousseeImposee.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColPousseeImposee.Visible = true;
            this.ctlColPousseeImposee.VisibleIndex = 2;
            this.ctlColPousseeImposee.Width = 47;
            // 
            // ctlColPressionRepos
            // 
            this.ctlColPressionRepos.Caption = "Pression [kN]_";
            this.ctlColPressionRepos.FieldName = "InputPressionReposImposee";
            this.ctlColPressionRepos.Name = "ctlColPressionRepos";
            this.ctlColPressionRepos.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColPressionRepos.Visible = true;
            this.ctlColPressionRepos.VisibleIndex = 3;
            this.ctlColPressionRepos.Width = 52;
            // 
            // ctlColButeeImposee
            // 
            this.ctlColButeeImposee.Caption = "Pression [kN]_";
            this.ctlColButeeImposee.FieldName = "InputButeeLimiteImposee";
            this.ctlColButeeImposee.Name = "ctlColButeeImposee";
            this.ctlColButeeImposee.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColButeeImposee.Visible = true;
            this.ctlColButeeImposee.VisibleIndex = 4;
            this.ctlColButeeImposee.Width = 48;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ctlPointsListControl;
            this.gridView1.Name = "gridView1";
            // 
            // btnAssistantPaPb
            // 
            this.btnAssistantPaPb.IsLocalized = true;
            this.btnAssistantPaPb.Location = new System.Drawing.Point(269, 248);
            this.btnAssistantPaPb.Name = "btnAssistantPaPb";
            this.btnAssistantPaPb.Size = new System.Drawing.Size(151, 23);
            this.btnAssistantPaPb.TabIndex = 7;
            this.btnAssistantPaPb.Text = "Assistant Pa/Pb_";
            this.btnAssistantPaPb.Visible = false;
            this.btnAssistantPaPb.Click += new System.EventHandler(this.btnAssistantPaPb_Click);
            // 
            // PousseeButeeImposeePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PousseeButeeImposeePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCote)).EndInit();
            this.gbxCote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxPousseeButeeImposee)).EndInit();
            this.gbxPousseeButeeImposee.ResumeLayout(false);
            this.gbxPousseeButeeImposee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPousseeImposee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlButeeImposee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPressionRepos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaRadioButton ctlCoteParoiRadio;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCote;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxPousseeButeeImposee;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlPointsListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlPointsList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNiveauPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPressionRepos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColButeeImposee;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPousseeImposee;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlPressionRepos;
        private KRea.CommonLibrary.GUI.KReaLabel lblPressionRepos;
        private KRea.CommonLibrary.GUI.KReaLabel lblPousseeLimite;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlPousseeImposee;
        private KRea.CommonLibrary.GUI.KReaLabel lblButeeLimite;
        private KRea.CommonLibrary.GUI.KReaRadioButton ctlButeeImposee;
        private KRea.CommonLibrary.GUI.KReaButton btnAssistantPaPb;
    }
}
