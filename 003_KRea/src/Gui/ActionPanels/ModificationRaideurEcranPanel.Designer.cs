using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using DevExpress.Utils;

namespace KRea.Gui.ActionPanels {
    public class ModificationRaideurEcranPanel : KRea.Gui.Common.Panels.ActionPanel, IEventSink<KReaAction>, IEventSinkBase {
        
        private KReaGroupBox gbxEcran;
        private KReaButton btnAssistant;
        private KReaGridControl ctlEcranListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlEcranList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranCoteSection;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranEi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRigidite;
        private KReaLabelValue txtRaideurRc;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranNumeroSection;
        private KReaLabelValue txtRaideurEi;
        private KReaLabelValue txtRaideurZ2;
        private KReaLabelValue txtRaideurZ1;
        private KReaLabelValue lblEcranZ0;
        private KReaBusinessLibrary.Assistants.Paroi.AssistantParoi _tempAssistant = new KReaBusinessLibrary.Assistants.Paroi.AssistantParoi();
        private KReaLabelValue txtRayon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private KReaGroupBox gbxDefinition;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaLabelValue txtPP;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranPoidsPropre;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRayon;

        public ModificationRaideurEcranPanel(ActionModificationRaideurEcran actionModificationRaideurEcran) {
            InitializeComponent();
            Tools.SubscribeSinkToSource<KReaAction>(this, actionModificationRaideurEcran);
            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));
            InitPanel(actionModificationRaideurEcran);
            OnDataUpdated(actionModificationRaideurEcran);
        }

        #region Metodos Privados

        private void InitPanel(ActionModificationRaideurEcran actionModificationRaideurEcran) {            
            this.ctlEcranListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None, false, true, -1, HorzAlignment.Default);
            this.ChargeGridEcranListControl(actionModificationRaideurEcran);
        }

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            ctlEcranList.AddDataColumnsHeaderUnit(new SectionEcran());
        }

        public override void OnDataUpdated(KReaAction actionSource) {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;
            ActionModificationRaideurEcran action = (ActionModificationRaideurEcran)actionSource;
            action.CheckIntegrity();
            AfficheMasqueControls(action);
            _tempAssistant.CopyFrom(action.AssistantParoi);
            txtRaideurEi.SetValueFromSource(action.NouveauProduitInertie, false);
            txtRaideurRc.SetValueFromSource(action.NouvelleRigiditeCylindrique, false);
            txtPP.SetValueFromSource(action.NouveauPoidsPropre, false);
            txtRaideurZ1.SetValueFromSource(action.NiveauSuperieur, false);
            txtRaideurZ2.SetValueFromSource(action.NiveauInferieur, false);
            txtRayon.SetValueFromSource(action.NouveauRayon, false);
            lblEcranZ0.SetValueFromSource(ProjectHelper.GetWallTopAtPhase(action.ParentPhase, null), false);
            ChargeGridEcranListControl(action);
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource) {
            base.OnSaveToData(actionSource);
            ActionModificationRaideurEcran action = (ActionModificationRaideurEcran)actionSource;
            action.NouveauProduitInertie.SaveInputValue(txtRaideurEi.Text);
            action.NouveauPoidsPropre.SaveInputValue(txtPP.Text);
            action.NiveauSuperieur.SaveInputValue(txtRaideurZ1.Text);
            action.NiveauInferieur.SaveInputValue(txtRaideurZ2.Text);
            action.NouvelleRigiditeCylindrique.SaveInputValue(txtRaideurRc.Text);
            action.NouveauRayon.SaveInputValue(txtRayon.Text);
            action.AssistantParoi.CopyFrom(_tempAssistant);
        }

        public void OnShallUnsubscribe(KReaAction actionSource) {
            Tools.UnSubscribeSinkFromSource<KReaAction>(this, actionSource);
        }

        private void btnAssistant_Click(object sender, EventArgs e) {
            try {
                using (Forms.DefinitionEcranForm newForm = new Forms.DefinitionEcranForm(Project.ActiveProject, false, true, _tempAssistant)) {
                    if (newForm.ShowDialog() == DialogResult.OK) {
                        SectionEcran section = new SectionEcran();
                        newForm.GetResultAssistant(section);
                        _tempAssistant.CopyFrom(section.AssistantParoi);
                        txtRaideurEi.SetValueFromSource(section.ProduitInertieSection, false);
                        txtPP.SetValueFromSource(section.PoidsSurfaciqueSection, false);
                        if (!DataHelper.IsNullOrVoid(section.RigiditeCylindriqueSection)) txtRaideurRc.SetValueFromSource(section.RigiditeCylindriqueSection, false);
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception exception) {
                ExceptionManager.ManageException(exception);
            }
        }

        private void ChargeGridEcranListControl(ActionModificationRaideurEcran actionModificationRaideurEcran) {
            if (actionModificationRaideurEcran == null) return;
            List<SectionEcran> sectionEcrans = ProjectHelper.GetListeSectionAtPhase(actionModificationRaideurEcran.ParentPhase);

            BindingList<ISectionEcran> bindingListSectionEcran = new BindingList<ISectionEcran>();

            foreach (ISectionEcran sectionEcran in sectionEcrans) {
                bindingListSectionEcran.Add(new Forms.SectionEcranVm(sectionEcran));
            }

            this.ctlEcranListControl.DataSource = bindingListSectionEcran;
        }

        private void AfficheMasqueControls(ActionModificationRaideurEcran source) {
            if (source.IsDeviationWizardActivated == true) {
                this.UpdateControlsDependingOnCylindrical(true);
                this.txtRaideurRc.Visible = false;
                this.SetFieldsReadOnly(true);
            }
            else {
                SetFieldsReadOnly(false);
                this.UpdateControlsDependingOnCylindrical(source.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.EnceinteCylindrique);
            }
        }

        private void SetFieldsReadOnly(bool isReadOnly) {
            this.txtRaideurZ1.IsReadOnly = isReadOnly;
            this.txtRaideurZ2.IsReadOnly = isReadOnly;
            this.txtRayon.IsReadOnly = isReadOnly;
            this.txtPP.IsReadOnly = isReadOnly;
            this.txtRaideurEi.IsReadOnly = isReadOnly;
            this.txtRaideurRc.IsReadOnly = isReadOnly;
        }

        private void UpdateControlsDependingOnCylindrical(bool isCylindrical) {
            if (isCylindrical) {
                this.txtRaideurRc.Visible = true;
                this.txtRayon.Visible = true;
                ctlColEcranRigidite.Visible = true;
                ctlColEcranRayon.Visible = true;
            }
            else {
                this.txtRaideurRc.Visible = false;
                this.txtRayon.Visible = false;
                ctlColEcranRigidite.Visible = false;
                ctlColEcranRayon.Visible = false;
            }
        }

        #endregion 

        

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.gbxEcran = new KReaGroupBox();
            this.lblEcranZ0 = new KReaLabelValue();
            this.ctlEcranListControl = new KReaGridControl();
            this.ctlEcranList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ctlColEcranNumeroSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranCoteSection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranEi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranPoidsPropre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranRigidite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctlColEcranRayon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtRaideurZ1 = new KReaLabelValue();
            this.txtRaideurZ2 = new KReaLabelValue();
            this.txtRayon = new KReaLabelValue();
            this.txtRaideurEi = new KReaLabelValue();
            this.txtRaideurRc = new KReaLabelValue();
            this.btnAssistant = new KReaButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinition = new KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtPP = new KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)this.gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pbxAction.Properties).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcran)).BeginInit();
            this.gbxEcran.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranListControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranList)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinition)).BeginInit();
            this.gbxDefinition.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_ModificationRaideurEcran;
            this.pbxAction.Location = new System.Drawing.Point(309, 0);
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 1;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel3);
            this.ctlScrollAction.Controls.Add(this.gbxEcran);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.gbxEcran, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel3, 0);
            // 
            // gbxEcran
            // 
            this.gbxEcran.AutoSize = true;
            this.gbxEcran.Controls.Add(this.lblEcranZ0);
            this.gbxEcran.Controls.Add(this.ctlEcranListControl);
            this.gbxEcran.IsLocalized = true;
            this.gbxEcran.Location = new System.Drawing.Point(7, 270);
            this.gbxEcran.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxEcran.Name = "gbxEcran";
            this.gbxEcran.Size = new System.Drawing.Size(605, 202);
            this.gbxEcran.TabIndex = 1;
            this.gbxEcran.Text = "Ecran après modification_";
            // 
            // lblEcranZ0
            // 
            this.lblEcranZ0.AllowDpiRescaling = false;
            this.lblEcranZ0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblEcranZ0.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblEcranZ0.IsKeyUpManaged = false;
            this.lblEcranZ0.IsLocalized = true;
            this.lblEcranZ0.IsReadOnly = true;
            this.lblEcranZ0.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblEcranZ0.LabelMessageType = EnumMessageType.SimpleMessage;
            this.lblEcranZ0.LabelText = "z0_";
            this.lblEcranZ0.LabelUnitWidth = 30;
            this.lblEcranZ0.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.lblEcranZ0.LabelWidth = 35;
            this.lblEcranZ0.Location = new System.Drawing.Point(9, 27);
            this.lblEcranZ0.Margin = new System.Windows.Forms.Padding(2);
            this.lblEcranZ0.Name = "lblEcranZ0";
            this.lblEcranZ0.Size = new System.Drawing.Size(145, 23);
            this.lblEcranZ0.TabIndex = 0;
            this.lblEcranZ0.TabStop = false;
            this.lblEcranZ0.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.lblEcranZ0.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblEcranZ0.TextBoxWidth = 62;
            // 
            // ctlEcranListControl
            // 
            this.ctlEcranListControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlEcranListControl.IsLocalized = true;
            this.ctlEcranListControl.IsPopupMenuActivated = true;
            this.ctlEcranListControl.Location = new System.Drawing.Point(9, 55);
            this.ctlEcranListControl.MainView = this.ctlEcranList;
            this.ctlEcranListControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlEcranListControl.Name = "ctlEcranListControl";
            this.ctlEcranListControl.Size = new System.Drawing.Size(585, 144);
            this.ctlEcranListControl.TabIndex = 1;
            this.ctlEcranListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.ctlEcranList });
            // 
            // ctlEcranList
            // 
            this.ctlEcranList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.ctlEcranList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctlEcranList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ctlColEcranNumeroSection,
            this.ctlColEcranCoteSection,
            this.ctlColEcranEi,
            this.ctlColEcranPoidsPropre,
            this.ctlColEcranRigidite,
            this.ctlColEcranRayon});
            this.ctlEcranList.DetailHeight = 404;
            this.ctlEcranList.GridControl = this.ctlEcranListControl;
            this.ctlEcranList.Name = "ctlEcranList";
            this.ctlEcranList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlEcranList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ctlEcranList.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.ctlEcranList.OptionsBehavior.Editable = false;
            this.ctlEcranList.OptionsCustomization.AllowColumnMoving = false;
            this.ctlEcranList.OptionsCustomization.AllowFilter = false;
            this.ctlEcranList.OptionsCustomization.AllowGroup = false;
            this.ctlEcranList.OptionsCustomization.AllowQuickHideColumns = false;
            this.ctlEcranList.OptionsEditForm.PopupEditFormWidth = 933;
            this.ctlEcranList.OptionsView.AllowHtmlDrawHeaders = true;
            this.ctlEcranList.OptionsView.ColumnAutoWidth = false;
            this.ctlEcranList.OptionsView.ShowGroupPanel = false;
            // 
            // ctlColEcranNumeroSection
            // 
            this.ctlColEcranNumeroSection.Caption = "N°";
            this.ctlColEcranNumeroSection.FieldName = "Numero";
            this.ctlColEcranNumeroSection.MinWidth = 50;
            this.ctlColEcranNumeroSection.Name = "ctlColEcranNumeroSection";
            this.ctlColEcranNumeroSection.OptionsColumn.AllowFocus = false;
            this.ctlColEcranNumeroSection.OptionsColumn.ReadOnly = true;
            this.ctlColEcranNumeroSection.Visible = true;
            this.ctlColEcranNumeroSection.VisibleIndex = 0;
            this.ctlColEcranNumeroSection.Width = 50;
            // 
            // ctlColEcranCoteSection
            // 
            this.ctlColEcranCoteSection.AppearanceHeader.Options.UseTextOptions = true;
            this.ctlColEcranCoteSection.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.ctlColEcranCoteSection.Caption = "Cote de la section_";
            this.ctlColEcranCoteSection.FieldName = "CoteSection";
            this.ctlColEcranCoteSection.MinWidth = 23;
            this.ctlColEcranCoteSection.Name = "ctlColEcranCoteSection";
            this.ctlColEcranCoteSection.Visible = true;
            this.ctlColEcranCoteSection.VisibleIndex = 1;
            this.ctlColEcranCoteSection.Width = 80;
            // 
            // ctlColEcranEi
            // 
            this.ctlColEcranEi.Caption = "Produit EI [kNm²]_";
            this.ctlColEcranEi.FieldName = "ProduitInertieSection";
            this.ctlColEcranEi.MinWidth = 23;
            this.ctlColEcranEi.Name = "ctlColEcranEi";
            this.ctlColEcranEi.Visible = true;
            this.ctlColEcranEi.VisibleIndex = 2;
            this.ctlColEcranEi.Width = 120;
            // 
            // ctlColEcranPoidsPropre
            // 
            this.ctlColEcranPoidsPropre.Caption = "W [kN/m3]_";
            this.ctlColEcranPoidsPropre.FieldName = "PoidsSurfaciqueSection";
            this.ctlColEcranPoidsPropre.MinWidth = 23;
            this.ctlColEcranPoidsPropre.Name = "ctlColEcranPoidsPropre";
            this.ctlColEcranPoidsPropre.Visible = true;
            this.ctlColEcranPoidsPropre.VisibleIndex = 5;
            this.ctlColEcranPoidsPropre.Width = 80;
            // 
            // ctlColEcranRigidite
            // 
            this.ctlColEcranRigidite.Caption = "Rigidité cylindrique [kN/m3]_";
            this.ctlColEcranRigidite.FieldName = "RigiditeCylindriqueSection";
            this.ctlColEcranRigidite.MinWidth = 23;
            this.ctlColEcranRigidite.Name = "ctlColEcranRigidite";
            this.ctlColEcranRigidite.Visible = true;
            this.ctlColEcranRigidite.VisibleIndex = 3;
            this.ctlColEcranRigidite.Width = 120;
            // 
            // ctlColEcranRayon
            // 
            this.ctlColEcranRayon.Caption = "Rayon [m]";
            this.ctlColEcranRayon.FieldName = "RayonSection";
            this.ctlColEcranRayon.MinWidth = 23;
            this.ctlColEcranRayon.Name = "ctlColEcranRayon";
            this.ctlColEcranRayon.Visible = true;
            this.ctlColEcranRayon.VisibleIndex = 4;
            this.ctlColEcranRayon.Width = 80;
            // 
            // txtRaideurZ1
            // 
            this.txtRaideurZ1.AllowDpiRescaling = false;
            this.txtRaideurZ1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRaideurZ1.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRaideurZ1.IsKeyUpManaged = false;
            this.txtRaideurZ1.IsLocalized = true;
            this.txtRaideurZ1.IsReadOnly = false;
            this.txtRaideurZ1.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtRaideurZ1.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurZ1.LabelText = "z1_";
            this.txtRaideurZ1.LabelUnitWidth = 90;
            this.txtRaideurZ1.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurZ1.LabelWidth = 55;
            this.txtRaideurZ1.Location = new System.Drawing.Point(2, 2);
            this.txtRaideurZ1.Margin = new System.Windows.Forms.Padding(2);
            this.txtRaideurZ1.Name = "txtRaideurZ1";
            this.txtRaideurZ1.Size = new System.Drawing.Size(250, 26);
            this.txtRaideurZ1.TabIndex = 0;
            this.txtRaideurZ1.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtRaideurZ1.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRaideurZ1.TextBoxWidth = 80;
            // 
            // txtRaideurZ2
            // 
            this.txtRaideurZ2.AllowDpiRescaling = false;
            this.txtRaideurZ2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRaideurZ2.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRaideurZ2.IsKeyUpManaged = false;
            this.txtRaideurZ2.IsLocalized = true;
            this.txtRaideurZ2.IsReadOnly = false;
            this.txtRaideurZ2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtRaideurZ2.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurZ2.LabelText = "z2_";
            this.txtRaideurZ2.LabelUnitWidth = 90;
            this.txtRaideurZ2.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurZ2.LabelWidth = 55;
            this.txtRaideurZ2.Location = new System.Drawing.Point(2, 32);
            this.txtRaideurZ2.Margin = new System.Windows.Forms.Padding(2);
            this.txtRaideurZ2.Name = "txtRaideurZ2";
            this.txtRaideurZ2.Size = new System.Drawing.Size(250, 26);
            this.txtRaideurZ2.TabIndex = 1;
            this.txtRaideurZ2.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtRaideurZ2.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRaideurZ2.TextBoxWidth = 80;
            // 
            // txtRayon
            // 
            this.txtRayon.AllowDpiRescaling = false;
            this.txtRayon.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRayon.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRayon.IsKeyUpManaged = false;
            this.txtRayon.IsLocalized = true;
            this.txtRayon.IsReadOnly = false;
            this.txtRayon.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtRayon.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtRayon.LabelText = "R_";
            this.txtRayon.LabelUnitWidth = 90;
            this.txtRayon.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtRayon.LabelWidth = 55;
            this.txtRayon.Location = new System.Drawing.Point(2, 152);
            this.txtRayon.Margin = new System.Windows.Forms.Padding(2);
            this.txtRayon.Name = "txtRayon";
            this.txtRayon.Size = new System.Drawing.Size(250, 26);
            this.txtRayon.TabIndex = 5;
            this.txtRayon.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtRayon.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRayon.TextBoxWidth = 79;
            // 
            // txtRaideurEi
            // 
            this.txtRaideurEi.AllowDpiRescaling = false;
            this.txtRaideurEi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRaideurEi.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRaideurEi.IsKeyUpManaged = false;
            this.txtRaideurEi.IsLocalized = true;
            this.txtRaideurEi.IsReadOnly = false;
            this.txtRaideurEi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtRaideurEi.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurEi.LabelText = "EI_";
            this.txtRaideurEi.LabelUnitWidth = 90;
            this.txtRaideurEi.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurEi.LabelWidth = 55;
            this.txtRaideurEi.Location = new System.Drawing.Point(2, 62);
            this.txtRaideurEi.Margin = new System.Windows.Forms.Padding(2);
            this.txtRaideurEi.Name = "txtRaideurEi";
            this.txtRaideurEi.Size = new System.Drawing.Size(250, 26);
            this.txtRaideurEi.TabIndex = 2;
            this.txtRaideurEi.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtRaideurEi.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRaideurEi.TextBoxWidth = 79;
            // 
            // txtRaideurRc
            // 
            this.txtRaideurRc.AllowDpiRescaling = false;
            this.txtRaideurRc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtRaideurRc.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRaideurRc.IsKeyUpManaged = false;
            this.txtRaideurRc.IsLocalized = true;
            this.txtRaideurRc.IsReadOnly = false;
            this.txtRaideurRc.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtRaideurRc.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurRc.LabelText = "Rc_";
            this.txtRaideurRc.LabelUnitWidth = 90;
            this.txtRaideurRc.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtRaideurRc.LabelWidth = 55;
            this.txtRaideurRc.Location = new System.Drawing.Point(2, 122);
            this.txtRaideurRc.Margin = new System.Windows.Forms.Padding(2);
            this.txtRaideurRc.Name = "txtRaideurRc";
            this.txtRaideurRc.Size = new System.Drawing.Size(250, 26);
            this.txtRaideurRc.TabIndex = 4;
            this.txtRaideurRc.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtRaideurRc.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtRaideurRc.TextBoxWidth = 79;
            // 
            // btnAssistant
            // 
            this.btnAssistant.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(82, 183);
            this.btnAssistant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(131, 27);
            this.btnAssistant.TabIndex = 6;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tableLayoutPanel3.Controls.Add(this.gbxDefinition, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(303, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(303, 241);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // gbxDefinition
            // 
            this.gbxDefinition.AutoSize = true;
            this.gbxDefinition.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinition.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinition.IsLocalized = true;
            this.gbxDefinition.Location = new System.Drawing.Point(0, 3);
            this.gbxDefinition.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinition.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinition.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinition.Name = "gbxDefinition";
            this.gbxDefinition.Size = new System.Drawing.Size(300, 238);
            this.gbxDefinition.TabIndex = 0;
            this.gbxDefinition.Text = "Definition de l\'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtPP, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.btnAssistant, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtRayon, 0, 5);
            this.tlpDefinitionAncrage.Controls.Add(this.txtRaideurRc, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.txtRaideurEi, 0, 2);
            this.tlpDefinitionAncrage.Controls.Add(this.txtRaideurZ1, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtRaideurZ2, 0, 1);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 23);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 7;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 213);
            this.tlpDefinitionAncrage.TabIndex = 1;
            // 
            // txtPP
            // 
            this.txtPP.AllowDpiRescaling = false;
            this.txtPP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPP.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPP.IsKeyUpManaged = false;
            this.txtPP.IsLocalized = true;
            this.txtPP.IsReadOnly = false;
            this.txtPP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtPP.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtPP.LabelText = "PP_";
            this.txtPP.LabelUnitWidth = 90;
            this.txtPP.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtPP.LabelWidth = 55;
            this.txtPP.Location = new System.Drawing.Point(2, 92);
            this.txtPP.Margin = new System.Windows.Forms.Padding(2);
            this.txtPP.Name = "txtPP";
            this.txtPP.Size = new System.Drawing.Size(250, 26);
            this.txtPP.TabIndex = 3;
            this.txtPP.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.txtPP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPP.TextBoxWidth = 79;
            // 
            // ModificationRaideurEcranPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "ModificationRaideurEcranPanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEcran)).EndInit();
            this.gbxEcran.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranListControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctlEcranList)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinition)).EndInit();
            this.gbxDefinition.ResumeLayout(false);
            this.gbxDefinition.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;
        
    }
}
