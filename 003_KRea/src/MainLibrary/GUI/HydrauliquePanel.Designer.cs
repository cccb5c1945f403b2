namespace KRea.MainLibrary.GUI
{
    partial class HydrauliquePanel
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
            this.gbxGradient = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.ctlPointsListControl = new KRea.CommonLibrary.GUI.KReaGridControl();
            this.ctlPointsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColNumeroPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColNiveauPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPression = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColPotentiel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblDefinitionGradient = new KRea.CommonLibrary.GUI.KReaLabel();
            this.gbxNappe = new KRea.CommonLibrary.GUI.KReaGroupBox();
            this.chkGradient = new KRea.CommonLibrary.GUI.KReaCheckBox();
            this.txtGeometrieZw = new KRea.CommonLibrary.GUI.KReaLabelValue();
            this.btnValeurDefaut = new KRea.CommonLibrary.GUI.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCote)).BeginInit();
            this.gbxCote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGradient)).BeginInit();
            this.gbxGradient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNappe)).BeginInit();
            this.gbxNappe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGradient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ExcavationInt;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.TabIndex = 1;
            this.pbxAction.Visible = false;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.btnValeurDefaut);
            this.ctlScrollAction.Controls.Add(this.gbxNappe);
            this.ctlScrollAction.Controls.Add(this.gbxCote);
            this.ctlScrollAction.Controls.Add(this.gbxGradient);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxGradient, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxCote, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxNappe, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnValeurDefaut, 0);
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
            // gbxGradient
            // 
            this.gbxGradient.Controls.Add(this.ctlPointsListControl);
            this.gbxGradient.Controls.Add(this.lblDefinitionGradient);
            this.gbxGradient.IsLocalized = true;
            this.gbxGradient.Location = new System.Drawing.Point(6, 151);
            this.gbxGradient.Name = "gbxGradient";
            this.gbxGradient.Size = new System.Drawing.Size(257, 212);
            this.gbxGradient.TabIndex = 6;
            this.gbxGradient.Text = "Définition du gradient_";
            // 
            // ctlPointsListControl
            // 
            this.ctlPointsListControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ctlPointsListControl.IsLocalized = true;
            this.ctlPointsListControl.IsPopupMenuActivated = false;
            this.ctlPointsListControl.Location = new System.Drawing.Point(6, 27);
            this.ctlPointsListControl.MainView = this.ctlPointsList;
            this.ctlPointsListControl.Name = "ctlPointsListControl";
            this.ctlPointsListControl.Size = new System.Drawing.Size(246, 133);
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
            this.ctlPointsList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ctlPointsList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColNumeroPoint,
            this.ctlColNiveauPoint,
            this.ctlColPression,
            this.ctlColPotentiel});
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
            this.ctlColNumeroPoint.Width = 26;
            // 
            // ctlColNiveauPoint
            // 
            this.ctlColNiveauPoint.Caption = "Niveau_";
            this.ctlColNiveauPoint.FieldName = "InputNiveau";
            this.ctlColNiveauPoint.Name = "ctlColNiveauPoint";
            this.ctlColNiveauPoint.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColNiveauPoint.Visible = true;
            this.ctlColNiveauPoint.VisibleIndex = 1;
            this.ctlColNiveauPoint.Width = 78;
            // 
            // ctlColPression
            // 
            this.ctlColPression.Caption = "Pression [kN]_";
            this.ctlColPression.FieldName = "InputPressionHydraulique";
            this.ctlColPression.Name = "ctlColPression";
            this.ctlColPression.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColPression.Visible = true;
            this.ctlColPression.VisibleIndex = 2;
            this.ctlColPression.Width = 78;
            // 
            // ctlColPotentiel
            // 
            this.ctlColPotentiel.Caption = "Potentiel [m]";
            this.ctlColPotentiel.FieldName = "InputPotentielHydraulique";
            this.ctlColPotentiel.Name = "ctlColPotentiel";
            this.ctlColPotentiel.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.ctlColPotentiel.Visible = true;
            this.ctlColPotentiel.VisibleIndex = 3;
            this.ctlColPotentiel.Width = 90;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ctlPointsListControl;
            this.gridView1.Name = "gridView1";
            // 
            // lblDefinitionGradient
            // 
            this.lblDefinitionGradient.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDefinitionGradient.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDefinitionGradient.Appearance.ForeColor = System.Drawing.Color.FromArgb(128, 0, 128);
            this.lblDefinitionGradient.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDefinitionGradient.DataTypeName = KRea.CommonLibrary.Classes.EnumDataType.SansUnite;
            this.lblDefinitionGradient.IsLocalized = true;
            this.lblDefinitionGradient.Location = new System.Drawing.Point(6, 163);
            this.lblDefinitionGradient.MessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.InfoMessage;
            this.lblDefinitionGradient.Name = "lblDefinitionGradient";
            this.lblDefinitionGradient.Size = new System.Drawing.Size(245, 39);
            this.lblDefinitionGradient.TabIndex = 10;
            this.lblDefinitionGradient.Text = "Si vous modifiez les conditions hydrauliques d'un cote de l'ecran, pensez à verifier celles de l'autre_";
            // 
            // gbxNappe
            // 
            this.gbxNappe.Controls.Add(this.chkGradient);
            this.gbxNappe.Controls.Add(this.txtGeometrieZw);
            this.gbxNappe.IsLocalized = true;
            this.gbxNappe.Location = new System.Drawing.Point(6, 71);
            this.gbxNappe.Name = "gbxNappe";
            this.gbxNappe.Size = new System.Drawing.Size(257, 74);
            this.gbxNappe.TabIndex = 8;
            this.gbxNappe.Text = "Définition de la nappe_";
            // 
            // chkGradient
            // 
            this.chkGradient.Location = new System.Drawing.Point(52, 50);
            this.chkGradient.Name = "chkGradient";
            this.chkGradient.Properties.Caption = "Automatique_";
            this.chkGradient.Size = new System.Drawing.Size(220, 19);
            this.chkGradient.TabIndex = 2;
            this.chkGradient.CheckedChanged += new System.EventHandler(this.chkGradient_CheckedChanged);
            // 
            // txtGeometrieZw
            // 
            this.txtGeometrieZw.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtGeometrieZw.ControlsOrientation = KRea.CommonLibrary.GUI.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtGeometrieZw.IsKeyUpManaged = false;
            this.txtGeometrieZw.IsLocalized = true;
            this.txtGeometrieZw.IsReadOnly = false;
            this.txtGeometrieZw.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtGeometrieZw.LabelMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtGeometrieZw.LabelText = "zw_";
            this.txtGeometrieZw.LabelUnitWidth = 55;
            this.txtGeometrieZw.LabelValueMessageType = KRea.CommonLibrary.GUI.KReaLabel.EnumMessageType.SimpleMessage;
            this.txtGeometrieZw.LabelWidth = 40;
            this.txtGeometrieZw.Location = new System.Drawing.Point(4, 27);
            this.txtGeometrieZw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtGeometrieZw.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtGeometrieZw.Name = "txtGeometrieZw";
            this.txtGeometrieZw.Size = new System.Drawing.Size(200, 20);
            this.txtGeometrieZw.TabIndex = 1;
            this.txtGeometrieZw.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtGeometrieZw.TextBoxWidth = 87;
            // 
            // btnValeurDefaut
            // 
            this.btnValeurDefaut.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnValeurDefaut.IsLocalized = true;
            this.btnValeurDefaut.Location = new System.Drawing.Point(343, 248);
            this.btnValeurDefaut.Name = "btnValeurDefaut";
            this.btnValeurDefaut.Size = new System.Drawing.Size(151, 23);
            this.btnValeurDefaut.TabIndex = 9;
            this.btnValeurDefaut.Text = "Valeurs par défaut_";
            this.btnValeurDefaut.Visible = false;
            this.btnValeurDefaut.Click += new System.EventHandler(this.btnValeurDefaut_Click);
            // 
            // HydrauliquePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HydrauliquePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlCoteParoiRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCote)).EndInit();
            this.gbxCote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxGradient)).EndInit();
            this.gbxGradient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlPointsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNappe)).EndInit();
            this.gbxNappe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGradient.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private KRea.CommonLibrary.GUI.KReaRadioButton ctlCoteParoiRadio;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxCote;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxGradient;
        private KRea.CommonLibrary.GUI.KReaGridControl ctlPointsListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlPointsList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNumeroPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColNiveauPoint;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPression;
        private KRea.CommonLibrary.GUI.KReaLabel lblDefinitionGradient;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private KRea.CommonLibrary.GUI.KReaGroupBox gbxNappe;
        private KRea.CommonLibrary.GUI.KReaLabelValue txtGeometrieZw;
        private KRea.CommonLibrary.GUI.KReaCheckBox chkGradient;
        private KRea.CommonLibrary.GUI.KReaButton btnValeurDefaut;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColPotentiel;
    }
}
