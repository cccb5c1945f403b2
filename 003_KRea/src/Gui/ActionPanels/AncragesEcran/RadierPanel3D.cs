/*
 * Lets the user edit a 3D raft action (ActionRadier3D) in one of three modes: activate a new one,
 * deactivate an existing one, or modify an existing one. The constructor builds the controls,
 * subscribes the panel to the action's events, fills both radio groups and loads the action.
 * OnDataUpdated copies action values into the controls while IsPanelLoading is set, and
 * OnSaveToData copies them back. The activation type decides which groups and fields are shown and
 * which values are saved. The temperature and thermal dilatation fields appear only for 3D
 * projects with thermal effects enabled.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel to manage the Action of a 3D raft
    /// </summary>
    public class RadierPanel3D : ActionPanel, IEventSink<KReaAction>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RadierPanel3D() : this(new ActionRadier3D())
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public RadierPanel3D(ActionRadier3D action)
        {
            // Must run first, because every later step reads or writes the controls it creates.
            InitializeComponent();

            // Based on the action type, the Panel subscribes to the action events
            this.SubscribeSinkToSource(action);

            // Registered before the first load, so edits made after construction reach the panel's
            // value-updated callback.
            AddValueUpdatedHandler(this, this.ValueUpdatedEvent);

            // Fills the radio groups before OnDataUpdated selects enum values in them; the
            // designer items have null values, so a selection made earlier would have nothing to
            // match.
            InitPanel();

            // Shows the action right away, so the panel is never displayed with empty fields.
            OnDataUpdated(action);
        }

        #region Initialization

        /// <summary>
        /// Initialize the Panel specific parameters
        /// This method is called only once, when Panel is constructed
        /// </summary>
        private void InitPanel()
        {
            // Overrides the caption of the group box inherited from ActionPanel.
            gbxAction.Text = "Definition du Radier_";

            // Initialisation du RadioGroup ctlLiaisonBord à partir de la classe EnumConditionBord
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumConditionBord), ctlLiaisonBord);

            // Initialisation du RadioGroup ctlActivationDesactivationRadio avec les valeurs textualisées de EnumActiverDesactiver
            GuiTools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(EnumActiverDesactiver)),
                new[] { Project.Localizer["EnumActiverDesactiver.Activer", LocalizedGroup.Enums], Project.Localizer["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enums],
                        Project.Localizer["EnumActiverDesactiver.Modifier", LocalizedGroup.Enums] });
        }

        #endregion

        /// <summary>
        /// Initialize all Panel controls with an ActionRadier3D instance
        /// </summary>
        /// <param name="actionSource">Contains the Action reference </param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            // While this flag is true, OnSaveToData returns at once, so setting the controls below
            // cannot write half-loaded values back into the action.
            IsPanelLoading = true;
            // The base class runs before the cast, so it sees the action as a plain KReaAction.
            base.OnDataUpdated(actionSource);

            // conversion explicite en ActionRadier3D
            var actionDef = (ActionRadier3D)actionSource;

            // Corrige automatiquement les parametres de l'action
            actionDef.CheckIntegrity();

            // Type d'activation
            ctlActivationDesactivationRadio.SelectedItem = actionDef.TypeActivation;

            // Table des ancrages
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateComboString, actionDef);

            // Condition en bord
            ctlLiaisonBord.SelectedItem = actionDef.ConditionBord;

            // Deactivate mode does not call InitFromAction, so the definition fields keep their
            // previous text but stay hidden.
            switch (actionDef.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(actionDef);
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    break;
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    // With no target action, Guid.Empty is passed to the combo box.
                    cmbNumAction.SelectionneActionByGuid(actionDef.ActionCible?.Identifiant ?? Guid.Empty);
                    break;
                // Modify mode selects the target first, then fills the definition fields from this
                // action.
                case EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;
                    cmbNumAction.SelectionneActionByGuid(actionDef.ActionCible?.Identifiant ?? Guid.Empty);
                    InitFromAction(actionDef);
                    break;
            }

            // Repeats the group visibility set by the switch and also sets field-level visibility,
            // the temperature label and which radio items are enabled.
            AfficheMasqueControls(actionDef);

            // Replaces the picture set in InitializeComponent with the 3D raft image.
            pbxAction.Image = KRea.Properties.Resources.Action_Radier3D;

            GuiTools.UpdateControlsIfFormEmpty(this);

            // Reset only at the end, so any control events raised during loading are ignored by
            // OnSaveToData.
            IsPanelLoading = false;
        }

        /// <summary>
        /// Dumps in-place the content of the panel controls into the KreaAction parameter.
        /// </summary>
        /// <param name="actionSource">Action KReaAction runtime type child that will be modefied</param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            // Skipped during loading; see OnDataUpdated.
            if (IsPanelLoading) return;
            base.OnSaveToData(actionSource);

            var actionDef = (ActionRadier3D)actionSource;

            // Action Activation / Desactivation
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                actionDef.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // on commence par supprimer la reference
            actionDef.ActionCible = null;
            // The target is cleared just above, so activate mode, or a combo value that is not an
            // ActionDesactivable, leaves ActionCible null.
            if (actionDef.TypeActivation != EnumActiverDesactiver.Activer &&
                    cmbNumAction.SelectedItemValue is ActionDesactivable actionSelectee)
            {
                actionDef.ActionCible = actionSelectee;
            }

            // Deactivate mode saves none of the seven values. Modify mode saves all seven,
            // including the base level, Poisson coefficient and thickness, whose fields
            // AfficheMasqueControls hides in that mode.
            if (actionDef.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                // Niveau de base de la dalle
                actionDef.NiveauBaseDalle.SaveInputValue(txtAncrageZBase.Text);

                // Température
                actionDef.Temperature.SaveInputValue(txtTemperature.Text);

                // Module d'Young
                actionDef.ModuleYoung.SaveInputValue(txtModuleYoung.Text);

                //  Coefficient de Poisson
                actionDef.CoefficientPoisson.SaveInputValue(txtCoefficientPoisson.Text);

                // Coefficient de Dilatation Thermique
                actionDef.CoefficientDilatationThermique.SaveInputValue(txtCoefficientDilatationThermique.Text);

                // Epaisseur
                actionDef.Epaisseur.SaveInputValue(txtEpaisseur.Text);

                // Poids Surfacique
                actionDef.PoidsSurfacique.SaveInputValue(txtPoidsSurfacique.Text);
            }

            // ConditionBord
            if (ctlLiaisonBord.SelectedItem is EnumConditionBord selectedLiaisonBord)
                actionDef.ConditionBord = selectedLiaisonBord;
        }

        /// <summary>
        /// Unsubscribe peut closed panel from ValueUpdated event sent by controls
        /// When this method is not defined, unsubscription is done when closing panel (OnClose), which is too late since panel might update other actions in the meantime.
        /// </summary>
        /// <param name="actionSource">The action the panel was perhaps subscribed to</param>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Stops this panel from receiving further events from the action before the panel is
            // closed.
            this.UnSubscribeSinkFromSource(actionSource);
        }

        #region Methode prive

        /// <summary>
        /// generation du texte de la combobox
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        private static string GenerateComboString(KReaAction a)
        {
            // Any action that is not an ActionRadier3D gets an empty label.
            if (!(a is ActionRadier3D action)) return string.Empty;
            // Builds number, localized phase word, phase tab name, then the base level, e.g.
            // number 3 in phase tab P2 with base level 1.5 m gives "3 (<phase word> P2) <level
            // name>=1.5 m".
            return action.NumeroAction + $" ({Project.Localizer["CommonMessages.Phase", LocalizedGroup.CommonMessages]} {action.ParentPhase.NomPhasePourOnglet}) " +
                       $"{action.NiveauBaseDalle.Name}={action.NiveauBaseDalle.DisplayValueAndUnit}";
        }

        /// <summary>
        /// Affichage des parametres de l'action
        /// </summary>
        /// <param name="actionDef">action en cours</param>
        private void InitFromAction(ActionRadier3D actionDef)
        {
            // Niveau de base de la dalle
            txtAncrageZBase.SetValueFromSource(actionDef.NiveauBaseDalle);

            // Température
            txtTemperature.SetValueFromSource(actionDef.Temperature);

            // Module d'Young
            txtModuleYoung.SetValueFromSource(actionDef.ModuleYoung);

            //  Coefficient de Poisson
            txtCoefficientPoisson.SetValueFromSource(actionDef.CoefficientPoisson);

            //  Coefficient de Dilatation Thermique
            txtCoefficientDilatationThermique.SetValueFromSource(actionDef.CoefficientDilatationThermique);

            // Epaisseur
            txtEpaisseur.SetValueFromSource(actionDef.Epaisseur);

            // Poids Surfacique
            txtPoidsSurfacique.SetValueFromSource(actionDef.PoidsSurfacique);

            // Numéro de l'ancrage
            lblAncrageNumero.Text = actionDef.NumeroAction.ToString();

            // Lisaison bord
            ctlLiaisonBord.SelectedItem = actionDef.ConditionBord;
        }

        /// <summary>
        /// Affichage et masquage des controles en fonction du mode de fonctionnement
        /// </summary>
        /// <param name="src">action en cours</param>
        private void AfficheMasqueControls(ActionRadier3D src)
        {
            // The second and third radio items (deactivate and modify, per the designer labels)
            // can only be chosen when the combo lists at least one action to target; with an empty
            // list, only the first item stays usable.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            // False when there is no active project or no options, because the null-conditional
            // result is compared with true.
            var thermique = Project.ActiveProject?.ProjectOptions?.UseThermalEffects3D == true
                         && Project.ActiveProject?.ProjectOptions?.TypeProjet == KReaBusinessLibrary.DonneesInitiales.EnumTypeProjet.Projet3D;

            switch (src.TypeActivation)
            {
                // Activate mode shows every definition field that modify mode may have hidden; the
                // same controls are reused when the mode changes.
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    // Redraws the group box at once instead of waiting for the next paint message.
                    gbxDefinitionAncrage.Update();
                    txtAncrageZBase.Visible = true;
                    txtCoefficientPoisson.Visible = true;
                    txtEpaisseur.Visible = true;
                    txtTypeLiaison.Visible = true;
                    ctlLiaisonBord.Visible = true;

                    // The temperature field is shared by two modes, so its label and tooltip are
                    // reset here and replaced with the modification texts in modify mode.
                    txtTemperature.LabelText = Project.Localizer["RadierPanel3D.Control.txtTemperature", LocalizedGroup.Panels];
                    txtTemperature.SetToolTip(ToolTipController.DefaultController, Project.Localizer["RadierPanel3D.ToolTip.txtTemperature", LocalizedGroup.Panels]);
                    if (!thermique)
                    {
                        txtTemperature.Visible = false;
                        txtCoefficientDilatationThermique.Visible = false;
                    }
                    else
                    {
                        txtTemperature.Visible = true;
                        txtCoefficientDilatationThermique.Visible = true;
                    }
                    break;

                // Field visibility is left as it was, because the whole definition group box is
                // hidden.
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    break;

                // In modify mode the visible fields are Young's modulus and surface weight, plus
                // temperature and thermal dilatation only when thermal effects apply; the number,
                // base level, Poisson coefficient, thickness and edge condition are hidden.
                case EnumActiverDesactiver.Modifier:
                    txtCoefficientPoisson.Visible = false;
                    lblAncrageNumero.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;
                    txtAncrageZBase.Visible = false;
                    txtEpaisseur.Visible = false;
                    txtTypeLiaison.Visible = false;
                    ctlLiaisonBord.Visible = false;

                    txtTemperature.LabelText = Project.Localizer["RadierPanel3D.Control.txtModificationTemperature", LocalizedGroup.Panels];
                    txtTemperature.SetToolTip(ToolTipController.DefaultController, Project.Localizer["RadierPanel3D.ToolTip.txtModificationTemperature", LocalizedGroup.Panels]);
                    if (!thermique)
                    {
                        txtTemperature.Visible = false;
                        txtCoefficientDilatationThermique.Visible = false;
                    }
                    else
                    {
                        txtTemperature.Visible = true;
                        txtCoefficientDilatationThermique.Visible = true;
                    }
                    break;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Not assigned in InitializeComponent, so Dispose only disposes it when it has been set
        /// elsewhere.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Single-column layout with the activation group in row 0 and the definition group in row
        /// 1.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionAncrage;
        /// <summary>
        /// Twelve auto-sized rows; rows 2, 5 and 9 hold no control.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaLabelValue lblAncrageNumero;
        private KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaLabelValue txtAncrageZBase;
        private KReaLabelValue txtTemperature;
        private KReaLabelValue txtModuleYoung;
        private KReaLabelValue txtCoefficientPoisson;
        /// <summary>
        /// Holds the edge-condition caption in row 0 and its radio group in row 1; it sits in row 8
        /// of the definition layout.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private KReaLabelValue txtCoefficientDilatationThermique;
        private KReaLabelValue txtEpaisseur;
        private KReaLabelValue txtPoidsSurfacique;
        private KReaLabel txtTypeLiaison;
        private KReaRadioButton ctlLiaisonBord;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not on finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base panel releases its own resources in both cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tplAction = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionAncrage = new KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ctlLiaisonBord = new KReaRadioButton();
            this.txtTypeLiaison = new KReaLabel();
            this.txtAncrageZBase = new KReaLabelValue();
            this.lblAncrageNumero = new KReaLabelValue();
            this.txtModuleYoung = new KReaLabelValue();
            this.txtCoefficientPoisson = new KReaLabelValue();
            this.txtEpaisseur = new KReaLabelValue();
            this.txtPoidsSurfacique = new KReaLabelValue();
            this.txtTemperature = new KReaLabelValue();
            this.txtCoefficientDilatationThermique = new KReaLabelValue();
            this.gbxActivationDesactivation = new KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KReaRadioButton();
            this.selectionPanel = new KReaPanel();
            this.cmbNumAction = new KReaComboBox();
            this.lblNumAction = new KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tplAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).BeginInit();
            this.gbxDefinitionAncrage.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLiaisonBord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).BeginInit();
            this.gbxActivationDesactivation.SuspendLayout();
            this.tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).BeginInit();
            this.selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.EditValue = KRea.Properties.Resources.Action_LiaisonSurfacique;
            this.pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tplAction);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 777);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tplAction, 0);
            // 
            // tplAction
            // 
            this.tplAction.AutoSize = true;
            this.tplAction.ColumnCount = 1;
            this.tplAction.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tplAction.Controls.Add(this.gbxDefinitionAncrage, 0, 1);
            this.tplAction.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tplAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.tplAction.Location = new System.Drawing.Point(0, 0);
            this.tplAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tplAction.MaximumSize = new System.Drawing.Size(303, 0);
            this.tplAction.Name = "tplAction";
            this.tplAction.RowCount = 2;
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplAction.Size = new System.Drawing.Size(303, 485);
            this.tplAction.TabIndex = 1;
            // 
            // gbxDefinitionAncrage
            // 
            this.gbxDefinitionAncrage.AutoSize = true;
            this.gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionAncrage.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxDefinitionAncrage.IsLocalized = true;
            this.gbxDefinitionAncrage.Location = new System.Drawing.Point(0, 154);
            this.gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            this.gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 331);
            this.gbxDefinitionAncrage.TabIndex = 1;
            this.gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.tableLayoutPanel1, 0, 8);
            this.tlpDefinitionAncrage.Controls.Add(this.txtAncrageZBase, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.lblAncrageNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.txtModuleYoung, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.txtCoefficientPoisson, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.txtEpaisseur, 0, 6);
            this.tlpDefinitionAncrage.Controls.Add(this.txtPoidsSurfacique, 0, 7);
            this.tlpDefinitionAncrage.Controls.Add(this.txtTemperature, 0, 10);
            this.tlpDefinitionAncrage.Controls.Add(this.txtCoefficientDilatationThermique, 0, 11);
            this.tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 12;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 300);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.350876F));
            this.tableLayoutPanel1.Controls.Add(this.ctlLiaisonBord, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTypeLiaison, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 183);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(285, 54);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // ctlLiaisonBord
            // 
            this.ctlLiaisonBord.IsControlLoading = false;
            this.ctlLiaisonBord.IsNotifyValueChangedControl = true;
            this.ctlLiaisonBord.Location = new System.Drawing.Point(4, 28);
            this.ctlLiaisonBord.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlLiaisonBord.Name = "ctlLiaisonBord";
            this.ctlLiaisonBord.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlLiaisonBord.Properties.Appearance.Options.UseBackColor = true;
            this.ctlLiaisonBord.Properties.BorderStyle = BorderStyles.NoBorder;
            this.ctlLiaisonBord.Properties.Columns = 2;
            this.ctlLiaisonBord.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Rotule_"),
            new RadioGroupItem(null, "Encastre_")});
            this.ctlLiaisonBord.SelectedItem = null;
            this.ctlLiaisonBord.Size = new System.Drawing.Size(232, 21);
            this.ctlLiaisonBord.TabIndex = 3;
            // 
            // txtTypeLiaison
            // 
            this.txtTypeLiaison.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtTypeLiaison.Appearance.Options.UseForeColor = true;
            this.txtTypeLiaison.DataTypeName = EnumDataType.None;
            this.txtTypeLiaison.IsLocalized = true;
            this.txtTypeLiaison.IsPerSystemUnitData = false;
            this.txtTypeLiaison.Location = new System.Drawing.Point(3, 3);
            this.txtTypeLiaison.MessageType = EnumMessageType.SimpleMessage;
            this.txtTypeLiaison.Name = "txtTypeLiaison";
            this.txtTypeLiaison.SharedLocalizedString = null;
            this.txtTypeLiaison.Size = new System.Drawing.Size(104, 16);
            this.txtTypeLiaison.TabIndex = 1;
            this.txtTypeLiaison.Text = "TypeLiaisonBord_";
            // 
            // txtAncrageZBase
            // 
            this.txtAncrageZBase.AllowDpiRescaling = false;
            this.txtAncrageZBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAncrageZBase.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtAncrageZBase.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtAncrageZBase.IsKeyUpManaged = false;
            this.txtAncrageZBase.IsLocalized = true;
            this.txtAncrageZBase.IsReadOnly = false;
            this.txtAncrageZBase.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtAncrageZBase.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtAncrageZBase.LabelText = "zbase_";
            this.txtAncrageZBase.LabelUnitWidth = 64;
            this.txtAncrageZBase.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtAncrageZBase.LabelWidth = 110;
            this.txtAncrageZBase.Location = new System.Drawing.Point(2, 32);
            this.txtAncrageZBase.Margin = new System.Windows.Forms.Padding(2);
            this.txtAncrageZBase.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtAncrageZBase.Name = "txtAncrageZBase";
            this.txtAncrageZBase.SharedLocalizedString = null;
            this.txtAncrageZBase.Size = new System.Drawing.Size(279, 26);
            this.txtAncrageZBase.TabIndex = 1;
            this.txtAncrageZBase.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtAncrageZBase.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtAncrageZBase.TextBoxWidth = 82;
            // 
            // lblAncrageNumero
            // 
            this.lblAncrageNumero.AllowDpiRescaling = false;
            this.lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblAncrageNumero.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblAncrageNumero.IsKeyUpManaged = false;
            this.lblAncrageNumero.IsLocalized = true;
            this.lblAncrageNumero.IsReadOnly = true;
            this.lblAncrageNumero.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.lblAncrageNumero.LabelMessageType = EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelText = "Ancrage n°_";
            this.lblAncrageNumero.LabelUnitWidth = 64;
            this.lblAncrageNumero.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.lblAncrageNumero.LabelWidth = 110;
            this.lblAncrageNumero.Location = new System.Drawing.Point(2, 2);
            this.lblAncrageNumero.Margin = new System.Windows.Forms.Padding(2);
            this.lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblAncrageNumero.Name = "lblAncrageNumero";
            this.lblAncrageNumero.SharedLocalizedString = null;
            this.lblAncrageNumero.Size = new System.Drawing.Size(279, 26);
            this.lblAncrageNumero.TabIndex = 0;
            this.lblAncrageNumero.TabStop = false;
            this.lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            this.lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblAncrageNumero.TextBoxWidth = 82;
            // 
            // txtModuleYoung
            // 
            this.txtModuleYoung.AllowDpiRescaling = false;
            this.txtModuleYoung.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtModuleYoung.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtModuleYoung.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtModuleYoung.IsKeyUpManaged = false;
            this.txtModuleYoung.IsLocalized = true;
            this.txtModuleYoung.IsReadOnly = false;
            this.txtModuleYoung.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtModuleYoung.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtModuleYoung.LabelText = "ModuleYoung_";
            this.txtModuleYoung.LabelUnitWidth = 64;
            this.txtModuleYoung.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtModuleYoung.LabelWidth = 110;
            this.txtModuleYoung.Location = new System.Drawing.Point(2, 62);
            this.txtModuleYoung.Margin = new System.Windows.Forms.Padding(2);
            this.txtModuleYoung.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtModuleYoung.Name = "txtModuleYoung";
            this.txtModuleYoung.SharedLocalizedString = null;
            this.txtModuleYoung.Size = new System.Drawing.Size(279, 26);
            this.txtModuleYoung.TabIndex = 2;
            this.txtModuleYoung.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtModuleYoung.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtModuleYoung.TextBoxWidth = 82;
            // 
            // txtCoefficientPoisson
            // 
            this.txtCoefficientPoisson.AllowDpiRescaling = false;
            this.txtCoefficientPoisson.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefficientPoisson.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefficientPoisson.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCoefficientPoisson.IsKeyUpManaged = false;
            this.txtCoefficientPoisson.IsLocalized = true;
            this.txtCoefficientPoisson.IsReadOnly = false;
            this.txtCoefficientPoisson.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtCoefficientPoisson.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtCoefficientPoisson.LabelText = "Poisson_";
            this.txtCoefficientPoisson.LabelUnitWidth = 64;
            this.txtCoefficientPoisson.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtCoefficientPoisson.LabelWidth = 110;
            this.txtCoefficientPoisson.Location = new System.Drawing.Point(2, 92);
            this.txtCoefficientPoisson.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefficientPoisson.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtCoefficientPoisson.Name = "txtCoefficientPoisson";
            this.txtCoefficientPoisson.SharedLocalizedString = null;
            this.txtCoefficientPoisson.Size = new System.Drawing.Size(279, 26);
            this.txtCoefficientPoisson.TabIndex = 3;
            this.txtCoefficientPoisson.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefficientPoisson.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefficientPoisson.TextBoxWidth = 82;
            // 
            // txtEpaisseur
            // 
            this.txtEpaisseur.AllowDpiRescaling = false;
            this.txtEpaisseur.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtEpaisseur.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtEpaisseur.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtEpaisseur.IsKeyUpManaged = false;
            this.txtEpaisseur.IsLocalized = true;
            this.txtEpaisseur.IsReadOnly = false;
            this.txtEpaisseur.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtEpaisseur.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtEpaisseur.LabelText = "Epaisseur_";
            this.txtEpaisseur.LabelUnitWidth = 64;
            this.txtEpaisseur.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtEpaisseur.LabelWidth = 110;
            this.txtEpaisseur.Location = new System.Drawing.Point(2, 122);
            this.txtEpaisseur.Margin = new System.Windows.Forms.Padding(2);
            this.txtEpaisseur.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtEpaisseur.Name = "txtEpaisseur";
            this.txtEpaisseur.SharedLocalizedString = null;
            this.txtEpaisseur.Size = new System.Drawing.Size(279, 26);
            this.txtEpaisseur.TabIndex = 4;
            this.txtEpaisseur.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtEpaisseur.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtEpaisseur.TextBoxWidth = 82;
            // 
            // txtPoidsSurfacique
            // 
            this.txtPoidsSurfacique.AllowDpiRescaling = false;
            this.txtPoidsSurfacique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPoidsSurfacique.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPoidsSurfacique.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPoidsSurfacique.IsKeyUpManaged = false;
            this.txtPoidsSurfacique.IsLocalized = true;
            this.txtPoidsSurfacique.IsReadOnly = false;
            this.txtPoidsSurfacique.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtPoidsSurfacique.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtPoidsSurfacique.LabelText = "PoidsSurfacique_";
            this.txtPoidsSurfacique.LabelUnitWidth = 64;
            this.txtPoidsSurfacique.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtPoidsSurfacique.LabelWidth = 110;
            this.txtPoidsSurfacique.Location = new System.Drawing.Point(2, 152);
            this.txtPoidsSurfacique.Margin = new System.Windows.Forms.Padding(2);
            this.txtPoidsSurfacique.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtPoidsSurfacique.Name = "txtPoidsSurfacique";
            this.txtPoidsSurfacique.SharedLocalizedString = null;
            this.txtPoidsSurfacique.Size = new System.Drawing.Size(279, 26);
            this.txtPoidsSurfacique.TabIndex = 5;
            this.txtPoidsSurfacique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPoidsSurfacique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtPoidsSurfacique.TextBoxWidth = 82;
            // 
            // txtTemperature
            // 
            this.txtTemperature.AllowDpiRescaling = false;
            this.txtTemperature.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTemperature.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtTemperature.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTemperature.IsKeyUpManaged = false;
            this.txtTemperature.IsLocalized = true;
            this.txtTemperature.IsReadOnly = false;
            this.txtTemperature.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtTemperature.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtTemperature.LabelText = "Temperature_";
            this.txtTemperature.LabelUnitWidth = 64;
            this.txtTemperature.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtTemperature.LabelWidth = 110;
            this.txtTemperature.Location = new System.Drawing.Point(2, 242);
            this.txtTemperature.Margin = new System.Windows.Forms.Padding(2);
            this.txtTemperature.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.SharedLocalizedString = null;
            this.txtTemperature.Size = new System.Drawing.Size(279, 26);
            this.txtTemperature.TabIndex = 7;
            this.txtTemperature.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtTemperature.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtTemperature.TextBoxWidth = 82;
            // 
            // txtCoefficientDilatationThermique
            // 
            this.txtCoefficientDilatationThermique.AllowDpiRescaling = false;
            this.txtCoefficientDilatationThermique.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtCoefficientDilatationThermique.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtCoefficientDilatationThermique.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtCoefficientDilatationThermique.IsKeyUpManaged = false;
            this.txtCoefficientDilatationThermique.IsLocalized = true;
            this.txtCoefficientDilatationThermique.IsReadOnly = false;
            this.txtCoefficientDilatationThermique.LabelAutoSizeMode = LabelAutoSizeMode.None;
            this.txtCoefficientDilatationThermique.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtCoefficientDilatationThermique.LabelText = "CoefficientDilatationThermique_";
            this.txtCoefficientDilatationThermique.LabelUnitWidth = 64;
            this.txtCoefficientDilatationThermique.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtCoefficientDilatationThermique.LabelWidth = 110;
            this.txtCoefficientDilatationThermique.Location = new System.Drawing.Point(2, 272);
            this.txtCoefficientDilatationThermique.Margin = new System.Windows.Forms.Padding(2);
            this.txtCoefficientDilatationThermique.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtCoefficientDilatationThermique.Name = "txtCoefficientDilatationThermique";
            this.txtCoefficientDilatationThermique.SharedLocalizedString = null;
            this.txtCoefficientDilatationThermique.Size = new System.Drawing.Size(279, 26);
            this.txtCoefficientDilatationThermique.TabIndex = 8;
            this.txtCoefficientDilatationThermique.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtCoefficientDilatationThermique.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtCoefficientDilatationThermique.TextBoxWidth = 82;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
            this.gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbxActivationDesactivation.IsLocalized = true;
            this.gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            this.gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            this.gbxActivationDesactivation.Size = new System.Drawing.Size(300, 148);
            this.gbxActivationDesactivation.TabIndex = 0;
            this.gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            this.tlpActivationDesactivation.AutoSize = true;
            this.tlpActivationDesactivation.ColumnCount = 1;
            this.tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            this.tlpActivationDesactivation.Controls.Add(this.ctlActivationDesactivationRadio, 0, 0);
            this.tlpActivationDesactivation.Controls.Add(this.selectionPanel, 0, 1);
            this.tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 3;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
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
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem(null, "Activer un nouvel ancrage_"),
            new RadioGroupItem(null, "Désactiver_"),
            new RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectionPanel.BorderStyle = BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumAction);
            this.selectionPanel.Location = new System.Drawing.Point(4, 86);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(280, 28);
            this.selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(80, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(200, 30);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            this.lblNumAction.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumAction.Appearance.Options.UseForeColor = true;
            this.lblNumAction.DataTypeName = EnumDataType.None;
            this.lblNumAction.IsLocalized = true;
            this.lblNumAction.IsPerSystemUnitData = false;
            this.lblNumAction.Location = new System.Drawing.Point(2, 6);
            this.lblNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumAction.MessageType = EnumMessageType.SimpleMessage;
            this.lblNumAction.Name = "lblNumAction";
            this.lblNumAction.SharedLocalizedString = null;
            this.lblNumAction.Size = new System.Drawing.Size(65, 16);
            this.lblNumAction.TabIndex = 0;
            this.lblNumAction.Text = "Liaison n°_";
            // 
            // RadierPanel3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "RadierPanel3D";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tplAction.ResumeLayout(false);
            this.tplAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionAncrage)).EndInit();
            this.gbxDefinitionAncrage.ResumeLayout(false);
            this.gbxDefinitionAncrage.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlLiaisonBord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxActivationDesactivation)).EndInit();
            this.gbxActivationDesactivation.ResumeLayout(false);
            this.gbxActivationDesactivation.PerformLayout();
            this.tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlActivationDesactivationRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectionPanel)).EndInit();
            this.selectionPanel.ResumeLayout(false);
            this.selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumAction.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
