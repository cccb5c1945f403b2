/*
 * Binds an editing panel to one ActionTirantScelle3D and keeps the two in sync in both directions.
 * The constructor builds the controls, subscribes the panel to the action as an event sink, and
 * takes a private copy of the action's AssistantTirant3d. It then fills the radio groups and loads
 * the action through OnDataUpdated. OnDataUpdated pushes action values into the controls and shows
 * or hides them according to TypeActivation (Activer, Desactiver or Modifier). OnSaveToData writes
 * control text back, detaching and then reattaching the target action, while the assistant dialog
 * edits only the private copy, which reaches the action at the next save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.ConvertibleData;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KRea.Customization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    ///<summary>
    ///UserControl permettant de modifier les attributs d'un tirant scellé 3D.
    ///</summary>
    public class TirantPanelScelle3D : ActionPanel, IEventSink<KReaAction>
    {
        #region Controls
        private KReaGroupBox gbxActivationDesactivation;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumTirant;
        private KReaPanel selectionPanel;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaGroupBox gbxDefinitionAncrage;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private KReaLabelValue lblAncrageNumero;
        private KReaRadioButton ctlCoteAncrageRadio;
        private KReaLabelValue txtAncrageK;
        private KReaLabelValue txtAncrageAlpha;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private KReaLabelValue txtAncrageP;
        private KReaLabelValue txtAncrageFmax;
        private KReaLabelValue txtInclinaisonVertical;
        private KReaCheckBox chkParamAvances;
        /// <summary>
        /// Editor for the anchoring node's coordinates; it is loaded from and saved to
        /// action.Noeud.
        /// </summary>
        private KReaScreenCoordinates point;
        private KReaButton btnAssistant;
        #endregion Controls

        #region Champs        
        // Variable permettant de récupérer le résultat de l'assistant et de le transmettre à la fonction d'exécution
        private AssistantTirant3d _AssistantTirant3d = null;

        private System.ComponentModel.IContainer components = null;

        #endregion Champs

        #region Constructeurs

        /// <summary>
        /// InitializeComponent must run first, because the following steps use point, the radio
        /// groups and the combo box it creates.
        /// </summary>
        public TirantPanelScelle3D(ActionTirantScelle3D actionTirant)
        {
            InitializeComponent();

            point.SetScreenPointCoordinates(actionTirant.Noeud);
            // Appel de la méthode permettant de s'abonner à l'action passée en paramètre (Implémentation du pattern Observer)
            Tools.SubscribeSinkToSource(this, actionTirant);

            // On ajoute l'action de mise à jour de la géométrie lors de la modification de valeur dans le panel
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // The assistant data is copied, not shared, so dialog edits stay local until
            // OnSaveToData copies them back into the action.
            if (actionTirant.AssistantTirant3d != null)
            {
                _AssistantTirant3d = new AssistantTirant3d();
                _AssistantTirant3d.CopyFrom(actionTirant.AssistantTirant3d);
            }

            // InitPanel must precede OnDataUpdated: the radio groups need their items before
            // SelectedItem is set, and AfficheMasqueControls indexes Items[1] and Items[2].
            InitPanel(actionTirant);
            OnDataUpdated(actionTirant);
        }

        #endregion Constructeurs

        #region Méthodes public

        /// <summary>
        /// Only fills the side and activation radio groups; it sets no values from the action.
        /// </summary>
        public void InitPanel(KReaAction source)
        {
            ChargeControls(source);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void OnDataUpdated(KReaAction actionSource)
        {            
            // Raised for the whole refresh and lowered at the end; InitFromAction saves and
            // restores this flag rather than clearing it.
            IsPanelLoading = true;

            base.OnDataUpdated(actionSource);
            ActionTirantScelle3D action = (ActionTirantScelle3D)actionSource;
            // Integrity is checked before any value is read into the controls.
            action.CheckIntegrity();
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;
            // The combo is rebuilt on every refresh, with item text from
            // GenerateDesactivationComboString; its item count later decides whether the
            // Desactiver and Modifier choices are enabled.
            GuiTools.CreateComboBoxDesactivation(this.cmbNumAction, GenerateDesactivationComboString, action);
            point.OnDataUpdated(action.Noeud);

            switch (action.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    InitFromAction(action);
                    break;
                case EnumActiverDesactiver.Desactiver:
                    if (action.ActionCible != null)
                    {
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        // With no target, index -1 clears the selection and the combo shows the
                        // error key.
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("TirantPanel.AucuneSelection");
                    }
                    break;
                case EnumActiverDesactiver.Modifier:
                    if (action.ActionCible != null)
                    {
                        // In Modifier, the side and angle are read from the target action, while
                        // the other values come from this action (see InitFromAction).
                        InitFromAction(action);
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("TirantPanel.AucuneSelection");
                    }
                    break;
                default:
                    break;
            }
            // Visibility is applied after the values are loaded, because the Modifier case reads
            // the target's OptionElastoplastique.
            AfficheMasqueControls(action);

            // The picture follows the selected side; if neither side is selected, the previous
            // image stays.
            if (EnumCoteParoi.Droite.Equals(ctlCoteAncrageRadio.SelectedItem))
            {
                pbxAction.Image = KRea.Properties.Resources.Action_TirantAncrageExt;
            }
            else if (EnumCoteParoi.Gauche.Equals(ctlCoteAncrageRadio.SelectedItem))
            {
                pbxAction.Image = KRea.Properties.Resources.Action_TirantAncrageInt;
            }

            // Mise à jour automatique du panel avec les attributs par défaut
            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>
        /// Writes the controls back into the action; the target is detached first and reattached
        /// last, so an Activer action always ends with ActionCible null.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionTirantScelle3D action = (ActionTirantScelle3D)actionSource;

            // A null selection leaves the action's previous TypeActivation unchanged.
            if (ctlActivationDesactivationRadio.SelectedItem != null)
                action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            // On save les options dépendantes de l'activation/désactivation de l'action
            // On récupère l'action cible avant de la déréférencer
            ActionDesactivable oldActionCible = null;
            if (action.ActionCible != null) oldActionCible = action.ActionCible;

            // On déréférence l'action cible actuelle
            action.ActionCible = null;
            // Desactiver saves no anchoring values at all, only the target chosen in the combo.
            if (action.TypeActivation != EnumActiverDesactiver.Desactiver)
            {
                if (action.TypeActivation == EnumActiverDesactiver.Modifier)
                {
                    // Si on change d'action cible en cours de route, les champs à l'écran seront mis à jour
                    // et il faut écraser les infos de l'ancienne action cible par celles de la nouvelle
                    if (cmbNumAction.SelectedItemValue != null
                        && !(oldActionCible != null && oldActionCible.Equals(cmbNumAction.SelectedItemValue)))
                    {
                        InitFromAction((ActionTirantScelle3D)cmbNumAction.SelectedItemValue);
                    }
                }
                if (ctlCoteAncrageRadio.SelectedItem != null)
                    action.CoteApplication = (EnumCoteParoi)ctlCoteAncrageRadio.SelectedItem;
                // The node is saved in Modifier too, even though point is hidden in that mode.
                point.OnSaveToData(action.Noeud);
                action.Raideur.SaveInputValue(txtAncrageK.Text);
                action.Precontrainte.SaveInputValue(txtAncrageP.Text);
                action.Angle.SaveInputValue(txtAncrageAlpha.Text);
                // The vertical inclination is saved only for Activer, matching its visibility in
                // AfficheMasqueControls.
                if (action.TypeActivation == EnumActiverDesactiver.Activer)
                {
                    action.InclinaisonTirantPlanVertical.SaveInputValue(txtInclinaisonVertical.Text);
                }

                action.OptionElastoplastique = chkParamAvances.Checked;
                // When unchecked, EffortMaximal keeps whatever value it already had.
                if (chkParamAvances.Checked)
                {
                    action.EffortMaximal.SaveInputValue(txtAncrageFmax.Text);
                }

                if (_AssistantTirant3d is not null)
                {
                    // The action gets an assistant instance only when the panel holds one;
                    // otherwise any existing action.AssistantTirant3d is left untouched.
                    if (action.AssistantTirant3d is null) action.AssistantTirant3d = new AssistantTirant3d();
                    action.AssistantTirant3d.CopyFrom(_AssistantTirant3d);
                }
            }

            // On save les nouvelles actions cibles si nécessaire
            if (action.TypeActivation != EnumActiverDesactiver.Activer)
            {
                if (cmbNumAction.SelectedItemValue != null)
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                else
                    action.ActionCible = null;
            }
        }
        /// <summary>
        /// Opens the assistant dialog on the private copy, creating the copy if needed. On OK, the
        /// results are copied back, K is filled and Fmax is filled only when the elastoplastic box
        /// was checked, and then a save is requested. A cancelled dialog changes no field. Any
        /// exception goes to ExceptionManager.
        /// </summary>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                if (_AssistantTirant3d is null) _AssistantTirant3d = new AssistantTirant3d();
                // Set before the dialog opens, so this flag is already updated even when the
                // dialog is cancelled.
                _AssistantTirant3d.CalculerFadm = chkParamAvances.Checked;

                using (AssistantTirant3dForm frm = new AssistantTirant3dForm(_AssistantTirant3d))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _AssistantTirant3d.CopyFrom(frm.GetResults());
                        txtAncrageK.SetValueFromSource(_AssistantTirant3d.GetRaideur(), false);
                        if (_AssistantTirant3d.CalculerFadm) txtAncrageFmax.SetValueFromSource(_AssistantTirant3d.GetEffortAdmissible(), false);
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
        }

        #region Interfaces
        /// <summary>
        /// On garde des traces de ce qu'on a abonné grace à la PanelList
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Counterpart of the subscription made in the constructor.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }
        #endregion Interfaces
        #endregion Méthodes public

        #region Méthodes private

        /// <summary>
        /// Remplis les groupes de boutons radio (côté et activation/désactivation)
        /// </summary>
        private void ChargeControls(KReaAction source)
        {
            // The side radio group's content depends on the screen number of the source action.
            GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteAncrageRadio, source.GetNumEcran());
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio, null);
        }

        /// <summary>
        /// Fonction permettant d'afficher les controls relatifs au type d'activation
        /// </summary>
        private void AfficheMasqueControls(ActionTirant source)
        {
            GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlCoteAncrageRadio, source.GetNumEcran());

            // Indexes 1 and 2 follow the item order built in InitializeComponent (Désactiver_,
            // Modifier_). They are enabled only when the combo lists at least one action, so an
            // empty list leaves only the first choice.
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            // Desactiver hides the definition group and shows the selection panel. Modifier shows
            // both but hides the side, angle, coordinates and inclination. Activer hides the
            // selection panel.
            switch (source.TypeActivation)
            {
                case EnumActiverDesactiver.Activer:
                    lblAncrageNumero.Visible = true;
                    selectionPanel.Visible = false;
                    gbxDefinitionAncrage.Visible = true;
                    gbxDefinitionAncrage.Update();
                    point.Visible = true;
                    chkParamAvances.Enabled = true;
                    ctlCoteAncrageRadio.Visible = true;
                    txtAncrageAlpha.Visible = true;
                    // Fmax is visible only when the action has the elastoplastic option on.
                    txtAncrageFmax.Visible = source.OptionElastoplastique;
                    txtAncrageP.Visible = true;

                    btnAssistant.Visible = true;
                    txtInclinaisonVertical.Visible = true;

                    break;
                case EnumActiverDesactiver.Desactiver:
                    btnAssistant.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = false;
                    txtInclinaisonVertical.Visible = false;
                    break;
                case EnumActiverDesactiver.Modifier:
                    btnAssistant.Visible = true;
                    lblAncrageNumero.Visible = false;
                    txtInclinaisonVertical.Visible = false;
                    selectionPanel.Visible = true;
                    gbxDefinitionAncrage.Visible = true;
                    if (source.ActionCible != null)
                    {
                        // If the target is already elastoplastic, the box cannot be changed here.
                        chkParamAvances.Enabled = !((ActionTirantScelle3D)source.ActionCible).OptionElastoplastique;
                    }
                    else
                    {
                        chkParamAvances.Enabled = true;
                    }
                    ctlCoteAncrageRadio.Visible = false;
                    txtAncrageAlpha.Visible = false;
                    point.Visible = false;

                    txtAncrageFmax.Visible = source.OptionElastoplastique;
                    break;
                default:
                    break;
            }

            // The global configuration switch overrides every mode and hides both the
            // elastoplastic box and Fmax.
            if (!Configuration.ActivateElastoplasticParameters)
            {
                txtAncrageFmax.Visible = false;
                chkParamAvances.Visible = false;
            }
        }

        /// <summary>
        /// Construction de la string de la combobox de désactivation
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        public static string GenerateDesactivationComboString(KReaAction action)
        {
            // A null action yields an empty string, which the combo builder can use for a blank
            // entry.
            if (action == null)
                return string.Empty;
            else
            {
                // The cast throws InvalidCastException for any other action type.
                ActionTirantScelle3D actionTirant = (ActionTirantScelle3D)action;
                // Eleven slots fill as: number, (phase label, phase name), then four label and
                // value pairs for level, K, P and alpha separated by bars, e.g. "<NumeroAction>
                // (<Phase> <name>) <Za> <level> | <K> <value> | <P> <value> | <α> <value>".
                return string.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8} | {9} {10}",
               actionTirant.NumeroAction, Project.Localizer["CommonMessages.Phase", LocalizedGroup.Panels], actionTirant.ParentPhase.NomPhasePourOnglet,
               Project.Localizer["TirantPanel.Control.txtAncrageZa", LocalizedGroup.LocalizedString_LocalizedGroup],
                 actionTirant.Noeud.LevelPoint.DisplayValueAndUnit, Project.Localizer["TirantPanel.Control.txtAncrageK", LocalizedGroup.LocalizedString_LocalizedGroup], actionTirant.Raideur.DisplayValueAndUnit,
                    Project.Localizer["TirantPanel.Control.txtAncrageP", LocalizedGroup.LocalizedString_LocalizedGroup], actionTirant.Precontrainte.DisplayValueAndUnit,
                    Project.Localizer["TirantPanel.Control.txtAncrageAlpha", LocalizedGroup.LocalizedString_LocalizedGroup], actionTirant.Angle.DisplayValueAndUnit);
            }
        }

        /// <summary>
        /// Remplis les attributs locaux comme le radiobutton et la token selon les valeurs de l'action passée en params
        /// </summary>
        /// <param name="action"></param>
        private void InitFromAction(ActionTirantScelle3D action)
        {
            // The caller's flag is saved and restored, so a call nested inside OnDataUpdated does
            // not end the loading state early.
            bool updateState = IsPanelLoading;
            IsPanelLoading = true;
            // With a null action the side resets to Gauche and K, P, alpha and Fmax are cleared;
            // the number label and the inclination keep their text.
            if (action == null)
            {
                ctlCoteAncrageRadio.SelectedItem = EnumCoteParoi.Gauche;
                txtAncrageK.Text = string.Empty;
                txtAncrageP.Text = string.Empty;
                txtAncrageAlpha.Text = string.Empty;
                txtAncrageFmax.Text = string.Empty;
                chkParamAvances.Checked = false;
            }
            else
            {
                // The branch follows the radio selection, not action.TypeActivation, so the
                // selection must be set before this call, as OnDataUpdated does.
                if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Activer)
                {
                    lblAncrageNumero.Text = action.NumeroAction.ToString();
                    ctlCoteAncrageRadio.SelectedItem = action.CoteApplication;
                    txtAncrageAlpha.SetValueFromSource(action.Angle, false);
                }
                else if ((EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == EnumActiverDesactiver.Modifier
                    && action.ActionCible != null)
                {
                    ctlCoteAncrageRadio.SelectedItem = ((ActionTirantScelle3D)action.ActionCible).CoteApplication;
                    txtAncrageAlpha.SetValueFromSource(((ActionTirantScelle3D)action.ActionCible).Angle, false);
                }

                // These fields always come from the action passed in, whatever the mode.
                txtAncrageP.SetValueFromSource(action.Precontrainte, false);
                txtAncrageK.SetValueFromSource(action.Raideur, false);
                txtAncrageFmax.SetValueFromSource(action.EffortMaximal, false);
                chkParamAvances.Checked = action.OptionElastoplastique;
                txtInclinaisonVertical.SetValueFromSource(action.InclinaisonTirantPlanVertical, false);
            }
            IsPanelLoading = updateState;
        }

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            // Passes the panel's own tooltip key to the coordinates editor after the base
            // localization runs.
            point.LocalizerPostTreatment("TirantPanelScelle3D.ToolTip");
        }

        #endregion Méthodes private

        #region InitializeComponent

        /// <summary>
        /// Initialize the component.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TirantPanelScelle3D));
            gbxActivationDesactivation = new KReaGroupBox();
            tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            ctlActivationDesactivationRadio = new KReaRadioButton();
            selectionPanel = new KReaPanel();
            cmbNumAction = new KReaComboBox();
            lblNumTirant = new KReaLabel();
            gbxDefinitionAncrage = new KReaGroupBox();
            tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            lblAncrageNumero = new KReaLabelValue();
            ctlCoteAncrageRadio = new KReaRadioButton();
            txtAncrageK = new KReaLabelValue();
            txtAncrageP = new KReaLabelValue();
            txtAncrageAlpha = new KReaLabelValue();
            txtInclinaisonVertical = new KReaLabelValue();
            chkParamAvances = new KReaCheckBox();
            txtAncrageFmax = new KReaLabelValue();
            point = new KReaScreenCoordinates();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            btnAssistant = new KReaButton();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxActivationDesactivation).BeginInit();
            gbxActivationDesactivation.SuspendLayout();
            tlpActivationDesactivation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlActivationDesactivationRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)selectionPanel).BeginInit();
            selectionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmbNumAction.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionAncrage).BeginInit();
            gbxDefinitionAncrage.SuspendLayout();
            tlpDefinitionAncrage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlCoteAncrageRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkParamAvances.Properties).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.TabIndex = 0;
            // 
            // pbxAction.Properties
            // 
            pbxAction.EditValue = resources.GetObject("pbxAction.EditValue");
            pbxAction.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            pbxAction.TabIndex = 2;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(btnAssistant);
            ctlScrollAction.Controls.Add(tableLayoutPanel2);
            ctlScrollAction.Size = new System.Drawing.Size(646, 750);
            ctlScrollAction.Controls.SetChildIndex(tableLayoutPanel2, 0);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(btnAssistant, 0);
            // 
            // gbxActivationDesactivation
            // 
            gbxActivationDesactivation.AutoSize = true;
            gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxActivationDesactivation.Controls.Add(tlpActivationDesactivation);
            gbxActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            gbxActivationDesactivation.IsLocalized = true;
            gbxActivationDesactivation.Location = new System.Drawing.Point(0, 3);
            gbxActivationDesactivation.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxActivationDesactivation.MaximumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.MinimumSize = new System.Drawing.Size(300, 0);
            gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            gbxActivationDesactivation.Size = new System.Drawing.Size(300, 148);
            gbxActivationDesactivation.TabIndex = 0;
            gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            tlpActivationDesactivation.AutoSize = true;
            tlpActivationDesactivation.ColumnCount = 1;
            tlpActivationDesactivation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 288F));
            tlpActivationDesactivation.Controls.Add(ctlActivationDesactivationRadio, 0, 0);
            tlpActivationDesactivation.Controls.Add(selectionPanel, 0, 1);
            tlpActivationDesactivation.Dock = System.Windows.Forms.DockStyle.Top;
            tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            tlpActivationDesactivation.RowCount = 2;
            tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
            tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            ctlActivationDesactivationRadio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ctlActivationDesactivationRadio.IsControlLoading = false;
            ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer un nouvel ancrage_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_") });
            ctlActivationDesactivationRadio.SelectedItem = null;
            ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            selectionPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            selectionPanel.Controls.Add(cmbNumAction);
            selectionPanel.Controls.Add(lblNumTirant);
            selectionPanel.Location = new System.Drawing.Point(4, 86);
            selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            selectionPanel.Name = "selectionPanel";
            selectionPanel.Size = new System.Drawing.Size(280, 28);
            selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            cmbNumAction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmbNumAction.IsControlLoading = false;
            cmbNumAction.IsLocalized = true;
            cmbNumAction.IsNotifyValueChangedControl = true;
            cmbNumAction.Location = new System.Drawing.Point(66, 2);
            cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmbNumAction.Name = "cmbNumAction";
            cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbNumAction.SelectedItemValue = null;
            cmbNumAction.Size = new System.Drawing.Size(210, 30);
            cmbNumAction.TabIndex = 1;
            // 
            // lblNumTirant
            // 
            lblNumTirant.Appearance.ForeColor = System.Drawing.Color.Black;
            lblNumTirant.Appearance.Options.UseForeColor = true;
            lblNumTirant.DataTypeName = EnumDataType.None;
            lblNumTirant.IsLocalized = true;
            lblNumTirant.IsPerSystemUnitData = false;
            lblNumTirant.Location = new System.Drawing.Point(2, 6);
            lblNumTirant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lblNumTirant.MessageType = EnumMessageType.SimpleMessage;
            lblNumTirant.Name = "lblNumTirant";
            lblNumTirant.SharedLocalizedString = null;
            lblNumTirant.Size = new System.Drawing.Size(56, 16);
            lblNumTirant.TabIndex = 0;
            lblNumTirant.Text = "Tirant n°_";
            // 
            // gbxDefinitionAncrage
            // 
            gbxDefinitionAncrage.AutoSize = true;
            gbxDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            gbxDefinitionAncrage.Controls.Add(tlpDefinitionAncrage);
            gbxDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            gbxDefinitionAncrage.IsLocalized = true;
            gbxDefinitionAncrage.Location = new System.Drawing.Point(0, 154);
            gbxDefinitionAncrage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            gbxDefinitionAncrage.MaximumSize = new System.Drawing.Size(300, 0);
            gbxDefinitionAncrage.MinimumSize = new System.Drawing.Size(300, 0);
            gbxDefinitionAncrage.Name = "gbxDefinitionAncrage";
            gbxDefinitionAncrage.Size = new System.Drawing.Size(300, 368);
            gbxDefinitionAncrage.TabIndex = 1;
            gbxDefinitionAncrage.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            tlpDefinitionAncrage.AutoSize = true;
            tlpDefinitionAncrage.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tlpDefinitionAncrage.ColumnCount = 1;
            tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tlpDefinitionAncrage.Controls.Add(lblAncrageNumero, 0, 0);
            tlpDefinitionAncrage.Controls.Add(ctlCoteAncrageRadio, 0, 1);
            tlpDefinitionAncrage.Controls.Add(txtAncrageK, 0, 4);
            tlpDefinitionAncrage.Controls.Add(txtAncrageP, 0, 5);
            tlpDefinitionAncrage.Controls.Add(txtAncrageAlpha, 0, 6);
            tlpDefinitionAncrage.Controls.Add(txtInclinaisonVertical, 0, 7);
            tlpDefinitionAncrage.Controls.Add(chkParamAvances, 0, 8);
            tlpDefinitionAncrage.Controls.Add(txtAncrageFmax, 0, 9);
            tlpDefinitionAncrage.Controls.Add(point, 0, 2);
            tlpDefinitionAncrage.Dock = System.Windows.Forms.DockStyle.Top;
            tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            tlpDefinitionAncrage.RowCount = 10;
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 337);
            tlpDefinitionAncrage.TabIndex = 1;
            // 
            // lblAncrageNumero
            // 
            lblAncrageNumero.AllowDpiRescaling = false;
            lblAncrageNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            lblAncrageNumero.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblAncrageNumero.Dock = System.Windows.Forms.DockStyle.Left;
            lblAncrageNumero.IsKeyUpManaged = false;
            lblAncrageNumero.IsLocalized = true;
            lblAncrageNumero.IsReadOnly = true;
            lblAncrageNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblAncrageNumero.LabelMessageType = EnumMessageType.SimpleMessage;
            lblAncrageNumero.LabelText = "Ancrage n°_";
            lblAncrageNumero.LabelUnitWidth = 64;
            lblAncrageNumero.LabelValueMessageType = EnumMessageType.SimpleMessage;
            lblAncrageNumero.LabelWidth = 110;
            lblAncrageNumero.Location = new System.Drawing.Point(1, 1);
            lblAncrageNumero.Margin = new System.Windows.Forms.Padding(1);
            lblAncrageNumero.MinimumSize = new System.Drawing.Size(140, 26);
            lblAncrageNumero.Name = "lblAncrageNumero";
            lblAncrageNumero.SharedLocalizedString = "";
            lblAncrageNumero.Size = new System.Drawing.Size(279, 26);
            lblAncrageNumero.TabIndex = 0;
            lblAncrageNumero.TabStop = false;
            lblAncrageNumero.TextBoxAlign = System.Windows.Forms.DockStyle.Left;
            lblAncrageNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            lblAncrageNumero.TextBoxWidth = 82;
            // 
            // ctlCoteAncrageRadio
            // 
            ctlCoteAncrageRadio.Dock = System.Windows.Forms.DockStyle.Left;
            ctlCoteAncrageRadio.IsControlLoading = false;
            ctlCoteAncrageRadio.IsNotifyValueChangedControl = true;
            ctlCoteAncrageRadio.Location = new System.Drawing.Point(4, 31);
            ctlCoteAncrageRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ctlCoteAncrageRadio.Name = "ctlCoteAncrageRadio";
            ctlCoteAncrageRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ctlCoteAncrageRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlCoteAncrageRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ctlCoteAncrageRadio.Properties.Columns = 2;
            ctlCoteAncrageRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Gauche_"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Droite_") });
            ctlCoteAncrageRadio.SelectedItem = null;
            ctlCoteAncrageRadio.Size = new System.Drawing.Size(281, 21);
            ctlCoteAncrageRadio.TabIndex = 1;
            // 
            // txtAncrageK
            // 
            txtAncrageK.AllowDpiRescaling = false;
            txtAncrageK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageK.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageK.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageK.IsKeyUpManaged = false;
            txtAncrageK.IsLocalized = true;
            txtAncrageK.IsReadOnly = false;
            txtAncrageK.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtAncrageK.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageK.LabelText = "K_";
            txtAncrageK.LabelUnitWidth = 64;
            txtAncrageK.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageK.LabelWidth = 110;
            txtAncrageK.Location = new System.Drawing.Point(1, 172);
            txtAncrageK.Margin = new System.Windows.Forms.Padding(1);
            txtAncrageK.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageK.Name = "txtAncrageK";
            txtAncrageK.SharedLocalizedString = "";
            txtAncrageK.Size = new System.Drawing.Size(279, 26);
            txtAncrageK.TabIndex = 3;
            txtAncrageK.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageK.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageK.TextBoxWidth = 82;
            // 
            // txtAncrageP
            // 
            txtAncrageP.AllowDpiRescaling = false;
            txtAncrageP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageP.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageP.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageP.IsKeyUpManaged = false;
            txtAncrageP.IsLocalized = true;
            txtAncrageP.IsReadOnly = false;
            txtAncrageP.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtAncrageP.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageP.LabelText = "P_";
            txtAncrageP.LabelUnitWidth = 64;
            txtAncrageP.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageP.LabelWidth = 110;
            txtAncrageP.Location = new System.Drawing.Point(1, 200);
            txtAncrageP.Margin = new System.Windows.Forms.Padding(1);
            txtAncrageP.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageP.Name = "txtAncrageP";
            txtAncrageP.SharedLocalizedString = "";
            txtAncrageP.Size = new System.Drawing.Size(279, 26);
            txtAncrageP.TabIndex = 4;
            txtAncrageP.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageP.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageP.TextBoxWidth = 82;
            // 
            // txtAncrageAlpha
            // 
            txtAncrageAlpha.AllowDpiRescaling = false;
            txtAncrageAlpha.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageAlpha.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageAlpha.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageAlpha.IsKeyUpManaged = false;
            txtAncrageAlpha.IsLocalized = true;
            txtAncrageAlpha.IsReadOnly = false;
            txtAncrageAlpha.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtAncrageAlpha.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageAlpha.LabelText = "α_";
            txtAncrageAlpha.LabelUnitWidth = 64;
            txtAncrageAlpha.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageAlpha.LabelWidth = 110;
            txtAncrageAlpha.Location = new System.Drawing.Point(1, 228);
            txtAncrageAlpha.Margin = new System.Windows.Forms.Padding(1);
            txtAncrageAlpha.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageAlpha.Name = "txtAncrageAlpha";
            txtAncrageAlpha.SharedLocalizedString = "";
            txtAncrageAlpha.Size = new System.Drawing.Size(279, 26);
            txtAncrageAlpha.TabIndex = 5;
            txtAncrageAlpha.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageAlpha.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageAlpha.TextBoxWidth = 82;
            // 
            // txtInclinaisonVertical
            // 
            txtInclinaisonVertical.AllowDpiRescaling = false;
            txtInclinaisonVertical.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtInclinaisonVertical.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtInclinaisonVertical.Dock = System.Windows.Forms.DockStyle.Left;
            txtInclinaisonVertical.IsKeyUpManaged = false;
            txtInclinaisonVertical.IsLocalized = true;
            txtInclinaisonVertical.IsReadOnly = false;
            txtInclinaisonVertical.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtInclinaisonVertical.LabelMessageType = EnumMessageType.SimpleMessage;
            txtInclinaisonVertical.LabelText = "B_";
            txtInclinaisonVertical.LabelUnitWidth = 64;
            txtInclinaisonVertical.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtInclinaisonVertical.LabelWidth = 110;
            txtInclinaisonVertical.Location = new System.Drawing.Point(1, 256);
            txtInclinaisonVertical.Margin = new System.Windows.Forms.Padding(1);
            txtInclinaisonVertical.MinimumSize = new System.Drawing.Size(140, 26);
            txtInclinaisonVertical.Name = "txtInclinaisonVertical";
            txtInclinaisonVertical.SharedLocalizedString = "";
            txtInclinaisonVertical.Size = new System.Drawing.Size(279, 26);
            txtInclinaisonVertical.TabIndex = 6;
            txtInclinaisonVertical.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtInclinaisonVertical.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtInclinaisonVertical.TextBoxWidth = 82;
            // 
            // chkParamAvances
            // 
            chkParamAvances.Dock = System.Windows.Forms.DockStyle.Left;
            chkParamAvances.Location = new System.Drawing.Point(4, 286);
            chkParamAvances.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            chkParamAvances.Name = "chkParamAvances";
            chkParamAvances.Properties.Caption = "Comportement élastoplastique_";
            chkParamAvances.Size = new System.Drawing.Size(287, 20);
            chkParamAvances.TabIndex = 7;
            // 
            // txtAncrageFmax
            // 
            txtAncrageFmax.AllowDpiRescaling = false;
            txtAncrageFmax.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtAncrageFmax.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAncrageFmax.Dock = System.Windows.Forms.DockStyle.Left;
            txtAncrageFmax.IsKeyUpManaged = false;
            txtAncrageFmax.IsLocalized = true;
            txtAncrageFmax.IsReadOnly = false;
            txtAncrageFmax.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtAncrageFmax.LabelMessageType = EnumMessageType.SimpleMessage;
            txtAncrageFmax.LabelText = "Fadm,tr_";
            txtAncrageFmax.LabelUnitWidth = 64;
            txtAncrageFmax.LabelValueMessageType = EnumMessageType.SimpleMessage;
            txtAncrageFmax.LabelWidth = 110;
            txtAncrageFmax.Location = new System.Drawing.Point(1, 310);
            txtAncrageFmax.Margin = new System.Windows.Forms.Padding(1);
            txtAncrageFmax.MinimumSize = new System.Drawing.Size(140, 26);
            txtAncrageFmax.Name = "txtAncrageFmax";
            txtAncrageFmax.SharedLocalizedString = "";
            txtAncrageFmax.Size = new System.Drawing.Size(279, 26);
            txtAncrageFmax.TabIndex = 8;
            txtAncrageFmax.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtAncrageFmax.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtAncrageFmax.TextBoxWidth = 82;
            // 
            // point
            // 
            point.AutoSize = true;
            point.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            point.IsPanelLoading = false;
            point.IsReadOnly = false;
            point.IsUniqueZ = false;
            point.Location = new System.Drawing.Point(2, 55);
            point.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            point.MaximumSize = new System.Drawing.Size(282, 1000);
            point.MinimumSize = new System.Drawing.Size(282, 0);
            point.Name = "point";
            point.NamePoint = null;
            point.ShowZ = true;
            point.Size = new System.Drawing.Size(282, 116);
            point.TabIndex = 2;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            tableLayoutPanel2.Controls.Add(gbxDefinitionAncrage, 0, 1);
            tableLayoutPanel2.Controls.Add(gbxActivationDesactivation, 0, 0);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel2.MaximumSize = new System.Drawing.Size(303, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.Size = new System.Drawing.Size(303, 522);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // btnAssistant
            // 
            btnAssistant.IsLocalized = true;
            btnAssistant.Location = new System.Drawing.Point(308, 274);
            btnAssistant.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            btnAssistant.Name = "btnAssistant";
            btnAssistant.Size = new System.Drawing.Size(131, 27);
            btnAssistant.TabIndex = 2;
            btnAssistant.Text = "Assistant_";
            btnAssistant.Click += btnAssistant_Click;
            // 
            // TirantPanelScelle3D
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            Name = "TirantPanelScelle3D";
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gbxActivationDesactivation).EndInit();
            gbxActivationDesactivation.ResumeLayout(false);
            gbxActivationDesactivation.PerformLayout();
            tlpActivationDesactivation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlActivationDesactivationRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)selectionPanel).EndInit();
            selectionPanel.ResumeLayout(false);
            selectionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmbNumAction.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxDefinitionAncrage).EndInit();
            gbxDefinitionAncrage.ResumeLayout(false);
            gbxDefinitionAncrage.PerformLayout();
            tlpDefinitionAncrage.ResumeLayout(false);
            tlpDefinitionAncrage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ctlCoteAncrageRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkParamAvances.Properties).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion InitializeComponent
    }
}
