/*
 * Edits one ActionButon3D action in a WinForms panel. The constructor subscribes the panel to the
 * action, builds the mode radio group and the target-action combo, and loads the action into the
 * controls. OnDataUpdated copies action values into the controls while IsPanelLoading is set, and
 * OnSaveToData copies them back but returns early during loading. AfficheMasqueControls runs after
 * each load and shows, hides or locks controls by activation mode, by whether any target action
 * exists, and by the thermal project options. The assistant dialog fills stiffness, prestress and
 * admissible forces and then asks for a save.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Properties;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class ButonPanel3D : KRea.Gui.Common.Panels.ActionPanel, IEventSink<KReaAction>
	{
        #region Attributes

        /// <summary>
        /// InitializeComponent must run first, because every later call reads or writes designer
        /// controls. InitPanel builds the radio items and combo entries before OnDataUpdated
        /// selects among them.
        /// </summary>
        public ButonPanel3D(ActionButon3D action)
        {
            InitializeComponent();

            //on s'enregistre pour l'envoi d'ordres venant du systèmes
            Tools.SubscribeSinkToSource(this, action);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            this.InitPanel(action);
            this.OnDataUpdated(action);
        }

        /// <summary>
        /// Fills the radio group from EnumActiverDesactiver and the target combo, seeds both screen
        /// points from the action's nodes, loads the data and then applies control visibility.
        /// </summary>
        private void InitPanel(ActionButon3D src)
        {
            //init
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), this.ctlActivationDesactivationRadio);

            // Entries are labelled through GenerateDesactivationString. OnDataUpdated rebuilds the
            // same list on each reload.
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationString, src);

            this.point1.SetScreenPointCoordinates(src.Noeud1);
            this.point2.SetScreenPointCoordinates(src.Noeud2);

            OnDataUpdated(src);

            this.AfficheMasqueControls(src);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// The temperature is editable whenever thermal effects are enabled. The coefficient also
        /// needs a non-modification mode. For example, enabled=true and isModification=true leaves
        /// the temperature editable and the coefficient read-only.
        /// </summary>
        private void AfficheMasqueThermiquesControls(bool isThermalEnable, bool isModification=false)
        {
            this.txtTemperature.IsReadOnly = !isThermalEnable;
            this.txtCoefficientDilatationThermique.IsReadOnly = !isThermalEnable|| isModification;
        }
        /// <summary>
        /// Sets visibility and read-only state for the whole panel from the radio selection. A null
        /// selection falls back to the enum's default value through GetValueOrDefault.
        /// </summary>
        private void AfficheMasqueControls(ActionButon3D src)
        {
            EnumActiverDesactiver activationMode = ((EnumActiverDesactiver?)ctlActivationDesactivationRadio.SelectedItem).GetValueOrDefault();
            // An empty combo means there is no action to disable or modify. Radio items 1 and 2
            // (Désactiver_ and Modifier_ in designer order) are then greyed out.
            var existActionCible = cmbNumAction.Properties.Items.Count > 0;
            this.ctlActivationDesactivationRadio.Properties.Items[1].Enabled = existActionCible;
            this.ctlActivationDesactivationRadio.Properties.Items[2].Enabled = existActionCible;

            #region Thermique    

            // The null-conditional chain compared with true gives false when there is no active
            // project or no options. Both thermal effects and a 3D project type are required.
            bool showThermalParams = Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true &&
                                     Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D;

            #endregion

            // Selection par défaut
            if (!existActionCible && (this.ctlActivationDesactivationRadio.SelectedIndex is (1 or 2)))
                this.ctlActivationDesactivationRadio.SelectedIndex = 0;

            // Restored on every call, so that a switch away from Desactiver, which hides this box,
            // shows it again.
            this.gbxNode1.Visible = true;

            // The switch has no default branch, so a value outside the three cases leaves the
            // controls as they were.
            switch (activationMode)
            {
                // Activer makes geometry, checkboxes and the assistant editable.
                case EnumActiverDesactiver.Activer:
                    this.gbxGeometrie.Visible = true;
                    this.gbxMecanique.Visible = true;
                    this.point1.IsReadOnly = false;
                    this.point2.IsReadOnly = false;
                    this.lblTirantLiaisonNumero.Visible = true;

                    this.txtCoefficientDilatationThermique.Visible = true;
                    this.chkPrecontrainte.ReadOnly = false;
                    this.chkF.ReadOnly = false;
                    this.chkTravailTraction.Visible = true;
                    this.btnAssistant.Visible = true;
                    this.AfficheMasqueThermiquesControls(showThermalParams);

                    break;
                // Desactiver hides all definition fields, leaving only the target selection.
                case EnumActiverDesactiver.Desactiver:
                    this.gbxGeometrie.Visible = false;
                    this.gbxMecanique.Visible = false;
                    this.gbxNode1.Visible = false;
                    this.btnAssistant.Visible = false;
                    break;
                // Modifier keeps the points fixed. If the target action already modifies prestress
                // or elastoplastic behaviour, that checkbox is forced on and locked.
                case EnumActiverDesactiver.Modifier:
                    this.gbxGeometrie.Visible = true;
                    this.point1.IsReadOnly = true;
                    this.point2.IsReadOnly = true;
                    this.gbxMecanique.Visible = true;
                    this.btnAssistant.Visible = false;
                    this.lblTirantLiaisonNumero.IsReadOnly = true;
                    var actionCible =src.ActionCible as ActionButon3D;
                    if (actionCible != null && actionCible.ModifierPrecontrainte)
                    {
                        this.chkPrecontrainte.ReadOnly = true;
                        this.chkPrecontrainte.Checked = true;
                    }
                    if (actionCible != null && actionCible.ModifierComportementElasto)
                    {
                        this.chkF.ReadOnly = true;
                        this.chkF.Checked = true;
                    }
                    this.chkTravailTraction.Visible = false;
                    this.AfficheMasqueThermiquesControls(showThermalParams, true);
                    break;
            }

            // Evaluated after the switch so that checks forced in Modifier show their fields. The
            // traction force appears only when both traction and chkF are checked.
            this.txtPrecontrainte.Visible = this.chkPrecontrainte.Checked;
            this.txtFadmCompression.Visible = this.chkF.Checked;
            this.txtFadmTraction.Visible = this.chkTravailTraction.Checked && this.chkF.Checked;
            // The target selection is only meaningful when disabling or modifying another action.
            var visible = activationMode is EnumActiverDesactiver.Desactiver or EnumActiverDesactiver.Modifier;

            this.selectionPanel.Visible = visible;
            this.cmbNumAction.Visible = visible;
            this.lblNumAction.Visible = visible;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Both coordinate controls get the same tooltip key.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();

            this.point1.LocalizerPostTreatment("ButonPanel3D.ToolTip");
            this.point2.LocalizerPostTreatment("ButonPanel3D.ToolTip");
        }

        /// <summary>
        /// Pour initialiser le panel à l'ouverture depuis les données stockées dans l'action
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            //ne pas enlever!!
            base.OnDataUpdated(actionSource);
            // While this flag is set, OnSaveToData returns at once, so control changes made during
            // loading are not written back into the action.
            this.IsPanelLoading = true;

            //conversion du type de l'action pure en type de l'action du Panel. C'est ce qui permet de faire le lien entre les panels
            var src = (ActionButon3D)actionSource;

            // Called before any field of the action is read into the controls.
            src.CheckIntegrity();

            // The mode is set first so the first masking pass uses the stored activation type.
            this.ctlActivationDesactivationRadio.SelectedItem = src.TypeActivation;
            this.AfficheMasqueControls(src);

            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationString, src);
            // Selects the stored target by its identifier. With no target the selection is cleared
            // with -1.
            if (src.ActionCible != null) cmbNumAction.SelectionneActionByGuid(src.ActionCible.Identifiant);
            else cmbNumAction.SelectedIndex = -1;
            this.point1.OnDataUpdated(src.Noeud1);
            this.point2.OnDataUpdated(src.Noeud2);
            this.txtTemperature.SetValueFromSource(src.Temperature);
            this.txtCoefficientDilatationThermique.SetValueFromSource(src.CoefficientDilatationThermiqueLineique);

            this.chkPrecontrainte.Checked = src.ModifierPrecontrainte;
            this.txtPrecontrainte.SetValueFromSource(src.Precontrainte);
            this.chkF.Checked = src.ModifierComportementElasto;
            this.chkTravailTraction.Checked = src.TravailEnTraction;
            this.txtFadmTraction.SetValueFromSource(src.EffortAdmissibleTraction);

            this.txtFadmCompression.SetValueFromSource(src.EffortAdmissibleCompression);

            this.txtES.SetValueFromSource(src.RigiditeAxiale);

            this.lblTirantLiaisonNumero.Text = src.NumeroAction.ToString();

            GuiTools.UpdateControlsIfFormEmpty(this);

            // A second pass is needed now that the checkboxes hold loaded values, since the
            // prestress and force boxes follow their checked state.
            this.AfficheMasqueControls(src);

            pbxAction.Image = Resources.Action_Buton3DSimple;

            // Cleared last, so saving resumes only after every control holds the loaded values.
            this.IsPanelLoading = false;
        }

        /// <summary>
        /// Ne sert que si l'action est voue à disparaître
        /// </summary>
        /// <param name="source"></param>
        public void OnShallUnsubscribe(KReaAction source)
        {
            // Detaches this panel from the action's events.
            Tools.UnSubscribeSinkFromSource(this, source);
        }

        /// <summary>
        /// Pour enregistrer les données du panel dans les données de l'action au gchangement d'action ou de valeur
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // Skips saves triggered while OnDataUpdated is still filling controls.
            if (IsPanelLoading)
                return;

            //ne pas enlever!!
            base.OnSaveToData(actionSource);

            //conversion du type de l'action pure en type de l'action du Panel. C'est ce qui permet de faire le lien entre les panels
            var src = (ActionButon3D)actionSource;

            // The unboxing cast requires the radio group to have a selection.
            src.TypeActivation = (EnumActiverDesactiver)this.ctlActivationDesactivationRadio.SelectedItem;
            // Activer never keeps a target. The other modes take the combo's selected value as an
            // ActionDesactivable.
            src.ActionCible = src.TypeActivation == EnumActiverDesactiver.Activer ? null : (ActionDesactivable)this.cmbNumAction.SelectedItemValue;

            this.point1.OnSaveToData(src.Noeud1);
            this.point2.OnSaveToData(src.Noeud2);

            // Every field is saved from its text whether or not it is visible in the current mode.
            src.RigiditeAxiale.SaveInputValue(txtES.Text);
            src.Temperature.SaveInputValue(txtTemperature.Text);
            src.CoefficientDilatationThermiqueLineique.SaveInputValue(txtCoefficientDilatationThermique.Text);

            src.ModifierPrecontrainte = this.chkPrecontrainte.Checked;
            src.TravailEnTraction = this.chkTravailTraction.Checked;
            src.Precontrainte.SaveInputValue(this.txtPrecontrainte.Text);
            src.ModifierComportementElasto = this.chkF.Checked;
            src.EffortAdmissibleTraction.SaveInputValue(this.txtFadmTraction.Text);
            src.EffortAdmissibleCompression.SaveInputValue(this.txtFadmCompression.Text);
        }

        /// <summary>
        /// Builds the combo label for a candidate target. Any action that is not an ActionButon3D
        /// yields an empty string. Otherwise the label reads the number, then the localized phase
        /// word and the phase tab name in parentheses, then both node levels, e.g. "4   ( Phase P1
        /// )   z1=… / z2=…" for action 4 in phase P1.
        /// </summary>
        static string GenerateDesactivationString(KReaAction action)
        {
            var buton = action as ActionButon3D;
            if (buton == null)
            {
                return string.Empty;
            }

            var localizer = Project.Localizer;

            return $"{buton.NumeroAction}"
                   + $"   ( {localizer["CommonMessages.Phase", LocalizedGroup.General]} {buton.ParentPhase.NomPhasePourOnglet} )"
                   + $"   z1={buton.Noeud1.LevelPoint.DisplayValueAndUnit} / z2={buton.Noeud2.LevelPoint.DisplayValueAndUnit}";
        }
        /// <summary>
        /// Opens the assistant dialog seeded from the current checkboxes, with compression always
        /// on and the bracing option off. On OK the returned assistant replaces the stored one and
        /// pushes stiffness and prestress. The admissible forces are pushed only when CalculerFadm
        /// is set, and FireNeedSaveTo then requests a save. Cancel changes nothing. Any exception
        /// goes to ExceptionManager at FATAL level.
        /// </summary>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                if (_assistantButon == null)
                {
                    _assistantButon = new AssistantButonv2();
                    _assistantButon.Is3D = true;
                }
                _assistantButon.EnTraction = this.chkTravailTraction.Checked;
                _assistantButon.EnCompression = true;
                _assistantButon.CalculerFadm = this.chkF.Checked;
                _assistantButon.OptionBracon = false;
                using (AssistantButonv2Form frm = new AssistantButonv2Form(_assistantButon))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _assistantButon = frm.GetResults();
                        this.txtPrecontrainte.SetValueFromSource(_assistantButon.GetPrecontrainte());                        
                        this.txtES.SetValueFromSource(_assistantButon.GetRaideur());
                        if (_assistantButon.CalculerFadm)
                        {
                            this.txtFadmCompression.SetValueFromSource(_assistantButon.GetEffortAdmissibleCompressionn());
                            this.txtFadmTraction.SetValueFromSource(_assistantButon.GetEffortAdmissibleTraction());
                        }
                        this.FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex) 
            {
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }
        #endregion

        #region Form generated code

        /// <summary>
        /// Holds the last assistant state between dialog openings. It is null until the first click
        /// and then created once with Is3D set.
        /// </summary>
        private AssistantButonv2 _assistantButon;
        private TableLayoutPanel tableLayoutPanel2;
        private KReaGroupBox gbxNode1;
        private KReaGroupBox gbxMecanique;
        private KReaGroupBox gbxGeometrie;
        /// <summary>
        /// Displays the action number as read-only text.
        /// </summary>
        private KReaLabelValue lblTirantLiaisonNumero;
        private KReaGroupBox gbxActivationDesactivation;
        private KReaPanel selectionPanel;
        /// <summary>
        /// Lists candidate target actions. Its item count decides whether Désactiver and Modifier
        /// are available.
        /// </summary>
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private TableLayoutPanel tlpActivationDesactivation;
        /// <summary>
        /// Item order matters, because AfficheMasqueControls addresses items 1 and 2 by index.
        /// </summary>
        private KReaRadioButton ctlActivationDesactivationRadio;
        private TableLayoutPanel tableLayoutPanelMeca;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaScreenCoordinates point1;
        private KReaScreenCoordinates point2;
        private KReaLabelValue txtES;
        private KReaLabelValue txtFadmTraction;
        private KReaCheckBox chkF;
        private KReaCheckBox chkTravailTraction;
        private KReaCheckBox chkPrecontrainte;
        private KReaLabelValue txtCoefficientDilatationThermique;
        private KReaLabelValue txtTemperature;
        private KReaLabelValue txtFadmCompression;
        private KReaButton btnAssistant;
        private KReaLabelValue txtPrecontrainte;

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
			// Disposes the designer container only on explicit disposal, then lets the base panel
			// release its own resources.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Generated Windows Form Designer

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxNode1 = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.gbxMecanique = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanelMeca = new System.Windows.Forms.TableLayoutPanel();
            this.txtCoefficientDilatationThermique = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtTemperature = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtFadmCompression = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtFadmTraction = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkF = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.chkTravailTraction = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtPrecontrainte = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.chkPrecontrainte = new KRea.Gui.Common.Controls.KReaCheckBox();
            this.txtES = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxGeometrie = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.point1 = new KRea.Gui.Common.Controls.KReaScreenCoordinates();
            this.point2 = new KRea.Gui.Common.Controls.KReaScreenCoordinates();
            this.lblTirantLiaisonNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.lblNumAction = new KRea.Gui.Common.Controls.KReaLabel();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.btnAssistant = new KRea.Gui.Common.Controls.KReaButton();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNode1)).BeginInit();
            this.gbxNode1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMecanique)).BeginInit();
            this.gbxMecanique.SuspendLayout();
            this.tableLayoutPanelMeca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTravailTraction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrie)).BeginInit();
            this.gbxGeometrie.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_TirantDroite;
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.btnAssistant);
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel2);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel2, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.btnAssistant, 0);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AccessibleName = "tlpAction ";
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.gbxNode1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(300, 753);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // gbxNode1
            // 
            this.gbxNode1.AutoSize = true;
            this.gbxNode1.Controls.Add(this.gbxMecanique);
            this.gbxNode1.Controls.Add(this.gbxGeometrie);
            this.gbxNode1.Controls.Add(this.lblTirantLiaisonNumero);
            this.gbxNode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxNode1.IsLocalized = true;
            this.gbxNode1.Location = new System.Drawing.Point(0, 192);
            this.gbxNode1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxNode1.MinimumSize = new System.Drawing.Size(300, 500);
            this.gbxNode1.Name = "gbxNode1";
            this.gbxNode1.Size = new System.Drawing.Size(300, 561);
            this.gbxNode1.TabIndex = 9;
            this.gbxNode1.Text = "Définition d\'un tirant de liaison_";
            // 
            // gbxMecanique
            // 
            this.gbxMecanique.AutoSize = true;
            this.gbxMecanique.Controls.Add(this.tableLayoutPanelMeca);
            this.gbxMecanique.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxMecanique.IsLocalized = true;
            this.gbxMecanique.Location = new System.Drawing.Point(2, 282);
            this.gbxMecanique.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gbxMecanique.MinimumSize = new System.Drawing.Size(288, 0);
            this.gbxMecanique.Name = "gbxMecanique";
            this.gbxMecanique.Size = new System.Drawing.Size(296, 277);
            this.gbxMecanique.TabIndex = 11;
            this.gbxMecanique.Text = "Mecanique_";
            // 
            // tableLayoutPanelMeca
            // 
            this.tableLayoutPanelMeca.AutoSize = true;
            this.tableLayoutPanelMeca.ColumnCount = 1;
            this.tableLayoutPanelMeca.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMeca.Controls.Add(this.txtCoefficientDilatationThermique, 0, 8);
            this.tableLayoutPanelMeca.Controls.Add(this.txtTemperature, 0, 7);
            this.tableLayoutPanelMeca.Controls.Add(this.txtFadmCompression, 0, 6);
            this.tableLayoutPanelMeca.Controls.Add(this.txtFadmTraction, 0, 5);
            this.tableLayoutPanelMeca.Controls.Add(this.chkF, 0, 4);
            this.tableLayoutPanelMeca.Controls.Add(this.chkTravailTraction, 0, 3);
            this.tableLayoutPanelMeca.Controls.Add(this.txtPrecontrainte, 0, 2);
            this.tableLayoutPanelMeca.Controls.Add(this.chkPrecontrainte, 0, 1);
            this.tableLayoutPanelMeca.Controls.Add(this.txtES, 0, 0);
            this.tableLayoutPanelMeca.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelMeca.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanelMeca.Name = "tableLayoutPanelMeca";
            this.tableLayoutPanelMeca.RowCount = 9;
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelMeca.Size = new System.Drawing.Size(292, 252);
            this.tableLayoutPanelMeca.TabIndex = 0;
            // 
            // txtCoefficientDilatationThermique
            // 
            this.txtCoefficientDilatationThermique.AllowDpiRescaling = false;
            this.txtCoefficientDilatationThermique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefficientDilatationThermique.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefficientDilatationThermique.IsKeyUpManaged = false;
            this.txtCoefficientDilatationThermique.IsLocalized = true;
            this.txtCoefficientDilatationThermique.IsReadOnly = false;
            this.txtCoefficientDilatationThermique.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtCoefficientDilatationThermique.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientDilatationThermique.LabelText = "CoefficientDilatationThermique_";
            this.txtCoefficientDilatationThermique.LabelUnitWidth = 64;
            this.txtCoefficientDilatationThermique.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtCoefficientDilatationThermique.LabelWidth = 110;
            this.txtCoefficientDilatationThermique.Location = new System.Drawing.Point(2, 224);
            this.txtCoefficientDilatationThermique.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefficientDilatationThermique.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtCoefficientDilatationThermique.Name = "txtCoefficientDilatationThermique";
            this.txtCoefficientDilatationThermique.SharedLocalizedString = "CoefficientDilatationThermiqueLineique";
            this.txtCoefficientDilatationThermique.Size = new System.Drawing.Size(279, 26);
            this.txtCoefficientDilatationThermique.TabIndex = 28;
            this.txtCoefficientDilatationThermique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefficientDilatationThermique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefficientDilatationThermique.TextBoxWidth = 82;
            // 
            // txtTemperature
            // 
            this.txtTemperature.AllowDpiRescaling = false;
            this.txtTemperature.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTemperature.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTemperature.IsKeyUpManaged = false;
            this.txtTemperature.IsLocalized = true;
            this.txtTemperature.IsReadOnly = false;
            this.txtTemperature.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtTemperature.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTemperature.LabelText = "Temperature_";
            this.txtTemperature.LabelUnitWidth = 64;
            this.txtTemperature.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtTemperature.LabelWidth = 110;
            this.txtTemperature.Location = new System.Drawing.Point(2, 194);
            this.txtTemperature.Margin = new System.Windows.Forms.Padding(2);
            this.txtTemperature.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.SharedLocalizedString = "Temperature";
            this.txtTemperature.Size = new System.Drawing.Size(279, 26);
            this.txtTemperature.TabIndex = 27;
            this.txtTemperature.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtTemperature.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtTemperature.TextBoxWidth = 82;
            // 
            // txtFadmCompression
            // 
            this.txtFadmCompression.AllowDpiRescaling = false;
            this.txtFadmCompression.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtFadmCompression.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtFadmCompression.IsKeyUpManaged = false;
            this.txtFadmCompression.IsLocalized = true;
            this.txtFadmCompression.IsReadOnly = false;
            this.txtFadmCompression.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtFadmCompression.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtFadmCompression.LabelText = "Fadm,cp_";
            this.txtFadmCompression.LabelUnitWidth = 64;
            this.txtFadmCompression.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtFadmCompression.LabelWidth = 110;
            this.txtFadmCompression.Location = new System.Drawing.Point(1, 165);
            this.txtFadmCompression.Margin = new System.Windows.Forms.Padding(1);
            this.txtFadmCompression.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtFadmCompression.Name = "txtFadmCompression";
            this.txtFadmCompression.SharedLocalizedString = "";
            this.txtFadmCompression.Size = new System.Drawing.Size(279, 26);
            this.txtFadmCompression.TabIndex = 26;
            this.txtFadmCompression.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtFadmCompression.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtFadmCompression.TextBoxWidth = 82;
            // 
            // txtFadmTraction
            // 
            this.txtFadmTraction.AllowDpiRescaling = false;
            this.txtFadmTraction.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtFadmTraction.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtFadmTraction.IsKeyUpManaged = false;
            this.txtFadmTraction.IsLocalized = true;
            this.txtFadmTraction.IsReadOnly = false;
            this.txtFadmTraction.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtFadmTraction.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtFadmTraction.LabelText = "Fadm,tr_";
            this.txtFadmTraction.LabelUnitWidth = 64;
            this.txtFadmTraction.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtFadmTraction.LabelWidth = 110;
            this.txtFadmTraction.Location = new System.Drawing.Point(1, 137);
            this.txtFadmTraction.Margin = new System.Windows.Forms.Padding(1);
            this.txtFadmTraction.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtFadmTraction.Name = "txtFadmTraction";
            this.txtFadmTraction.SharedLocalizedString = "";
            this.txtFadmTraction.Size = new System.Drawing.Size(279, 26);
            this.txtFadmTraction.TabIndex = 25;
            this.txtFadmTraction.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtFadmTraction.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtFadmTraction.TextBoxWidth = 82;
            // 
            // chkF
            // 
            this.chkF.Location = new System.Drawing.Point(4, 113);
            this.chkF.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkF.Name = "chkF";
            this.chkF.Properties.Caption = "Modifier le comportement élastoplastique_";
            this.chkF.Size = new System.Drawing.Size(276, 20);
            this.chkF.TabIndex = 24;
            // 
            // chkTravailTraction
            // 
            this.chkTravailTraction.Location = new System.Drawing.Point(4, 87);
            this.chkTravailTraction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkTravailTraction.Name = "chkTravailTraction";
            this.chkTravailTraction.Properties.Caption = "Travail en traction_";
            this.chkTravailTraction.Size = new System.Drawing.Size(276, 20);
            this.chkTravailTraction.TabIndex = 23;
            // 
            // txtPrecontrainte
            // 
            this.txtPrecontrainte.AllowDpiRescaling = false;
            this.txtPrecontrainte.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPrecontrainte.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPrecontrainte.IsKeyUpManaged = false;
            this.txtPrecontrainte.IsLocalized = true;
            this.txtPrecontrainte.IsReadOnly = false;
            this.txtPrecontrainte.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtPrecontrainte.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPrecontrainte.LabelText = "P_";
            this.txtPrecontrainte.LabelUnitWidth = 64;
            this.txtPrecontrainte.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtPrecontrainte.LabelWidth = 110;
            this.txtPrecontrainte.Location = new System.Drawing.Point(1, 57);
            this.txtPrecontrainte.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrecontrainte.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtPrecontrainte.Name = "txtPrecontrainte";
            this.txtPrecontrainte.SharedLocalizedString = "";
            this.txtPrecontrainte.Size = new System.Drawing.Size(279, 26);
            this.txtPrecontrainte.TabIndex = 22;
            this.txtPrecontrainte.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPrecontrainte.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPrecontrainte.TextBoxWidth = 82;
            // 
            // chkPrecontrainte
            // 
            this.chkPrecontrainte.Location = new System.Drawing.Point(4, 33);
            this.chkPrecontrainte.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkPrecontrainte.Name = "chkPrecontrainte";
            this.chkPrecontrainte.Properties.Caption = "Modifier la précontraite_";
            this.chkPrecontrainte.Size = new System.Drawing.Size(276, 20);
            this.chkPrecontrainte.TabIndex = 21;
            // 
            // txtES
            // 
            this.txtES.AllowDpiRescaling = false;
            this.txtES.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtES.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtES.IsKeyUpManaged = false;
            this.txtES.IsLocalized = true;
            this.txtES.IsReadOnly = false;
            this.txtES.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtES.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtES.LabelText = "ES_";
            this.txtES.LabelUnitWidth = 64;
            this.txtES.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.txtES.LabelWidth = 110;
            this.txtES.Location = new System.Drawing.Point(2, 2);
            this.txtES.Margin = new System.Windows.Forms.Padding(2);
            this.txtES.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtES.Name = "txtES";
            this.txtES.SharedLocalizedString = null;
            this.txtES.Size = new System.Drawing.Size(279, 26);
            this.txtES.TabIndex = 20;
            this.txtES.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtES.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtES.TextBoxWidth = 82;
            // 
            // gbxGeometrie
            // 
            this.gbxGeometrie.AutoSize = true;
            this.gbxGeometrie.Controls.Add(this.tableLayoutPanel1);
            this.gbxGeometrie.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxGeometrie.IsLocalized = true;
            this.gbxGeometrie.Location = new System.Drawing.Point(2, 55);
            this.gbxGeometrie.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.gbxGeometrie.MinimumSize = new System.Drawing.Size(288, 0);
            this.gbxGeometrie.Name = "gbxGeometrie";
            this.gbxGeometrie.Size = new System.Drawing.Size(296, 227);
            this.gbxGeometrie.TabIndex = 10;
            this.gbxGeometrie.Text = "Geometrie_";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.point1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.point2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 23);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(292, 202);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // point1
            // 
            this.point1.AutoSize = true;
            this.point1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.point1.IsCoupleEcran = false;
            this.point1.IsPanelLoading = false;
            this.point1.IsReadOnly = false;
            this.point1.IsUniqueZ = true;
            this.point1.Location = new System.Drawing.Point(0, 0);
            this.point1.Margin = new System.Windows.Forms.Padding(0);
            this.point1.MaximumSize = new System.Drawing.Size(282, 1000);
            this.point1.MinimumSize = new System.Drawing.Size(282, 0);
            this.point1.Name = "point1";
            this.point1.NamePoint = "a";
            this.point1.ScreenHasNoName = false;
            this.point1.ShowZ = true;
            this.point1.Size = new System.Drawing.Size(282, 116);
            this.point1.TabIndex = 3;
            // 
            // point2
            // 
            this.point2.AutoSize = true;
            this.point2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.point2.IsCoupleEcran = false;
            this.point2.IsPanelLoading = false;
            this.point2.IsReadOnly = false;
            this.point2.IsUniqueZ = false;
            this.point2.Location = new System.Drawing.Point(0, 116);
            this.point2.Margin = new System.Windows.Forms.Padding(0);
            this.point2.MaximumSize = new System.Drawing.Size(282, 1000);
            this.point2.MinimumSize = new System.Drawing.Size(282, 0);
            this.point2.Name = "point2";
            this.point2.NamePoint = "b";
            this.point2.ScreenHasNoName = false;
            this.point2.ShowZ = false;
            this.point2.Size = new System.Drawing.Size(282, 86);
            this.point2.TabIndex = 4;
            // 
            // lblTirantLiaisonNumero
            // 
            this.lblTirantLiaisonNumero.AllowDpiRescaling = false;
            this.lblTirantLiaisonNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblTirantLiaisonNumero.ControlsOrientation = KRea.Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblTirantLiaisonNumero.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTirantLiaisonNumero.IsKeyUpManaged = false;
            this.lblTirantLiaisonNumero.IsLocalized = true;
            this.lblTirantLiaisonNumero.IsReadOnly = true;
            this.lblTirantLiaisonNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTirantLiaisonNumero.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblTirantLiaisonNumero.LabelText = "Tirant de liaison n°_: ";
            this.lblTirantLiaisonNumero.LabelUnitWidth = 55;
            this.lblTirantLiaisonNumero.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblTirantLiaisonNumero.LabelWidth = 102;
            this.lblTirantLiaisonNumero.Location = new System.Drawing.Point(2, 23);
            this.lblTirantLiaisonNumero.Margin = new System.Windows.Forms.Padding(2);
            this.lblTirantLiaisonNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblTirantLiaisonNumero.Name = "lblTirantLiaisonNumero";
            this.lblTirantLiaisonNumero.SharedLocalizedString = "";
            this.lblTirantLiaisonNumero.Size = new System.Drawing.Size(296, 32);
            this.lblTirantLiaisonNumero.TabIndex = 4;
            this.lblTirantLiaisonNumero.TabStop = false;
            this.lblTirantLiaisonNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblTirantLiaisonNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblTirantLiaisonNumero.TextBoxWidth = 56;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.cmbNumAction);
            this.gbxActivationDesactivation.Controls.Add(this.selectionPanel);
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 186);
            this.gbxActivationDesactivation.TabIndex = 8;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(4, 138);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(295, 20);
            this.cmbNumAction.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(2, 109);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(642, 28);
            this.selectionPanel.TabIndex = 2;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.String;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 6);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.SharedLocalizedString = null;
            this.lblNumAction.Size = new System.Drawing.Size(96, 13);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Tirant de liaison n°_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 23);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 83);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // btnAssistant
            // 
            this.btnAssistant.IsLocalized = true;
            this.btnAssistant.Location = new System.Drawing.Point(313, 272);
            this.btnAssistant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnAssistant.Name = "btnAssistant";
            this.btnAssistant.Size = new System.Drawing.Size(131, 27);
            this.btnAssistant.TabIndex = 12;
            this.btnAssistant.Text = "Assistant_";
            this.btnAssistant.Click += new System.EventHandler(this.btnAssistant_Click);
            // 
            // ButonPanel3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ButonPanel3D";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNode1)).EndInit();
            this.gbxNode1.ResumeLayout(false);
            this.gbxNode1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMecanique)).EndInit();
            this.gbxMecanique.ResumeLayout(false);
            this.gbxMecanique.PerformLayout();
            this.tableLayoutPanelMeca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTravailTraction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrecontrainte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxGeometrie)).EndInit();
            this.gbxGeometrie.ResumeLayout(false);
            this.gbxGeometrie.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
        #endregion
    }
}
