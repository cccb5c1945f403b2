/*
 * Edits a linear-force action in a WinForms panel. The constructor subscribes the panel to the
 * action, OnDataUpdated copies the action's state into the controls, and OnSaveToData writes the
 * controls back into it. The activation radio decides the mode. Activer defines a new force with
 * its level, effort, angle, nature and load-case family. Desactiver only picks an existing force
 * in cmbNumAction. Modifier picks one and takes a new effort and nature, while level and angle
 * come from the picked force. AfficheMasqueControls shows the groups each mode needs, and
 * GenerateDesactivationComboString builds the text of each entry in the target combo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.Classes.CasDeCharges;
using KRea.Properties;
using Action = KRea.MainLibrary.Classes.Action;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Classe gérant le panel de l'action Force Lineaire
    /// </summary>
    public class ForceLineairePanel : ActionPanel, IEventSink<Action>
    {
        #region Fields

        private TableLayoutPanel tplAction;
        private KReaGroupBox gbxDefinitionForce;
        private TableLayoutPanel tlpDefinitionAncrage;
        private KReaLabelValue lblNumForce;
        private KReaLabelValue txtForceZ;
        private KReaLabelValue txtForceAlpha;
        private KReaGroupBox gbxActivationDesactivation;
        private TableLayoutPanel tlpActivationDesactivation;
        private KReaRadioButton ctlActivationDesactivationRadio;
        private KReaPanel selectionPanel;
        private KReaComboBox cmbNumAction;
        private KReaLabel lblNumAction;
        private KReaLabelValue txtForceF;
        private KReaGroupBox gbxCasDeCharge;
        private TableLayoutPanel tableLayoutPanel1;
        private KReaPanel panelFamilly;
        private KReaComboBox cmbFamilly;
        private KReaLabel lblFamilly;
        private KReaGroupBox gbxNatureAction;
        private KReaRadioButton ctlNatureActionRadio;
        private KReaRadioButton ctlFavorableDefavorableRadio;
        private TableLayoutPanel tableLayoutPanel2;
        private IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructeur de la classe ForceLineairePanel
        /// </summary>
        /// <param name="actionForceLineaire">L'action force lineaire associée</param>
        public ForceLineairePanel(ActionForceLineaire actionForceLineaire)
        {
            // Controls must exist before anything below touches them, and InitPanel must fill the
            // radio groups before OnDataUpdated selects values in them.
            InitializeComponent();
            Tools.SubscribeSinkToSource(this, actionForceLineaire);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel();
            // First fill of the controls from the action passed in, after the panel is already
            // subscribed to it.
            OnDataUpdated(actionForceLineaire);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Initialise le panel Action
        /// </summary>
        public void InitPanel()
        {
            gbxAction.Text = "Definition d'une force lineaire_";
            ChargeControls();
        }

        /// <summary>
        /// Actions to perform when the linked data are updated.
        /// </summary>
        /// <param name="actionSource">The data source (the linked data)</param>
        public void OnDataUpdated(Action actionSource)
        {
            base.OnDataUpdated(actionSource);
            // Raised while the controls are filled from the action and lowered at the end of this
            // method, so code that reads the flag can tell these programmatic changes from user
            // edits.
            IsPanelLoading = true;
            var action = (ActionForceLineaire)actionSource;
            // CheckIntegrity runs before any field is read, so the controls below reflect the
            // action as it stands after that check.
            action.CheckIntegrity();

            // Le choix entre activation / desactivation
            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;

            // On cree le combo de selection d une autre action
            Tools.CreateComboBoxDesactivation(cmbNumAction, Classes.Action.EnumActions.ForceLineaire,
                GenerateDesactivationComboString, actionSource, false);

            // On met à jour l'ihm des actions combinables
            CasDeChargesIHMTools.OnICombinableDataUpdated(Program.ActiveProject, cmbFamilly, action);

            // The radio was set to TypeActivation before this switch, and that order matters:
            // InitFromAction reads the radio, not the action, to choose between its Activer and
            // Modifier branches.
            switch (action.TypeActivation)
            {
                //activer
                case ActionForceLineaire.EnumActiverDesactiver.Activer:
                    //on affiche les donnees
                    InitFromAction(action);
                    break;
                //desctiver
                case ActionForceLineaire.EnumActiverDesactiver.Desactiver:
                    // Desactiver shows only the target combo; without a target the combo is
                    // cleared and flagged with the AucuneSelection error key instead of keeping a
                    // stale selection.
                    if (action.ActionCible != null)
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ForceLineairePanel.AucuneSelection");
                    }
                    break;
                case ActionForceLineaire.EnumActiverDesactiver.Modifier:
                    // Modifier needs a target because InitFromAction reads level and angle from
                    // ActionCible, so both the field fill and the combo selection are skipped when
                    // there is none.
                    if (action.ActionCible != null)
                    {
                        InitFromAction(action);
                        cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
                    }
                    else
                    {
                        cmbNumAction.SelectedIndex = -1;
                        cmbNumAction.SetError("ForceLineairePanel.AucuneSelection");
                    }
                    break;
            }
            //on met l'image correspondante au panel
            pbxAction.Image = Resources.Action_ForceLineaireP;
            // Visibility is decided after the values are set, and it uses the combo item count
            // produced by CreateComboBoxDesactivation above.
            AfficheMasqueControls(action);
            Tools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Actions to perform just before saving datas to source.
        /// </summary>
        /// <param name="actionSource">The data source (the ActionForceLineaire)</param>
        public void OnSaveToData(Action actionSource)
        {
            base.OnSaveToData(actionSource);
            var action = (ActionForceLineaire)actionSource;
            // A null radio selection leaves TypeActivation unchanged, so the branches below run on
            // the action's previous mode.
            if (ctlActivationDesactivationRadio.SelectedItem != null)
            {
                action.TypeActivation = (ActionForceLineaire.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;
            }
            // ActionCible is cleared first so an Activer save never keeps an old target; the last
            // block sets it again for the other modes.
            action.ActionCible = null;
            if (action.TypeActivation != ActionForceLineaire.EnumActiverDesactiver.Desactiver)
            {
                // In Modifier the Z and alpha fields are hidden but still hold the text
                // InitFromAction loaded from the target, so these lines write the target's level
                // and angle into this action.
                action.NiveauApplication.SaveInputValue(txtForceZ.Text);
                action.ValeurEffort.SaveInputValue(txtForceF.Text);
                action.Angle.SaveInputValue(txtForceAlpha.Text);

                if (ctlNatureActionRadio.SelectedItem != null)
                {
                    action.NatureSurchargePermanenteVariable = (ActionForceLineaire.EnumNatureChargePermanenteVariable)ctlNatureActionRadio.SelectedItem;
                }
                if (ctlFavorableDefavorableRadio.SelectedItem != null)
                {
                    action.NatureSurchargeDefavorableFavorable = (ActionForceLineaire.EnumNatureChargeFavorableDefavorable)ctlFavorableDefavorableRadio.SelectedItem;
                }
            }
            // The load-case family is saved only for Activer, matching the cas-de-charge group
            // that AfficheMasqueControls shows only in that mode.
            if (action.TypeActivation == ActionForceLineaire.EnumActiverDesactiver.Activer)
                CasDeChargesIHMTools.OnICombinableSaveToData(Program.ActiveProject, cmbFamilly, action);
            if (action.TypeActivation != ActionForceLineaire.EnumActiverDesactiver.Activer)
            {
                // For Desactiver and Modifier the target is the action held by the selected combo
                // entry, cast to ActionDesactivable.
                if (cmbNumAction.SelectedItemValue != null)
                {
                    action.ActionCible = (ActionDesactivable)cmbNumAction.SelectedItemValue;
                }
                else action.ActionCible = null;
            }
        }

        /// <summary>
        /// Actions to perform when the linked data is removed.
        /// </summary>
        /// <param name="actionSource">The data source</param>
        public void OnShallUnsubscribe(Action actionSource)
        {
            // Detaches the sink subscribed in the constructor, so this panel stops receiving
            // updates for the removed action.
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Méthode renvoyant le string a afficher dans le combobox de selection de l'action
        /// </summary>
        /// <param name="action">L'action pour laquelle on veut afficher le resume</param>
        /// <returns></returns>
        public string GenerateDesactivationComboString(Action action)
        {
            // A null action yields an empty entry rather than an exception.
            if (action == null) return string.Empty;
            var elt = (ActionForceLineaire)action;
            // Shape of the result for action 4 in phase 2: "4 (<Phase> 2) <zt> <level+unit> | <F>
            // <effort+unit> | <α> <angle+unit>", with each label looked up through TSLocalizer.
            // The cast and ParentPhase access require every entry to be an ActionForceLineaire
            // attached to a phase.
            return String.Format("{0} ({1} {2}) {3} {4} | {5} {6} | {7} {8}", elt.NumeroAction,
                TSLocalizer.Instance["CommonMessages.Phase", LocalizedGroup.Messages], elt.ParentPhase.NumeroPhase,
                TSLocalizer.Instance["ForceLineairePanel.Control.txtForceZ", LocalizedGroup.Controls],
                elt.NiveauApplication.DisplayValueAndUnit,
                TSLocalizer.Instance["ForceLineairePanel.Control.txtForceF", LocalizedGroup.Controls],
                elt.ValeurEffort.DisplayValueAndUnit,
                TSLocalizer.Instance["ForceLineairePanel.Control.txtForceAlpha", LocalizedGroup.Controls],
                elt.Angle.DisplayValueAndUnit);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Charge le contenu des controles
        /// </summary>
        private void ChargeControls()
        {
            // Both nature groups are built from their enums because OnSaveToData casts
            // SelectedItem straight back to these enum types.
            Tools.CreateRadioGroupFromEnum(typeof(ActionForceLineaire.EnumNatureChargePermanenteVariable), ctlNatureActionRadio);
            Tools.CreateRadioGroupFromEnum(typeof(ActionForceLineaire.EnumNatureChargeFavorableDefavorable), ctlFavorableDefavorableRadio);
            var textActiver = TSLocalizer.Instance["EnumActiverDesactiver.Activer", LocalizedGroup.Enumerations];
            var textDesactiver = TSLocalizer.Instance["EnumActiverDesactiver.Desactiver", LocalizedGroup.Enumerations];
            var textModifier = TSLocalizer.Instance["EnumActiverDesactiver.Modifier", LocalizedGroup.Enumerations];

            // Texts are paired with Enum.GetValues by position, so their order must follow the
            // enum's value order; AfficheMasqueControls relies on items 1 and 2 being Desactiver
            // and Modifier.
            Tools.CreateRadioGroupFromArrays(ctlActivationDesactivationRadio, Enum.GetValues(typeof(ActionForceLineaire.EnumActiverDesactiver)),
                new[] { textActiver, textDesactiver, textModifier });
        }

        /// <summary>
        /// Affiche ou masque les controles suivant le type d'activation
        /// </summary>
        /// <param name="source"></param>
        private void AfficheMasqueControls(ActionForceLineaire source)
        {
            //affiche ou masque les controles 
            ctlActivationDesactivationRadio.Properties.Items[1].Enabled = cmbNumAction.Properties.Items.Count > 0;
            // With an empty target combo, the Desactiver and Modifier items are disabled, since
            // both need another force to point at.
            ctlActivationDesactivationRadio.Properties.Items[2].Enabled = cmbNumAction.Properties.Items.Count > 0;

            switch (source.TypeActivation)
            {
                case ActionForceLineaire.EnumActiverDesactiver.Activer:
                    gbxDefinitionForce.Visible = true;
                    selectionPanel.Visible = false;
                    // Z and alpha are made visible again because an earlier Modifier display may
                    // have hidden them.
                    txtForceZ.Visible = true;
                    txtForceAlpha.Visible = true;
                    // Shown only when load combinations are enabled and a phase after the first is
                    // selected; a SelectedPhaseIndex of 0 hides it.
                    gbxCasDeCharge.Visible = Program.ActiveProject.ProjectOptions.CombinaisonsDeCharges.IsEnabled &&
                                             Program.ActiveProject.SelectedPhaseIndex > 0;
                    // The nature group depends only on the EffectuerVerificationsELU project
                    // option, in Activer and Modifier alike.
                    gbxNatureAction.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    break;
                case ActionForceLineaire.EnumActiverDesactiver.Desactiver:
                    //on affiche les controles correspondant a la desactivation
                    gbxDefinitionForce.Visible = false;
                    // In Desactiver only the target selector remains; the force values and both
                    // load groups are hidden.
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    gbxNatureAction.Visible = false;
                    break;
                case ActionForceLineaire.EnumActiverDesactiver.Modifier:
                    gbxDefinitionForce.Visible = true;
                    selectionPanel.Visible = true;
                    gbxCasDeCharge.Visible = false;
                    // Modifier hides Z and alpha because their values come from the target, which
                    // leaves F and the nature radios editable.
                    txtForceZ.Visible = false;
                    txtForceAlpha.Visible = false;
                    gbxNatureAction.Visible = Program.ActiveProject.ProjectOptions.EffectuerVerificationsELU;
                    break;
            }
        }

        /// <summary>
        /// initialise les controles de la page d'activation
        /// </summary>
        /// <param name="force">La force lineaire</param>
        private void InitFromAction(ActionForceLineaire force)
        {
            //on init l' action
            if (force == null)
            {
                ctlNatureActionRadio.SelectedItem = ActionForceLineaire.EnumNatureChargePermanenteVariable.Permanente;
                ctlFavorableDefavorableRadio.SelectedItem = ActionForceLineaire.EnumNatureChargePermanenteVariable.Variable;
                txtForceZ.Text = string.Empty;
                txtForceAlpha.Text = string.Empty;
                txtForceF.Text = string.Empty;
            }
            else
            {
                // The branch is chosen from the radio that OnDataUpdated set from TypeActivation
                // just before; in Activer, level and angle come from this force itself.
                if ((ActionForceLineaire.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == ActionForceLineaire.EnumActiverDesactiver.Activer)
                {//cas d'une activation
                    txtForceZ.SetValueFromSource(force.NiveauApplication);
                    txtForceAlpha.SetValueFromSource(force.Angle);
                }
                else
                if ((ActionForceLineaire.EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem == ActionForceLineaire.EnumActiverDesactiver.Modifier
                    && force.ActionCible != null)
                {//cas d'une modification
                    // In Modifier they come from the target, cast to ActionForceLineaire, so the
                    // target must be a linear force.
                    txtForceZ.SetValueFromSource(((ActionForceLineaire)force.ActionCible).NiveauApplication);
                    txtForceAlpha.SetValueFromSource(((ActionForceLineaire)force.ActionCible).Angle);
                }
                // Number, effort and both nature radios come from this force in every mode,
                // including Modifier.
                lblNumForce.Text = force.NumeroAction.ToString();
                txtForceF.SetValueFromSource(force.ValeurEffort);
                ctlNatureActionRadio.SelectedItem = force.NatureSurchargePermanenteVariable;
                ctlFavorableDefavorableRadio.SelectedItem = force.NatureSurchargeDefavorableFavorable;
            }
        }


        #endregion

        #region Designer

        /// <summary>
        /// Libère les ressources utilisées
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être libérées</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose is called in both cases and lets the WinForms control hierarchy release
            // the child controls built in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialise les controles du panel
        /// </summary>
        private void InitializeComponent()
        {
            tplAction = new TableLayoutPanel();
            gbxNatureAction = new KReaGroupBox();
            ctlFavorableDefavorableRadio = new KReaRadioButton();
            ctlNatureActionRadio = new KReaRadioButton();
            gbxCasDeCharge = new KReaGroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            panelFamilly = new KReaPanel();
            cmbFamilly = new KReaComboBox();
            lblFamilly = new KReaLabel();
            gbxDefinitionForce = new KReaGroupBox();
            tlpDefinitionAncrage = new TableLayoutPanel();
            txtForceF = new KReaLabelValue();
            lblNumForce = new KReaLabelValue();
            txtForceZ = new KReaLabelValue();
            txtForceAlpha = new KReaLabelValue();
            gbxActivationDesactivation = new KReaGroupBox();
            tlpActivationDesactivation = new TableLayoutPanel();
            ctlActivationDesactivationRadio = new KReaRadioButton();
            selectionPanel = new KReaPanel();
            cmbNumAction = new KReaComboBox();
            lblNumAction = new KReaLabel();
            tableLayoutPanel2 = new TableLayoutPanel();
            ((ISupportInitialize)gbxAction).BeginInit();
            gbxAction.SuspendLayout();
            ((ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            tplAction.SuspendLayout();
            ((ISupportInitialize)gbxNatureAction).BeginInit();
            gbxNatureAction.SuspendLayout();
            ((ISupportInitialize)ctlFavorableDefavorableRadio.Properties).BeginInit();
            ((ISupportInitialize)ctlNatureActionRadio.Properties).BeginInit();
            ((ISupportInitialize)gbxCasDeCharge).BeginInit();
            gbxCasDeCharge.SuspendLayout();
            ((ISupportInitialize)panelFamilly).BeginInit();
            panelFamilly.SuspendLayout();
            ((ISupportInitialize)cmbFamilly.Properties).BeginInit();
            ((ISupportInitialize)gbxDefinitionForce).BeginInit();
            gbxDefinitionForce.SuspendLayout();
            tlpDefinitionAncrage.SuspendLayout();
            ((ISupportInitialize)gbxActivationDesactivation).BeginInit();
            gbxActivationDesactivation.SuspendLayout();
            tlpActivationDesactivation.SuspendLayout();
            ((ISupportInitialize)ctlActivationDesactivationRadio.Properties).BeginInit();
            ((ISupportInitialize)selectionPanel).BeginInit();
            selectionPanel.SuspendLayout();
            ((ISupportInitialize)cmbNumAction.Properties).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            pbxAction.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pbxAction.EditValue = Resources.Action_ForceLineaireP;
            pbxAction.Location = new Point(269, 13);
            pbxAction.Properties.Appearance.BackColor = Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = PictureSizeMode.Stretch;
            pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(tplAction);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(tplAction, 0);
            // 
            // tplAction
            // 
            tplAction.AutoSize = true;
            tplAction.ColumnCount = 1;
            tplAction.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 275F));
            tplAction.Controls.Add(gbxNatureAction, 0, 2);
            tplAction.Controls.Add(gbxCasDeCharge, 0, 3);
            tplAction.Controls.Add(gbxDefinitionForce, 0, 1);
            tplAction.Controls.Add(gbxActivationDesactivation, 0, 0);
            tplAction.Location = new Point(3, 13);
            tplAction.MaximumSize = new Size(260, 0);
            tplAction.Name = "tplAction";
            tplAction.RowCount = 4;
            tplAction.RowStyles.Add(new RowStyle());
            tplAction.RowStyles.Add(new RowStyle());
            tplAction.RowStyles.Add(new RowStyle());
            tplAction.RowStyles.Add(new RowStyle());
            tplAction.Size = new Size(260, 397);
            tplAction.TabIndex = 5;
            // 
            // gbxNatureAction
            // 
            gbxNatureAction.AutoSize = true;
            gbxNatureAction.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxNatureAction.Controls.Add(tableLayoutPanel2);
            gbxNatureAction.Dock = DockStyle.Top;
            gbxNatureAction.IsLocalized = true;
            gbxNatureAction.Location = new Point(3, 263);
            gbxNatureAction.MaximumSize = new Size(257, 0);
            gbxNatureAction.Name = "gbxNatureAction";
            gbxNatureAction.Size = new Size(257, 77);
            gbxNatureAction.TabIndex = 10;
            gbxNatureAction.Text = "Nature de l'action_";
            // 
            // ctlFavorableDefavorableRadio
            // 
            ctlFavorableDefavorableRadio.IsControlLoading = false;
            ctlFavorableDefavorableRadio.IsNotifyValueChangedControl = true;
            ctlFavorableDefavorableRadio.Location = new Point(3, 30);
            ctlFavorableDefavorableRadio.Name = "ctlFavorableDefavorableRadio";
            ctlFavorableDefavorableRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlFavorableDefavorableRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlFavorableDefavorableRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlFavorableDefavorableRadio.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(null, "Favorable_"),
                new RadioGroupItem(null, "Défavorable_")
            });
            ctlFavorableDefavorableRadio.SelectedItem = null;
            ctlFavorableDefavorableRadio.Size = new Size(238, 21);
            ctlFavorableDefavorableRadio.TabIndex = 9;
            // 
            // ctlNatureActionRadio
            // 
            ctlNatureActionRadio.IsControlLoading = false;
            ctlNatureActionRadio.IsNotifyValueChangedControl = true;
            ctlNatureActionRadio.Location = new Point(3, 3);
            ctlNatureActionRadio.Name = "ctlNatureActionRadio";
            ctlNatureActionRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlNatureActionRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlNatureActionRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlNatureActionRadio.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(null, "Permanente_"),
                new RadioGroupItem(null, "Variable_")
            });
            ctlNatureActionRadio.SelectedItem = null;
            ctlNatureActionRadio.Size = new Size(238, 21);
            ctlNatureActionRadio.TabIndex = 8;
            // 
            // gbxCasDeCharge
            // 
            gbxCasDeCharge.AutoSize = true;
            gbxCasDeCharge.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxCasDeCharge.Controls.Add(tableLayoutPanel1);
            gbxCasDeCharge.Controls.Add(panelFamilly);
            gbxCasDeCharge.IsLocalized = true;
            gbxCasDeCharge.Location = new Point(3, 346);
            gbxCasDeCharge.MaximumSize = new Size(257, 0);
            gbxCasDeCharge.MinimumSize = new Size(257, 0);
            gbxCasDeCharge.Name = "gbxCasDeCharge";
            gbxCasDeCharge.Size = new Size(257, 47);
            gbxCasDeCharge.TabIndex = 9;
            gbxCasDeCharge.Text = "Paramètres cas de charges_";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 247F));
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new Point(2, 45);
            tableLayoutPanel1.MaximumSize = new Size(247, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(247, 0);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // panelFamilly
            // 
            panelFamilly.BorderStyle = BorderStyles.NoBorder;
            panelFamilly.Controls.Add(cmbFamilly);
            panelFamilly.Controls.Add(lblFamilly);
            panelFamilly.Dock = DockStyle.Top;
            panelFamilly.Location = new Point(2, 21);
            panelFamilly.Name = "panelFamilly";
            panelFamilly.Size = new Size(253, 24);
            panelFamilly.TabIndex = 7;
            // 
            // cmbFamilly
            // 
            cmbFamilly.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbFamilly.IsControlLoading = false;
            cmbFamilly.IsLocalized = true;
            cmbFamilly.IsNotifyValueChangedControl = true;
            cmbFamilly.Location = new Point(64, 2);
            cmbFamilly.Name = "cmbFamilly";
            cmbFamilly.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbFamilly.SelectedItemValue = null;
            cmbFamilly.Size = new Size(186, 20);
            cmbFamilly.TabIndex = 1;
            // 
            // lblFamilly
            // 
            lblFamilly.Appearance.ForeColor = Color.Black;
            lblFamilly.DataTypeName = EnumDataType.SansUnite;
            lblFamilly.IsLocalized = true;
            lblFamilly.IsPerSystemUnitData = false;
            lblFamilly.Location = new Point(2, 5);
            lblFamilly.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            lblFamilly.Name = "lblFamilly";
            lblFamilly.Size = new Size(46, 13);
            lblFamilly.TabIndex = 0;
            lblFamilly.Text = "Famille :_";
            // 
            // gbxDefinitionForce
            // 
            gbxDefinitionForce.AutoSize = true;
            gbxDefinitionForce.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxDefinitionForce.Controls.Add(tlpDefinitionAncrage);
            gbxDefinitionForce.Dock = DockStyle.Top;
            gbxDefinitionForce.IsLocalized = true;
            gbxDefinitionForce.Location = new Point(3, 135);
            gbxDefinitionForce.MaximumSize = new Size(257, 0);
            gbxDefinitionForce.MinimumSize = new Size(257, 0);
            gbxDefinitionForce.Name = "gbxDefinitionForce";
            gbxDefinitionForce.Size = new Size(257, 122);
            gbxDefinitionForce.TabIndex = 0;
            gbxDefinitionForce.Text = "Definition de l'ancrage_";
            // 
            // tlpDefinitionAncrage
            // 
            tlpDefinitionAncrage.AutoSize = true;
            tlpDefinitionAncrage.ColumnCount = 1;
            tlpDefinitionAncrage.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 253F));
            tlpDefinitionAncrage.Controls.Add(txtForceF, 0, 2);
            tlpDefinitionAncrage.Controls.Add(lblNumForce, 0, 0);
            tlpDefinitionAncrage.Controls.Add(txtForceZ, 0, 1);
            tlpDefinitionAncrage.Controls.Add(txtForceAlpha, 0, 3);
            tlpDefinitionAncrage.Dock = DockStyle.Top;
            tlpDefinitionAncrage.Location = new Point(2, 21);
            tlpDefinitionAncrage.MaximumSize = new Size(247, 0);
            tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            tlpDefinitionAncrage.RowCount = 4;
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle());
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpDefinitionAncrage.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpDefinitionAncrage.Size = new Size(247, 99);
            tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtForceF
            // 
            txtForceF.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtForceF.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtForceF.IsKeyUpManaged = false;
            txtForceF.IsLocalized = true;
            txtForceF.IsReadOnly = false;
            txtForceF.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtForceF.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            txtForceF.LabelText = "F_";
            txtForceF.LabelUnitWidth = 55;
            txtForceF.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            txtForceF.LabelWidth = 40;
            txtForceF.Location = new Point(2, 52);
            txtForceF.Margin = new Padding(2, 2, 2, 2);
            txtForceF.MinimumSize = new Size(120, 20);
            txtForceF.Name = "txtForceF";
            txtForceF.Size = new Size(239, 21);
            txtForceF.TabIndex = 2;
            txtForceF.TextBoxAlign = DockStyle.Right;
            txtForceF.TextBoxWidth = 70;
            // 
            // lblNumForce
            // 
            lblNumForce.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            lblNumForce.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblNumForce.IsKeyUpManaged = false;
            lblNumForce.IsLocalized = true;
            lblNumForce.IsReadOnly = true;
            lblNumForce.LabelAutoSizeMode = LabelAutoSizeMode.None;
            lblNumForce.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            lblNumForce.LabelText = "Charge n°_";
            lblNumForce.LabelUnitWidth = 55;
            lblNumForce.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            lblNumForce.LabelWidth = 80;
            lblNumForce.Location = new Point(2, 2);
            lblNumForce.Margin = new Padding(2, 2, 2, 2);
            lblNumForce.MinimumSize = new Size(120, 20);
            lblNumForce.Name = "lblNumForce";
            lblNumForce.Size = new Size(242, 21);
            lblNumForce.TabIndex = 0;
            lblNumForce.TabStop = false;
            lblNumForce.TextBoxAlign = DockStyle.Right;
            lblNumForce.TextBoxWidth = 52;
            // 
            // txtForceZ
            // 
            txtForceZ.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtForceZ.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtForceZ.Dock = DockStyle.Left;
            txtForceZ.IsKeyUpManaged = false;
            txtForceZ.IsLocalized = true;
            txtForceZ.IsReadOnly = false;
            txtForceZ.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtForceZ.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            txtForceZ.LabelText = "zt_";
            txtForceZ.LabelUnitWidth = 55;
            txtForceZ.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            txtForceZ.LabelWidth = 40;
            txtForceZ.Location = new Point(2, 27);
            txtForceZ.Margin = new Padding(2, 2, 2, 2);
            txtForceZ.MinimumSize = new Size(120, 20);
            txtForceZ.Name = "txtForceZ";
            txtForceZ.Size = new Size(239, 21);
            txtForceZ.TabIndex = 1;
            txtForceZ.TextBoxAlign = DockStyle.Right;
            txtForceZ.TextBoxWidth = 70;
            // 
            // txtForceAlpha
            // 
            txtForceAlpha.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtForceAlpha.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtForceAlpha.Dock = DockStyle.Left;
            txtForceAlpha.IsKeyUpManaged = false;
            txtForceAlpha.IsLocalized = true;
            txtForceAlpha.IsReadOnly = false;
            txtForceAlpha.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtForceAlpha.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            txtForceAlpha.LabelText = "α_";
            txtForceAlpha.LabelUnitWidth = 55;
            txtForceAlpha.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            txtForceAlpha.LabelWidth = 40;
            txtForceAlpha.Location = new Point(2, 77);
            txtForceAlpha.Margin = new Padding(2, 2, 2, 2);
            txtForceAlpha.MinimumSize = new Size(120, 20);
            txtForceAlpha.Name = "txtForceAlpha";
            txtForceAlpha.Size = new Size(239, 20);
            txtForceAlpha.TabIndex = 3;
            txtForceAlpha.TextBoxAlign = DockStyle.Right;
            txtForceAlpha.TextBoxWidth = 70;
            // 
            // gbxActivationDesactivation
            // 
            gbxActivationDesactivation.AutoSize = true;
            gbxActivationDesactivation.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            gbxActivationDesactivation.Controls.Add(tlpActivationDesactivation);
            gbxActivationDesactivation.IsLocalized = true;
            gbxActivationDesactivation.Location = new Point(3, 3);
            gbxActivationDesactivation.MaximumSize = new Size(257, 0);
            gbxActivationDesactivation.MinimumSize = new Size(257, 0);
            gbxActivationDesactivation.Name = "gbxActivationDesactivation";
            gbxActivationDesactivation.Size = new Size(257, 126);
            gbxActivationDesactivation.TabIndex = 0;
            gbxActivationDesactivation.Text = "Activation / Desactivation_";
            // 
            // tlpActivationDesactivation
            // 
            tlpActivationDesactivation.AutoSize = true;
            tlpActivationDesactivation.ColumnCount = 1;
            tlpActivationDesactivation.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 247F));
            tlpActivationDesactivation.Controls.Add(ctlActivationDesactivationRadio, 0, 0);
            tlpActivationDesactivation.Controls.Add(selectionPanel, 0, 1);
            tlpActivationDesactivation.Dock = DockStyle.Top;
            tlpActivationDesactivation.Location = new Point(2, 21);
            tlpActivationDesactivation.MaximumSize = new Size(247, 0);
            tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            tlpActivationDesactivation.RowCount = 2;
            tlpActivationDesactivation.RowStyles.Add(new RowStyle());
            tlpActivationDesactivation.RowStyles.Add(new RowStyle());
            tlpActivationDesactivation.Size = new Size(247, 103);
            tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            ctlActivationDesactivationRadio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctlActivationDesactivationRadio.IsControlLoading = false;
            ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            ctlActivationDesactivationRadio.Location = new Point(3, 3);
            ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            ctlActivationDesactivationRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlActivationDesactivationRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlActivationDesactivationRadio.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(null, "Activer un nouvel ancrage_"),
                new RadioGroupItem(null, "Désactiver_"),
                new RadioGroupItem(null, "Modifier_")
            });
            ctlActivationDesactivationRadio.SelectedItem = null;
            ctlActivationDesactivationRadio.Size = new Size(241, 67);
            ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            selectionPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            selectionPanel.BorderStyle = BorderStyles.NoBorder;
            selectionPanel.Controls.Add(cmbNumAction);
            selectionPanel.Controls.Add(lblNumAction);
            selectionPanel.Location = new Point(3, 76);
            selectionPanel.Name = "selectionPanel";
            selectionPanel.Size = new Size(241, 24);
            selectionPanel.TabIndex = 1;
            // 
            // cmbNumAction
            // 
            cmbNumAction.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cmbNumAction.IsControlLoading = false;
            cmbNumAction.IsLocalized = true;
            cmbNumAction.IsNotifyValueChangedControl = true;
            cmbNumAction.Location = new Point(64, 2);
            cmbNumAction.Name = "cmbNumAction";
            cmbNumAction.Properties.Buttons.AddRange(new[] { new EditorButton(ButtonPredefines.Combo) });
            cmbNumAction.SelectedItemValue = null;
            cmbNumAction.Size = new Size(174, 20);
            cmbNumAction.TabIndex = 1;
            // 
            // lblNumAction
            // 
            lblNumAction.Appearance.ForeColor = Color.Black;
            lblNumAction.DataTypeName = EnumDataType.SansUnite;
            lblNumAction.IsLocalized = true;
            lblNumAction.IsPerSystemUnitData = false;
            lblNumAction.Location = new Point(2, 5);
            lblNumAction.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            lblNumAction.Name = "lblNumAction";
            lblNumAction.Size = new Size(56, 13);
            lblNumAction.TabIndex = 0;
            lblNumAction.Text = "Charge n°_";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.AutoSize = true;
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(ctlFavorableDefavorableRadio, 0, 1);
            tableLayoutPanel2.Controls.Add(ctlNatureActionRadio, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Top;
            tableLayoutPanel2.Location = new Point(2, 21);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(253, 54);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // ForceLineairePanel
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ForceLineairePanel";
            ((ISupportInitialize)gbxAction).EndInit();
            gbxAction.ResumeLayout(false);
            ((ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ctlScrollAction.PerformLayout();
            tplAction.ResumeLayout(false);
            tplAction.PerformLayout();
            ((ISupportInitialize)gbxNatureAction).EndInit();
            gbxNatureAction.ResumeLayout(false);
            gbxNatureAction.PerformLayout();
            ((ISupportInitialize)ctlFavorableDefavorableRadio.Properties).EndInit();
            ((ISupportInitialize)ctlNatureActionRadio.Properties).EndInit();
            ((ISupportInitialize)gbxCasDeCharge).EndInit();
            gbxCasDeCharge.ResumeLayout(false);
            gbxCasDeCharge.PerformLayout();
            ((ISupportInitialize)panelFamilly).EndInit();
            panelFamilly.ResumeLayout(false);
            panelFamilly.PerformLayout();
            ((ISupportInitialize)cmbFamilly.Properties).EndInit();
            ((ISupportInitialize)gbxDefinitionForce).EndInit();
            gbxDefinitionForce.ResumeLayout(false);
            gbxDefinitionForce.PerformLayout();
            tlpDefinitionAncrage.ResumeLayout(false);
            ((ISupportInitialize)gbxActivationDesactivation).EndInit();
            gbxActivationDesactivation.ResumeLayout(false);
            gbxActivationDesactivation.PerformLayout();
            tlpActivationDesactivation.ResumeLayout(false);
            ((ISupportInitialize)ctlActivationDesactivationRadio.Properties).EndInit();
            ((ISupportInitialize)selectionPanel).EndInit();
            selectionPanel.ResumeLayout(false);
            selectionPanel.PerformLayout();
            ((ISupportInitialize)cmbNumAction.Properties).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
