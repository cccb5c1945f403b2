namespace KRea.Gui.ActionPanels.CaracteristiquesSols
{
    partial class PousseeButeeImposeePanel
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

        #region Composant Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ctlCoteParoiRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            gbxCote = new KRea.Gui.Common.Controls.KReaGroupBox();
            gbxPousseeButeeImposee = new KRea.Gui.Common.Controls.KReaGroupBox();
            btnSupprimerPression = new KRea.Gui.Common.Controls.KReaButton();
            btnAjouterPression = new KRea.Gui.Common.Controls.KReaButton();
            btnImportTalrenPb = new KRea.Gui.Common.Controls.KReaButton();
            btnImportTalrenPa = new KRea.Gui.Common.Controls.KReaButton();
            btnCopyToClipboard = new KRea.Gui.Common.Controls.KReaButton();
            btnClearAll = new KRea.Gui.Common.Controls.KReaButton();
            lblPousseeLimite = new KRea.Gui.Common.Controls.KReaLabel();
            ctlPousseeImposee = new KRea.Gui.Common.Controls.KReaRadioButton();
            lblButeeLimite = new KRea.Gui.Common.Controls.KReaLabel();
            ctlButeeImposee = new KRea.Gui.Common.Controls.KReaRadioButton();
            lblPressionRepos = new KRea.Gui.Common.Controls.KReaLabel();
            ctlPressionRepos = new KRea.Gui.Common.Controls.KReaRadioButton();
            ctlPointsListControl = new KRea.Gui.Common.Controls.KReaDataGridControl();
            ctlPointsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColNumeroPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColNiveauPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPousseeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColButeeImposee = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColPressionRepos = new DevExpress.XtraGrid.Columns.GridColumn();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlCoteParoiRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxCote).BeginInit();
            gbxCote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxPousseeButeeImposee).BeginInit();
            gbxPousseeButeeImposee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlPousseeImposee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlButeeImposee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlPressionRepos.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlPointsListControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ctlPointsList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gbxAction.Size = new System.Drawing.Size(678, 606);
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.EditValue = Properties.Resources.Action_PousseeReduite;
            pbxAction.Location = new System.Drawing.Point(314, 15);
            pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 1;
            pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(gbxCote);
            ctlScrollAction.Controls.Add(gbxPousseeButeeImposee);
            ctlScrollAction.Size = new System.Drawing.Size(674, 548);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(gbxPousseeButeeImposee, 0);
            ctlScrollAction.Controls.SetChildIndex(gbxCote, 0);
            // 
            // ctlCoteParoiRadio
            // 
            ctlCoteParoiRadio.IsControlLoading = false;
            ctlCoteParoiRadio.IsNotifyValueChangedControl = true;
            ctlCoteParoiRadio.Location = new System.Drawing.Point(7, 24);
            ctlCoteParoiRadio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ctlCoteParoiRadio.Name = "ctlCoteParoiRadio";
            ctlCoteParoiRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlCoteParoiRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteParoiRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlCoteParoiRadio.Properties.Columns = 2;
            ctlCoteParoiRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_") });
            ctlCoteParoiRadio.SelectedItem = null;
            ctlCoteParoiRadio.Size = new System.Drawing.Size(311, 23);
            ctlCoteParoiRadio.TabIndex = 10;
            // 
            // gbxCote
            // 
            gbxCote.Controls.Add(ctlCoteParoiRadio);
            gbxCote.IsLocalized = true;
            gbxCote.Location = new System.Drawing.Point(0, 3);
            gbxCote.Margin = new System.Windows.Forms.Padding(0, 4, 3, 4);
            gbxCote.Name = "gbxCote";
            gbxCote.Size = new System.Drawing.Size(300, 53);
            gbxCote.TabIndex = 4;
            gbxCote.Text = "Cote de l'action_";
            // 
            // gbxPousseeButeeImposee
            // 
            gbxPousseeButeeImposee.Controls.Add(btnSupprimerPression);
            gbxPousseeButeeImposee.Controls.Add(btnAjouterPression);
            gbxPousseeButeeImposee.Controls.Add(btnImportTalrenPb);
            gbxPousseeButeeImposee.Controls.Add(btnImportTalrenPa);
            gbxPousseeButeeImposee.Controls.Add(btnCopyToClipboard);
            gbxPousseeButeeImposee.Controls.Add(btnClearAll);
            gbxPousseeButeeImposee.Controls.Add(lblPousseeLimite);
            gbxPousseeButeeImposee.Controls.Add(ctlPousseeImposee);
            gbxPousseeButeeImposee.Controls.Add(lblButeeLimite);
            gbxPousseeButeeImposee.Controls.Add(ctlButeeImposee);
            gbxPousseeButeeImposee.Controls.Add(lblPressionRepos);
            gbxPousseeButeeImposee.Controls.Add(ctlPressionRepos);
            gbxPousseeButeeImposee.Controls.Add(ctlPointsListControl);
            gbxPousseeButeeImposee.IsLocalized = true;
            gbxPousseeButeeImposee.Location = new System.Drawing.Point(0, 59);
            gbxPousseeButeeImposee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gbxPousseeButeeImposee.Name = "gbxPousseeButeeImposee";
            gbxPousseeButeeImposee.Size = new System.Drawing.Size(635, 418);
            gbxPousseeButeeImposee.TabIndex = 6;
            gbxPousseeButeeImposee.Text = "Définition du diagramme de pression_";
            // 
            // btnSupprimerPression
            // 
            btnSupprimerPression.IsLocalized = true;
            btnSupprimerPression.Location = new System.Drawing.Point(361, 264);
            btnSupprimerPression.Name = "btnSupprimerPression";
            btnSupprimerPression.Size = new System.Drawing.Size(178, 28);
            btnSupprimerPression.TabIndex = 23;
            btnSupprimerPression.Text = "Supprimer ligne_";
            btnSupprimerPression.Click += btnSupprimerPression_Click;
            // 
            // btnAjouterPression
            // 
            btnAjouterPression.IsLocalized = true;
            btnAjouterPression.Location = new System.Drawing.Point(361, 230);
            btnAjouterPression.Name = "btnAjouterPression";
            btnAjouterPression.Size = new System.Drawing.Size(178, 26);
            btnAjouterPression.TabIndex = 22;
            btnAjouterPression.Text = "Ajouter ligne_";
            btnAjouterPression.Click += btnAjouterPression_Click;
            // 
            // btnImportTalrenPb
            // 
            btnImportTalrenPb.ImageOptions.Image = Properties.Resources.icon_talren_16;
            btnImportTalrenPb.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnImportTalrenPb.IsLocalized = true;
            btnImportTalrenPb.Location = new System.Drawing.Point(361, 128);
            btnImportTalrenPb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnImportTalrenPb.Name = "btnImportTalrenPb";
            btnImportTalrenPb.Size = new System.Drawing.Size(178, 26);
            btnImportTalrenPb.TabIndex = 21;
            btnImportTalrenPb.Text = "Importer pb depuis Talren";
            btnImportTalrenPb.Click += btnImportTalrenPb_Click;
            // 
            // btnImportTalrenPa
            // 
            btnImportTalrenPa.ImageOptions.Image = Properties.Resources.icon_talren_16;
            btnImportTalrenPa.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnImportTalrenPa.IsLocalized = true;
            btnImportTalrenPa.Location = new System.Drawing.Point(361, 94);
            btnImportTalrenPa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnImportTalrenPa.Name = "btnImportTalrenPa";
            btnImportTalrenPa.Size = new System.Drawing.Size(178, 26);
            btnImportTalrenPa.TabIndex = 20;
            btnImportTalrenPa.Text = "Importer pa depuis Talren";
            btnImportTalrenPa.Click += btnImportTalrenPa_Click;
            // 
            // btnCopyToClipboard
            // 
            btnCopyToClipboard.IsLocalized = true;
            btnCopyToClipboard.Location = new System.Drawing.Point(361, 162);
            btnCopyToClipboard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCopyToClipboard.Name = "btnCopyToClipboard";
            btnCopyToClipboard.Size = new System.Drawing.Size(178, 26);
            btnCopyToClipboard.TabIndex = 19;
            btnCopyToClipboard.Text = "Copy to clipboard";
            btnCopyToClipboard.Click += btnCopyToClipboard_Click;
            // 
            // btnClearAll
            // 
            btnClearAll.IsLocalized = true;
            btnClearAll.Location = new System.Drawing.Point(361, 196);
            btnClearAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnClearAll.Name = "btnClearAll";
            btnClearAll.Size = new System.Drawing.Size(178, 26);
            btnClearAll.TabIndex = 18;
            btnClearAll.Text = "Clear all";
            btnClearAll.Click += btnClearAll_Click;
            // 
            // lblPousseeLimite
            // 
            lblPousseeLimite.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPousseeLimite.Appearance.Options.UseForeColor = true;
            lblPousseeLimite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            lblPousseeLimite.IsLocalized = true;
            lblPousseeLimite.IsPerSystemUnitData = false;
            lblPousseeLimite.Location = new System.Drawing.Point(7, 28);
            lblPousseeLimite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPousseeLimite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblPousseeLimite.Name = "lblPousseeLimite";
            lblPousseeLimite.Size = new System.Drawing.Size(241, 16);
            lblPousseeLimite.TabIndex = 17;
            lblPousseeLimite.Text = "Mode de définition de la poussée limite :_";
            // 
            // ctlPousseeImposee
            // 
            ctlPousseeImposee.IsControlLoading = false;
            ctlPousseeImposee.IsNotifyValueChangedControl = true;
            ctlPousseeImposee.Location = new System.Drawing.Point(317, 24);
            ctlPousseeImposee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ctlPousseeImposee.Name = "ctlPousseeImposee";
            ctlPousseeImposee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlPousseeImposee.Properties.Appearance.Options.UseBackColor = true;
            ctlPousseeImposee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlPousseeImposee.Properties.Columns = 2;
            ctlPousseeImposee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_") });
            ctlPousseeImposee.SelectedItem = null;
            ctlPousseeImposee.Size = new System.Drawing.Size(311, 23);
            ctlPousseeImposee.TabIndex = 16;
            // 
            // lblButeeLimite
            // 
            lblButeeLimite.Appearance.ForeColor = System.Drawing.Color.Black;
            lblButeeLimite.Appearance.Options.UseForeColor = true;
            lblButeeLimite.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            lblButeeLimite.IsLocalized = true;
            lblButeeLimite.IsPerSystemUnitData = false;
            lblButeeLimite.Location = new System.Drawing.Point(7, 49);
            lblButeeLimite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblButeeLimite.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblButeeLimite.Name = "lblButeeLimite";
            lblButeeLimite.Size = new System.Drawing.Size(224, 16);
            lblButeeLimite.TabIndex = 15;
            lblButeeLimite.Text = "Mode de définition de la butée limite :_";
            // 
            // ctlButeeImposee
            // 
            ctlButeeImposee.IsControlLoading = false;
            ctlButeeImposee.IsNotifyValueChangedControl = true;
            ctlButeeImposee.Location = new System.Drawing.Point(317, 46);
            ctlButeeImposee.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ctlButeeImposee.Name = "ctlButeeImposee";
            ctlButeeImposee.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlButeeImposee.Properties.Appearance.Options.UseBackColor = true;
            ctlButeeImposee.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlButeeImposee.Properties.Columns = 2;
            ctlButeeImposee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_") });
            ctlButeeImposee.SelectedItem = null;
            ctlButeeImposee.Size = new System.Drawing.Size(311, 23);
            ctlButeeImposee.TabIndex = 14;
            // 
            // lblPressionRepos
            // 
            lblPressionRepos.Appearance.ForeColor = System.Drawing.Color.Black;
            lblPressionRepos.Appearance.Options.UseForeColor = true;
            lblPressionRepos.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Double;
            lblPressionRepos.IsLocalized = true;
            lblPressionRepos.IsPerSystemUnitData = false;
            lblPressionRepos.Location = new System.Drawing.Point(7, 71);
            lblPressionRepos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPressionRepos.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblPressionRepos.Name = "lblPressionRepos";
            lblPressionRepos.Size = new System.Drawing.Size(260, 16);
            lblPressionRepos.TabIndex = 13;
            lblPressionRepos.Text = "Mode de définition de la pression au repos :_";
            // 
            // ctlPressionRepos
            // 
            ctlPressionRepos.IsControlLoading = false;
            ctlPressionRepos.IsNotifyValueChangedControl = true;
            ctlPressionRepos.Location = new System.Drawing.Point(317, 67);
            ctlPressionRepos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ctlPressionRepos.Name = "ctlPressionRepos";
            ctlPressionRepos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlPressionRepos.Properties.Appearance.Options.UseBackColor = true;
            ctlPressionRepos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlPressionRepos.Properties.Columns = 2;
            ctlPressionRepos.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Automatique_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Imposé_") });
            ctlPressionRepos.SelectedItem = null;
            ctlPressionRepos.Size = new System.Drawing.Size(311, 23);
            ctlPressionRepos.TabIndex = 12;
            // 
            // ctlPointsListControl
            // 
            ctlPointsListControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ctlPointsListControl.DataParentObject = null;
            ctlPointsListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ctlPointsListControl.IsLocalized = true;
            ctlPointsListControl.IsPopupMenuActivated = false;
            ctlPointsListControl.Location = new System.Drawing.Point(7, 94);
            ctlPointsListControl.MainView = ctlPointsList;
            ctlPointsListControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ctlPointsListControl.Name = "ctlPointsListControl";
            ctlPointsListControl.Size = new System.Drawing.Size(348, 230);
            ctlPointsListControl.TabIndex = 11;
            ctlPointsListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ctlPointsList, gridView1 });
            ctlPointsListControl.ProcessGridKey += ctlPointsListControl_ProcessGridKey;
            ctlPointsListControl.PreviewKeyDown += ctlPointsListControl_PreviewKeyDown;
            // 
            // ctlPointsList
            // 
            ctlPointsList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlPointsList.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ctlPointsList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ctlPointsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ctlColNumeroPoint, ctlColNiveauPoint, ctlColPousseeImposee, ctlColButeeImposee, ctlColPressionRepos });
            ctlPointsList.DetailHeight = 262;
            ctlPointsList.GridControl = ctlPointsListControl;
            ctlPointsList.Name = "ctlPointsList";
            ctlPointsList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            ctlPointsList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            ctlPointsList.OptionsEditForm.PopupEditFormWidth = 622;
            ctlPointsList.OptionsView.AllowHtmlDrawHeaders = true;
            ctlPointsList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            ctlPointsList.OptionsView.ShowGroupPanel = false;
            // 
            // ctlColNumeroPoint
            // 
            ctlColNumeroPoint.Caption = "N°_";
            ctlColNumeroPoint.FieldName = "Numero";
            ctlColNumeroPoint.MinWidth = 16;
            ctlColNumeroPoint.Name = "ctlColNumeroPoint";
            ctlColNumeroPoint.OptionsColumn.AllowFocus = false;
            ctlColNumeroPoint.OptionsColumn.ReadOnly = true;
            ctlColNumeroPoint.Visible = true;
            ctlColNumeroPoint.VisibleIndex = 0;
            ctlColNumeroPoint.Width = 23;
            // 
            // ctlColNiveauPoint
            // 
            ctlColNiveauPoint.Caption = "Niveau_";
            ctlColNiveauPoint.FieldName = "InputNiveau";
            ctlColNiveauPoint.MinWidth = 16;
            ctlColNiveauPoint.Name = "ctlColNiveauPoint";
            ctlColNiveauPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColNiveauPoint.Visible = true;
            ctlColNiveauPoint.VisibleIndex = 1;
            ctlColNiveauPoint.Width = 40;
            // 
            // ctlColPousseeImposee
            // 
            ctlColPousseeImposee.Caption = "Pression [kN]_";
            ctlColPousseeImposee.FieldName = "InputPousseeLimiteImposee";
            ctlColPousseeImposee.MinWidth = 16;
            ctlColPousseeImposee.Name = "ctlColPousseeImposee";
            ctlColPousseeImposee.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColPousseeImposee.Visible = true;
            ctlColPousseeImposee.VisibleIndex = 2;
            ctlColPousseeImposee.Width = 37;
            // 
            // ctlColButeeImposee
            // 
            ctlColButeeImposee.Caption = "Pression [kN]_";
            ctlColButeeImposee.FieldName = "InputButeeLimiteImposee";
            ctlColButeeImposee.MinWidth = 16;
            ctlColButeeImposee.Name = "ctlColButeeImposee";
            ctlColButeeImposee.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColButeeImposee.Visible = true;
            ctlColButeeImposee.VisibleIndex = 3;
            ctlColButeeImposee.Width = 37;
            // 
            // ctlColPressionRepos
            // 
            ctlColPressionRepos.Caption = "Pression [kN]_";
            ctlColPressionRepos.FieldName = "InputPressionReposImposee";
            ctlColPressionRepos.MinWidth = 16;
            ctlColPressionRepos.Name = "ctlColPressionRepos";
            ctlColPressionRepos.UnboundType = DevExpress.Data.UnboundColumnType.String;
            ctlColPressionRepos.Visible = true;
            ctlColPressionRepos.VisibleIndex = 4;
            ctlColPressionRepos.Width = 40;
            // 
            // gridView1
            // 
            gridView1.DetailHeight = 262;
            gridView1.GridControl = ctlPointsListControl;
            gridView1.Name = "gridView1";
            gridView1.OptionsEditForm.PopupEditFormWidth = 622;
            // 
            // PousseeButeeImposeePanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Name = "PousseeButeeImposeePanel";
            Size = new System.Drawing.Size(678, 606);
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlCoteParoiRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxCote).EndInit();
            gbxCote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxPousseeButeeImposee).EndInit();
            gbxPousseeButeeImposee.ResumeLayout(false);
            gbxPousseeButeeImposee.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ctlPousseeImposee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlButeeImposee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlPressionRepos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlPointsListControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ctlPointsList).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Common.Controls.KReaRadioButton ctlCoteParoiRadio;
        private Common.Controls.KReaGroupBox gbxCote;
        private Common.Controls.KReaGroupBox gbxPousseeButeeImposee;
        private Common.Controls.KReaDataGridControl ctlPointsListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlPointsList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNiveauPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPressionRepos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColButeeImposee;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPousseeImposee;
        private Common.Controls.KReaRadioButton ctlPressionRepos;
        private Common.Controls.KReaLabel lblPressionRepos;
        private Common.Controls.KReaLabel lblPousseeLimite;
        private Common.Controls.KReaRadioButton ctlPousseeImposee;
        private Common.Controls.KReaLabel lblButeeLimite;
        private Common.Controls.KReaRadioButton ctlButeeImposee;
        private Common.Controls.KReaButton btnClearAll;
        private Common.Controls.KReaButton btnCopyToClipboard;
        private Common.Controls.KReaButton btnImportTalrenPb;
        private Common.Controls.KReaButton btnImportTalrenPa;
        private Common.Controls.KReaButton btnAjouterPression;
        private Common.Controls.KReaButton btnSupprimerPression;
    }
}
