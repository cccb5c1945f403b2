/*
 * Builds and drives a WinForms panel that edits an ActionModificationEcran3D: a wall chosen from
 * the active project's 3D structure, plus the values z1, z2, W, T and k. The constructor
 * subscribes the panel to the action, and OnDataUpdated then copies the action's values into the
 * controls. OnSaveToData writes the combo selection and the raw text of each field back into the
 * action. The temperature field is hidden only when 3D thermal effects are enabled on a 3D
 * project.
 */
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.DonneesInitiales;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels
{
    public class ModificationEcranPanel3d : Common.Panels.ActionPanel, IEventSink<KReaAction>
    {
        #region Private Members

        private Common.Controls.KReaGroupBox gbxEcran;
        private Common.Controls.KReaGridControl ctlEcranListControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ctlEcranList;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranCoteSection;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranEi;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRigidite;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranNumeroSection;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranRayon;
        private TableLayoutPanel tableLayoutPanel3;
        private Common.Controls.KReaGroupBox gbxDefinition;
        private TableLayoutPanel tlpDefinitionAncrage;
        private DevExpress.XtraGrid.Columns.GridColumn ctlColEcranPoidsPropre;
        private Common.Controls.KReaRadioButton ctlChoixEcranRadio;
        private Common.Controls.KReaGroupBox gbxModifications;
        private TableLayoutPanel tableLayoutPanel1;
        private Common.Controls.KReaLabelValue txtTemperature;
        private Common.Controls.KReaLabelValue txtFacteurRaideur;
        private Common.Controls.KReaLabelValue txtPoidsSurfacique;
        private Common.Controls.KReaLabelValue txtRaideurZ1;
        private Common.Controls.KReaLabelValue txtRaideurZ2;
        private TableLayoutPanel tableLayoutPanel6;
        private Common.Controls.KReaLabel txtChoixEcran;
        private Common.Controls.KReaComboBox cmbListEcrans;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructeurs

        /// <summary>
        /// The order matters here. InitializeComponent creates the controls that every later step
        /// touches. InitPanel fills the combo before OnDataUpdated assigns NumeroEcran to it, so
        /// the combo already holds the walls when that value is assigned.
        /// </summary>
        public ModificationEcranPanel3d(ActionModificationEcran3D actionModificationRaideurEcran)
        {
            InitializeComponent();

            Tools.SubscribeSinkToSource(this, actionModificationRaideurEcran);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel();
            OnDataUpdated(actionModificationRaideurEcran);
        }

        private void InitPanel()
        {
            // The combo's items come from Project.ActiveProject.Structure3D, so an active project
            // with a 3D structure must exist before the panel is built.
            KRea.Gui.GuiTools.CreateWallComboBoxFromStructure(Project.ActiveProject.Structure3D, cmbListEcrans, true);
            ctlEcranListControl.InitGrid(DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None, false, true, -1, DevExpress.Utils.HorzAlignment.Default);
        }

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            // This runs after the base localization step, so the unit headers are applied on top
            // of the localized column captions.
            ctlEcranList.AddDataColumnsHeaderUnit(new SectionEcran(), 0);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// IsPanelLoading stays true for the whole copy from action to controls and is cleared only
        /// at the end. The cast throws if the source is not an ActionModificationEcran3D.
        /// CheckIntegrity runs before any of the action's values are read or shown.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);
            IsPanelLoading = true;

            ActionModificationEcran3D modifEcran = (ActionModificationEcran3D)actionSource;

            modifEcran.CheckIntegrity();

            AfficheMasqueControls(modifEcran);

            cmbListEcrans.SelectedItemValue = modifEcran.NumeroEcran;

            pbxAction.Image = KRea.Properties.Resources.Action_ModificationCaractEcran;

            txtRaideurZ1.SetValueFromSource(modifEcran.NiveauSuperieur, false);
            txtRaideurZ2.SetValueFromSource(modifEcran.NiveauInferieur, false);
            txtPoidsSurfacique.SetValueFromSource(modifEcran.PoidsSurfacique, false);
            txtTemperature.SetValueFromSource(modifEcran.Temperature, false);
            txtFacteurRaideur.SetValueFromSource(modifEcran.FacteurMultiplicateurRaideur, false);

            Gui.GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionModificationEcran3D actionModifEcran = (ActionModificationEcran3D)actionSource;

            // With no wall selected, NumeroEcran keeps its previous value. Otherwise the unboxing
            // cast requires the combo to hold boxed int values.
            if (cmbListEcrans.SelectedItemValue != null)
            {
                actionModifEcran.NumeroEcran = (int)(cmbListEcrans.SelectedItemValue);
            }

            // Each field's text is handed over unparsed, and any conversion is left to the
            // action's value objects.
            actionModifEcran.NiveauSuperieur.SaveInputValue(txtRaideurZ1.Text);
            actionModifEcran.NiveauInferieur.SaveInputValue(txtRaideurZ2.Text);
            actionModifEcran.PoidsSurfacique.SaveInputValue(txtPoidsSurfacique.Text);
            actionModifEcran.Temperature.SaveInputValue(txtTemperature.Text);
            actionModifEcran.FacteurMultiplicateurRaideur.SaveInputValue(txtFacteurRaideur.Text);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This is the IEventSink callback that detaches the panel from the action it was
        /// subscribed to in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        private void AfficheMasqueControls(ActionModificationEcran3D source)
        {
            // The null-conditional chain turns a missing project or missing options into false,
            // which leaves the temperature field visible. For example, with UseThermalEffects3D
            // true and TypeProjet Projet3D the field is hidden, and any other combination shows
            // it.
            if (Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true && Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D)
            {
                txtTemperature.Visible = false;
            }
            else txtTemperature.Visible = true;
        }

        #endregion
        #region Dispose

        /// <summary>
        /// The designer container is released only on explicit disposal, while the base class is
        /// always called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Designer layout code. Each BeginInit or SuspendLayout at the top is matched by an
        /// EndInit or ResumeLayout at the bottom, so the layout is computed once. The grid columns
        /// bind to SectionEcran-style properties through their FieldName values.
        /// </summary>
        private void InitializeComponent()
        {
            ctlChoixEcranRadio = new Common.Controls.KReaRadioButton();
            gbxEcran = new Common.Controls.KReaGroupBox();
            ctlEcranListControl = new Common.Controls.KReaGridControl();
            ctlEcranList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ctlColEcranNumeroSection = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEcranCoteSection = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEcranEi = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEcranPoidsPropre = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEcranRigidite = new DevExpress.XtraGrid.Columns.GridColumn();
            ctlColEcranRayon = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel3 = new TableLayoutPanel();
            gbxDefinition = new Common.Controls.KReaGroupBox();
            tlpDefinitionAncrage = new TableLayoutPanel();
            gbxModifications = new Common.Controls.KReaGroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel6 = new TableLayoutPanel();
            txtChoixEcran = new Common.Controls.KReaLabel();
            cmbListEcrans = new Common.Controls.KReaComboBox();
            txtRaideurZ1 = new Common.Controls.KReaLabelValue();
            txtFacteurRaideur = new Common.Controls.KReaLabelValue();
            txtRaideurZ2 = new Common.Controls.KReaLabelValue();
            txtTemperature = new Common.Controls.KReaLabelValue();
            txtPoidsSurfacique = new Common.Controls.KReaLabelValue();
            ((ISupportInitialize)gbxAction).BeginInit();
            ((ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((ISupportInitialize)ctlChoixEcranRadio.Properties).BeginInit();
            ((ISupportInitialize)gbxEcran).BeginInit();
            gbxEcran.SuspendLayout();
            ((ISupportInitialize)ctlEcranListControl).BeginInit();
            ((ISupportInitialize)ctlEcranList).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)gbxDefinition).BeginInit();
            gbxDefinition.SuspendLayout();
            ((ISupportInitialize)gbxModifications).BeginInit();
            gbxModifications.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            ((ISupportInitialize)cmbListEcrans.Properties).BeginInit();
            SuspendLayout();
            // 
            // pbxAction
            // 
            pbxAction.Margin = new Padding(5, 3, 5, 3);
            pbxAction.Properties.Appearance.BackColor = Color.Transparent;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pbxAction.Size = new Size(303, 264);
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(gbxModifications);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(gbxModifications, 0);
            // 
            // ctlChoixEcranRadio
            // 
            ctlChoixEcranRadio.IsControlLoading = false;
            ctlChoixEcranRadio.IsNotifyValueChangedControl = true;
            ctlChoixEcranRadio.Location = new Point(2, -1);
            ctlChoixEcranRadio.Margin = new Padding(0);
            ctlChoixEcranRadio.Name = "ctlChoixEcranRadio";
            ctlChoixEcranRadio.Properties.AllowMouseWheel = false;
            ctlChoixEcranRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlChoixEcranRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlChoixEcranRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlChoixEcranRadio.Properties.Columns = 2;
            ctlChoixEcranRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(Project.EnumEcran.Ecran1, "EnumEcran.Ecran1"), new DevExpress.XtraEditors.Controls.RadioGroupItem(Project.EnumEcran.Ecran2, "EnumEcran.Ecran2") });
            ctlChoixEcranRadio.SelectedItem = null;
            ctlChoixEcranRadio.Size = new Size(296, 20);
            ctlChoixEcranRadio.TabIndex = 0;
            // 
            // gbxEcran
            // 
            gbxEcran.AutoSize = true;
            gbxEcran.Controls.Add(ctlEcranListControl);
            gbxEcran.IsLocalized = true;
            gbxEcran.Location = new Point(7, 270);
            gbxEcran.Margin = new Padding(0, 3, 0, 0);
            gbxEcran.Name = "gbxEcran";
            gbxEcran.Size = new Size(605, 202);
            gbxEcran.TabIndex = 1;
            gbxEcran.Text = "Ecran après modification_";
            // 
            // ctlEcranListControl
            // 
            ctlEcranListControl.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            ctlEcranListControl.IsLocalized = true;
            ctlEcranListControl.IsPopupMenuActivated = true;
            ctlEcranListControl.Location = new Point(9, 55);
            ctlEcranListControl.MainView = ctlEcranList;
            ctlEcranListControl.Margin = new Padding(4, 3, 4, 3);
            ctlEcranListControl.Name = "ctlEcranListControl";
            ctlEcranListControl.Size = new Size(585, 144);
            ctlEcranListControl.TabIndex = 1;
            ctlEcranListControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ctlEcranList });
            // 
            // ctlEcranList
            // 
            ctlEcranList.Appearance.HeaderPanel.Options.UseTextOptions = true;
            ctlEcranList.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ctlEcranList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ctlColEcranNumeroSection, ctlColEcranCoteSection, ctlColEcranEi, ctlColEcranPoidsPropre, ctlColEcranRigidite, ctlColEcranRayon });
            ctlEcranList.DetailHeight = 404;
            ctlEcranList.GridControl = ctlEcranListControl;
            ctlEcranList.Name = "ctlEcranList";
            ctlEcranList.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            ctlEcranList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            ctlEcranList.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            ctlEcranList.OptionsBehavior.Editable = false;
            ctlEcranList.OptionsCustomization.AllowColumnMoving = false;
            ctlEcranList.OptionsCustomization.AllowFilter = false;
            ctlEcranList.OptionsCustomization.AllowGroup = false;
            ctlEcranList.OptionsCustomization.AllowQuickHideColumns = false;
            ctlEcranList.OptionsEditForm.PopupEditFormWidth = 933;
            ctlEcranList.OptionsView.AllowHtmlDrawHeaders = true;
            ctlEcranList.OptionsView.ColumnAutoWidth = false;
            ctlEcranList.OptionsView.ShowGroupPanel = false;
            // 
            // ctlColEcranNumeroSection
            // 
            ctlColEcranNumeroSection.Caption = "N°";
            ctlColEcranNumeroSection.FieldName = "Numero";
            ctlColEcranNumeroSection.MinWidth = 50;
            ctlColEcranNumeroSection.Name = "ctlColEcranNumeroSection";
            ctlColEcranNumeroSection.OptionsColumn.AllowFocus = false;
            ctlColEcranNumeroSection.OptionsColumn.ReadOnly = true;
            ctlColEcranNumeroSection.Visible = true;
            ctlColEcranNumeroSection.VisibleIndex = 0;
            ctlColEcranNumeroSection.Width = 50;
            // 
            // ctlColEcranCoteSection
            // 
            ctlColEcranCoteSection.AppearanceHeader.Options.UseTextOptions = true;
            ctlColEcranCoteSection.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            ctlColEcranCoteSection.Caption = "Cote de la section_";
            ctlColEcranCoteSection.FieldName = "CoteSection";
            ctlColEcranCoteSection.MinWidth = 23;
            ctlColEcranCoteSection.Name = "ctlColEcranCoteSection";
            ctlColEcranCoteSection.Visible = true;
            ctlColEcranCoteSection.VisibleIndex = 1;
            ctlColEcranCoteSection.Width = 80;
            // 
            // ctlColEcranEi
            // 
            ctlColEcranEi.Caption = "Produit EI [kNm²]_";
            ctlColEcranEi.FieldName = "ProduitInertieSection";
            ctlColEcranEi.MinWidth = 23;
            ctlColEcranEi.Name = "ctlColEcranEi";
            ctlColEcranEi.Visible = true;
            ctlColEcranEi.VisibleIndex = 2;
            ctlColEcranEi.Width = 120;
            // 
            // ctlColEcranPoidsPropre
            // 
            ctlColEcranPoidsPropre.Caption = "W [kN/m3]_";
            ctlColEcranPoidsPropre.FieldName = "PoidsSurfaciqueSection";
            ctlColEcranPoidsPropre.MinWidth = 23;
            ctlColEcranPoidsPropre.Name = "ctlColEcranPoidsPropre";
            ctlColEcranPoidsPropre.Visible = true;
            ctlColEcranPoidsPropre.VisibleIndex = 5;
            ctlColEcranPoidsPropre.Width = 80;
            // 
            // ctlColEcranRigidite
            // 
            ctlColEcranRigidite.Caption = "Rigidité cylindrique [kN/m3]_";
            ctlColEcranRigidite.FieldName = "RigiditeCylindriqueSection";
            ctlColEcranRigidite.MinWidth = 23;
            ctlColEcranRigidite.Name = "ctlColEcranRigidite";
            ctlColEcranRigidite.Visible = true;
            ctlColEcranRigidite.VisibleIndex = 3;
            ctlColEcranRigidite.Width = 120;
            // 
            // ctlColEcranRayon
            // 
            ctlColEcranRayon.Caption = "Rayon [m]";
            ctlColEcranRayon.FieldName = "RayonSection";
            ctlColEcranRayon.MinWidth = 23;
            ctlColEcranRayon.Name = "ctlColEcranRayon";
            ctlColEcranRayon.Visible = true;
            ctlColEcranRayon.VisibleIndex = 4;
            ctlColEcranRayon.Width = 80;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoSize = true;
            tableLayoutPanel3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel3.ColumnCount = 1;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 321F));
            tableLayoutPanel3.Controls.Add(gbxDefinition, 0, 0);
            tableLayoutPanel3.Location = new Point(3, 0);
            tableLayoutPanel3.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel3.MaximumSize = new Size(303, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel3.RowStyles.Add(new RowStyle());
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(303, 28);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // gbxDefinition
            // 
            gbxDefinition.AutoSize = true;
            gbxDefinition.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxDefinition.Controls.Add(tlpDefinitionAncrage);
            gbxDefinition.Dock = DockStyle.Top;
            gbxDefinition.IsLocalized = true;
            gbxDefinition.Location = new Point(0, 3);
            gbxDefinition.Margin = new Padding(0, 3, 0, 0);
            gbxDefinition.MaximumSize = new Size(300, 0);
            gbxDefinition.MinimumSize = new Size(300, 0);
            gbxDefinition.Name = "gbxDefinition";
            gbxDefinition.Size = new Size(300, 25);
            gbxDefinition.TabIndex = 0;
            gbxDefinition.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            tlpDefinitionAncrage.AutoSize = true;
            tlpDefinitionAncrage.ColumnCount = 1;
            tlpDefinitionAncrage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 295F));
            tlpDefinitionAncrage.Dock = DockStyle.Top;
            tlpDefinitionAncrage.Location = new Point(2, 23);
            tlpDefinitionAncrage.Margin = new Padding(4, 3, 4, 3);
            tlpDefinitionAncrage.MaximumSize = new Size(288, 0);
            tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            tlpDefinitionAncrage.RowCount = 7;
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.Size = new Size(288, 0);
            tlpDefinitionAncrage.TabIndex = 1;
            // 
            // gbxModifications
            // 
            gbxModifications.AutoSize = true;
            gbxModifications.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxModifications.Controls.Add(tableLayoutPanel1);
            gbxModifications.Dock = DockStyle.Top;
            gbxModifications.IsLocalized = true;
            gbxModifications.Location = new Point(0, 0);
            gbxModifications.Margin = new Padding(0, 3, 0, 0);
            gbxModifications.MaximumSize = new Size(300, 0);
            gbxModifications.MinimumSize = new Size(300, 0);
            gbxModifications.Name = "gbxModifications";
            gbxModifications.Size = new Size(300, 208);
            gbxModifications.TabIndex = 4;
            gbxModifications.Text = "Modifications_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 295F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel6, 0, 0);
            tableLayoutPanel1.Controls.Add(txtRaideurZ1, 0, 1);
            tableLayoutPanel1.Controls.Add(txtFacteurRaideur, 0, 5);
            tableLayoutPanel1.Controls.Add(txtRaideurZ2, 0, 2);
            tableLayoutPanel1.Controls.Add(txtTemperature, 0, 4);
            tableLayoutPanel1.Controls.Add(txtPoidsSurfacique, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(2, 23);
            tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel1.MaximumSize = new Size(288, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 6;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(288, 183);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 61F));
            tableLayoutPanel6.Controls.Add(txtChoixEcran, 0, 0);
            tableLayoutPanel6.Controls.Add(cmbListEcrans, 1, 0);
            tableLayoutPanel6.Location = new Point(3, 3);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 1;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.Size = new Size(282, 27);
            tableLayoutPanel6.TabIndex = 11;
            // 
            // txtChoixEcran
            // 
            txtChoixEcran.Appearance.ForeColor = Color.Black;
            txtChoixEcran.Appearance.Options.UseForeColor = true;
            txtChoixEcran.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            txtChoixEcran.IsLocalized = true;
            txtChoixEcran.IsPerSystemUnitData = false;
            txtChoixEcran.Location = new Point(3, 3);
            txtChoixEcran.MessageType = Customization.EnumMessageType.SimpleMessage;
            txtChoixEcran.Name = "txtChoixEcran";
            txtChoixEcran.SharedLocalizedString = "ChoixEcran";
            txtChoixEcran.Size = new Size(61, 13);
            txtChoixEcran.TabIndex = 4;
            txtChoixEcran.Text = "ChoixEcran_";
            // 
            // cmbListEcrans
            // 
            cmbListEcrans.IsControlLoading = false;
            cmbListEcrans.IsLocalized = true;
            cmbListEcrans.IsNotifyValueChangedControl = true;
            cmbListEcrans.Location = new Point(112, 3);
            cmbListEcrans.Name = "cmbListEcrans";
            cmbListEcrans.Properties.AllowMouseWheel = false;
            cmbListEcrans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbListEcrans.SelectedItemValue = null;
            cmbListEcrans.Size = new Size(164, 20);
            cmbListEcrans.TabIndex = 1;
            // 
            // txtRaideurZ1
            // 
            txtRaideurZ1.AllowDpiRescaling = false;
            txtRaideurZ1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtRaideurZ1.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtRaideurZ1.IsKeyUpManaged = false;
            txtRaideurZ1.IsLocalized = true;
            txtRaideurZ1.IsReadOnly = false;
            txtRaideurZ1.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtRaideurZ1.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtRaideurZ1.LabelText = "z1_";
            txtRaideurZ1.LabelUnitWidth = 110;
            txtRaideurZ1.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtRaideurZ1.LabelWidth = 64;
            txtRaideurZ1.Location = new Point(2, 35);
            txtRaideurZ1.Margin = new Padding(2);
            txtRaideurZ1.Name = "txtRaideurZ1";
            txtRaideurZ1.SharedLocalizedString = "";
            txtRaideurZ1.Size = new Size(281, 26);
            txtRaideurZ1.TabIndex = 0;
            txtRaideurZ1.TextBoxAlign = DockStyle.Right;
            txtRaideurZ1.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtRaideurZ1.TextBoxWidth = 80;
            // 
            // txtFacteurRaideur
            // 
            txtFacteurRaideur.AllowDpiRescaling = false;
            txtFacteurRaideur.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtFacteurRaideur.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtFacteurRaideur.IsKeyUpManaged = false;
            txtFacteurRaideur.IsLocalized = true;
            txtFacteurRaideur.IsReadOnly = false;
            txtFacteurRaideur.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtFacteurRaideur.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtFacteurRaideur.LabelText = "k_";
            txtFacteurRaideur.LabelUnitWidth = 110;
            txtFacteurRaideur.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtFacteurRaideur.LabelWidth = 64;
            txtFacteurRaideur.Location = new Point(2, 155);
            txtFacteurRaideur.Margin = new Padding(2);
            txtFacteurRaideur.Name = "txtFacteurRaideur";
            txtFacteurRaideur.SharedLocalizedString = "";
            txtFacteurRaideur.Size = new Size(283, 26);
            txtFacteurRaideur.TabIndex = 4;
            txtFacteurRaideur.TextBoxAlign = DockStyle.Right;
            txtFacteurRaideur.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtFacteurRaideur.TextBoxWidth = 80;
            // 
            // txtRaideurZ2
            // 
            txtRaideurZ2.AllowDpiRescaling = false;
            txtRaideurZ2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtRaideurZ2.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtRaideurZ2.IsKeyUpManaged = false;
            txtRaideurZ2.IsLocalized = true;
            txtRaideurZ2.IsReadOnly = false;
            txtRaideurZ2.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtRaideurZ2.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtRaideurZ2.LabelText = "z2_";
            txtRaideurZ2.LabelUnitWidth = 110;
            txtRaideurZ2.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtRaideurZ2.LabelWidth = 64;
            txtRaideurZ2.Location = new Point(2, 65);
            txtRaideurZ2.Margin = new Padding(2);
            txtRaideurZ2.Name = "txtRaideurZ2";
            txtRaideurZ2.SharedLocalizedString = "";
            txtRaideurZ2.Size = new Size(281, 26);
            txtRaideurZ2.TabIndex = 1;
            txtRaideurZ2.TextBoxAlign = DockStyle.Right;
            txtRaideurZ2.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtRaideurZ2.TextBoxWidth = 80;
            // 
            // txtTemperature
            // 
            txtTemperature.AllowDpiRescaling = false;
            txtTemperature.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtTemperature.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtTemperature.IsKeyUpManaged = false;
            txtTemperature.IsLocalized = true;
            txtTemperature.IsReadOnly = false;
            txtTemperature.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtTemperature.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtTemperature.LabelText = "T_";
            txtTemperature.LabelUnitWidth = 110;
            txtTemperature.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtTemperature.LabelWidth = 64;
            txtTemperature.Location = new Point(2, 125);
            txtTemperature.Margin = new Padding(2);
            txtTemperature.Name = "txtTemperature";
            txtTemperature.SharedLocalizedString = "";
            txtTemperature.Size = new Size(281, 26);
            txtTemperature.TabIndex = 3;
            txtTemperature.TextBoxAlign = DockStyle.Right;
            txtTemperature.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtTemperature.TextBoxWidth = 79;
            // 
            // txtPoidsSurfacique
            // 
            txtPoidsSurfacique.AllowDpiRescaling = false;
            txtPoidsSurfacique.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtPoidsSurfacique.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPoidsSurfacique.IsKeyUpManaged = false;
            txtPoidsSurfacique.IsLocalized = true;
            txtPoidsSurfacique.IsReadOnly = false;
            txtPoidsSurfacique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPoidsSurfacique.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPoidsSurfacique.LabelText = "W_";
            txtPoidsSurfacique.LabelUnitWidth = 110;
            txtPoidsSurfacique.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPoidsSurfacique.LabelWidth = 64;
            txtPoidsSurfacique.Location = new Point(2, 95);
            txtPoidsSurfacique.Margin = new Padding(2);
            txtPoidsSurfacique.Name = "txtPoidsSurfacique";
            txtPoidsSurfacique.SharedLocalizedString = "";
            txtPoidsSurfacique.Size = new Size(281, 26);
            txtPoidsSurfacique.TabIndex = 2;
            txtPoidsSurfacique.TextBoxAlign = DockStyle.Right;
            txtPoidsSurfacique.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtPoidsSurfacique.TextBoxWidth = 79;
            // 
            // ModificationEcranPanel3d
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Margin = new Padding(5, 3, 5, 3);
            Name = "ModificationEcranPanel3d";
            ((ISupportInitialize)gbxAction).EndInit();
            ((ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            ((ISupportInitialize)ctlChoixEcranRadio.Properties).EndInit();
            ((ISupportInitialize)gbxEcran).EndInit();
            gbxEcran.ResumeLayout(false);
            ((ISupportInitialize)ctlEcranListControl).EndInit();
            ((ISupportInitialize)ctlEcranList).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)gbxDefinition).EndInit();
            gbxDefinition.ResumeLayout(false);
            gbxDefinition.PerformLayout();
            ((ISupportInitialize)gbxModifications).EndInit();
            gbxModifications.ResumeLayout(false);
            gbxModifications.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            ((ISupportInitialize)cmbListEcrans.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
