/*
 * Edits a 3D point-force action through a three-way mode: activate a new force, deactivate an
 * earlier one, or modify an earlier one. Modify and deactivate take their target from a combo of
 * earlier actions. The constructor builds the controls, subscribes the panel to the action and
 * fills the radio group and combo. It then loads the action through OnDataUpdated. OnDataUpdated
 * copies the action into the node-coordinate and Qx/Qy/Qz controls, and OnSaveToData writes them
 * back according to the chosen mode. AfficheMasqueControls runs after initialisation and after
 * every load so that visibility and read-only state follow the mode.
 */
using KRea.Customization;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KReaBusinessLibrary;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.ActionPanels.ChargementsForcesMoments
{
    public class ForcePonctuellePanel3D : ActionPanel, IEventSink<KReaAction>
    {
        #region Controls and components declarations

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Common.Controls.KReaGroupBox gbxDefinitionForce;
        private System.Windows.Forms.TableLayoutPanel tlpDefinitionAncrage;
        private Common.Controls.KReaLabelValue lblForceNumero;
        private Common.Controls.KReaLabelValue txtForceQx;
        private Common.Controls.KReaGroupBox gbxActivationDesactivation;
        private System.Windows.Forms.TableLayoutPanel tlpActivationDesactivation;
        private Common.Controls.KReaRadioButton ctlActivationDesactivationRadio;
        private Common.Controls.KReaPanel selectionPanel;
        private Common.Controls.KReaComboBox cmbNumAction;
        private Common.Controls.KReaLabel lblNumForce;
        private System.ComponentModel.IContainer components = null;
        private Common.Controls.KReaScreenCoordinates point;
        private Common.Controls.KReaLabelValue txtForceQz;
        private Common.Controls.KReaLabelValue txtForceQy;


        #endregion Controls and components declarations
        #region constructeur et method report
        public ForcePonctuellePanel3D(ActionForcePonctuelle3D action)
        {
            InitializeComponent();
            // The screen point is bound to the action's node before the data load below pushes
            // values into it.
            point.SetScreenPointCoordinates(action.Noeud);
            Tools.SubscribeSinkToSource(this, action);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            // InitPanel must run before OnDataUpdated, because OnDataUpdated selects the target in
            // the combo only when the combo already has items.
            InitPanel(action);
            OnDataUpdated(action);
        }

        /// <summary>
        /// Fills the radio group from EnumActiverDesactiver and the combo from the candidate
        /// actions, labelling each entry with GenerateDesactivationString, then applies the
        /// visibility rules.
        /// </summary>
        private void InitPanel(KReaAction source)
        {
            ActionForcePonctuelle3D action = (ActionForcePonctuelle3D)source;
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumActiverDesactiver), ctlActivationDesactivationRadio, null);
            GuiTools.CreateComboBoxDesactivation(cmbNumAction, GenerateDesactivationString, action);
            AfficheMasqueControls(action);
        }

        #endregion
        /// <summary>
        /// Shows or hides the groups for the current mode. If the combo is empty, there is nothing
        /// to deactivate or modify, so radio items 1 and 2 are disabled and are left if one is
        /// selected.
        /// </summary>
        private void AfficheMasqueControls
    (ActionForcePonctuelle3D src)
        {
            bool any = cmbNumAction.Properties.Items.Count > 0;
            var radios = ctlActivationDesactivationRadio.Properties.Items;
            radios[1].Enabled = any; radios[2].Enabled = any;
            EnumActiverDesactiver typeAffiche = src.TypeActivation;
            // The fallback to Activer changes only the radio and what is displayed here; the
            // action's TypeActivation stays as it was until OnSaveToData reads the radio.
            if (!any && (ctlActivationDesactivationRadio.SelectedIndex == 1 || ctlActivationDesactivationRadio.SelectedIndex == 2))
            {
                ctlActivationDesactivationRadio.SelectedIndex = (int)EnumActiverDesactiver.Activer;
                typeAffiche = EnumActiverDesactiver.Activer;
            }
            switch (typeAffiche)
            {
                case EnumActiverDesactiver.Activer:
                    selectionPanel.Visible = false;
                    gbxDefinitionForce.Visible = true;
                    point.Visible = true;
                    SetReadOnly(false);
                    break;
                // SetReadOnly(true) also locks Qx, so Qx is unlocked again just after it. The
                // point stays read-only, and Qy and Qz keep whatever read-only state they already
                // had.
                case EnumActiverDesactiver.Modifier:
                    selectionPanel.Visible = true;
                    gbxDefinitionForce.Visible = true;
                    point.Visible = false;
                    SetReadOnly(true);
                    txtForceQx.IsReadOnly = false;
                    break;
                // Read-only flags are not touched here because the whole definition group is
                // hidden.
                case EnumActiverDesactiver.Desactiver:
                    selectionPanel.Visible = true;
                    gbxDefinitionForce.Visible = false;
                    break;
            }


        }

        /// <summary>
        /// Affects only the point and Qx; Qy and Qz are left as they are.
        /// </summary>
        private void SetReadOnly(bool readOnly)
        {
            point.IsReadOnly = readOnly;
            txtForceQx.IsReadOnly = readOnly;
        }

        /// <summary>
        /// IsPanelLoading stays true while the controls are filled from the action and is cleared
        /// at the end.
        /// </summary>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            IsPanelLoading = true;
            base.OnDataUpdated(actionSource);
            ActionForcePonctuelle3D action = (ActionForcePonctuelle3D)actionSource;

            action.CheckIntegrity();

            // The stored target is restored in the combo only for modes that use one, only when it
            // is set, and only when the combo has entries.
            if ((action.TypeActivation == EnumActiverDesactiver.Modifier || action.TypeActivation == EnumActiverDesactiver.Desactiver)
                && action.ActionCible != null
                && cmbNumAction.Properties.Items.Count > 0)
            {
                cmbNumAction.SelectionneActionByGuid(action.ActionCible.Identifiant);
            }

            ctlActivationDesactivationRadio.SelectedItem = action.TypeActivation;
            point.OnDataUpdated(action.Noeud);
            // When modifying an earlier force, each void component is copied from the target into
            // the action itself before display. This means a modification starts from the target's
            // values; for example, target Qy = 5 and void action Qy gives action Qy = 5, shown in
            // the box.
            if (action.TypeActivation == EnumActiverDesactiver.Modifier &&
    action.ActionCible is ActionForcePonctuelle3D forcePon)
                
            {
                
                
                if (action.ValeurForceX.IsVoid)
                {
                    action.ValeurForceX.CopyFrom(forcePon.ValeurForceX);
                    txtForceQx.SetValueFromSource(forcePon.ValeurForceX, false);
                }
                else
                {
                    txtForceQx.SetValueFromSource(action.ValeurForceX, false);
                }
                if (action.ValeurForceY.IsVoid)
                {
                    action.ValeurForceY.CopyFrom(forcePon.ValeurForceY);
                    txtForceQy.SetValueFromSource(forcePon.ValeurForceY, false);
                }
                else
                {
                    txtForceQy.SetValueFromSource(action.ValeurForceY, false);
                }
                if (action.ValeurForceZ.IsVoid)
                {
                    action.ValeurForceZ.CopyFrom(forcePon.ValeurForceZ);
                    txtForceQz.SetValueFromSource(forcePon.ValeurForceZ, false);
                }
                else
                {
                    txtForceQz.SetValueFromSource(action.ValeurForceZ, false);
                }
            }
            else
            {
                txtForceQx.SetValueFromSource(action.ValeurForceX, false);
                txtForceQy.SetValueFromSource(action.ValeurForceY, false);
                txtForceQz.SetValueFromSource(action.ValeurForceZ, false);


            }
            

            // Runs after the radio has been set, so visibility follows the mode just loaded.
            AfficheMasqueControls(action);
            pbxAction.Image = Properties.Resources.Action_ForcePonctuelle;
            GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;

        }

        /// <summary>
        /// Writes the controls back into the action. A null radio selection leaves TypeActivation
        /// unchanged.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);
            ActionForcePonctuelle3D action = (ActionForcePonctuelle3D)actionSource;

            if(ctlActivationDesactivationRadio.SelectedItem !=null)
            action.TypeActivation = (EnumActiverDesactiver)ctlActivationDesactivationRadio.SelectedItem;

            point.OnSaveToData(action.Noeud);


            switch (action.TypeActivation)
            {
                // A new force has no target, so any earlier target is cleared.
                case EnumActiverDesactiver.Activer:

                    action.ActionCible = null;
                    action.ValeurForceX.SaveInputValue(txtForceQx.Text);
                    action.ValeurForceY.SaveInputValue(txtForceQy.Text);
                    action.ValeurForceZ.SaveInputValue(txtForceQz.Text);
                    break;
                case EnumActiverDesactiver.Modifier:
                    // If the combo selection is null or not an ActionDesactivable, the previous
                    // target is kept.
                    ActionDesactivable actionCible = cmbNumAction.SelectedItemValue as ActionDesactivable;
                    if (actionCible != null)
                        action.ActionCible = actionCible;
                    action.ValeurForceX.SaveInputValue(txtForceQx.Text);
                    action.ValeurForceY.SaveInputValue(txtForceQy.Text);
                    action.ValeurForceZ.SaveInputValue(txtForceQz.Text);
                    break;
                // Deactivation stores only the target; the force values are not saved.
                case EnumActiverDesactiver.Desactiver:
                    ActionDesactivable actionADesactiver = cmbNumAction.SelectedItemValue as ActionDesactivable;
                    if (actionADesactiver != null)
                        action.ActionCible = actionADesactiver;
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Builds a combo label such as "&lt;phase prefix&gt; &lt;phase tab name&gt; -
        /// &lt;number&gt;, z=&lt;level&gt;, Q=&lt;Qx&gt;". It uses "?" for a missing level or Qx,
        /// and returns an empty string for actions that are not 3D point forces. Only Qx appears in
        /// the label.
        /// </summary>
        private static string GenerateDesactivationString(KReaAction action)
        {
            if(!(action is ActionForcePonctuelle3D forcePonctuelle)) return string.Empty;

             var localizer = Project.Localizer;
            var phasePrefix = localizer["CommonMessages.Phase", LocalizedGroup.LogicalTree];
            var zVal = forcePonctuelle.Noeud.LevelPoint?.DisplayValueAndUnit ?? "?";
            var qxVal = forcePonctuelle.ValeurForceX?.DisplayValueAndUnit ?? "?";


            return  $"{phasePrefix} {forcePonctuelle.ParentPhase.NomPhasePourOnglet} - {forcePonctuelle.NumeroAction}, " +
                    $"z={zVal}, Q={qxVal}";
        }

        /// <summary>
        /// Undoes the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction a) => Tools.UnSubscribeSinkFromSource(this, a);


        /// <summary>
        /// Passes the point control its own tooltip key after the base localisation.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment(); 
            point.LocalizerPostTreatment("ForcePonctuellePanel3D.ToolTip");
        }

        #region Autogenerated Components Code
        //**********************************************************
        //Code automatiquement généré par objet visuel .NET. Précaution
        //à prendre si vous modifiez le code.
        // AVERTISSEMENT: LE CONTENU DE CETTE METHODE PEUT ETRE MODIFIE PAR L'EDITEUR DE CODE.
        //**********************************************************
        /// <summary>
        /// Dispose the component.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; the base class handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table stacks the activation group in row 0 and the force group in row 1.
        /// Inside the force group, rows 0 to 4 hold the number, point, Qx, Qy and Qz. InitPanel
        /// runs after this and fills the radio group from the enum.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForcePonctuellePanel3D));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxDefinitionForce = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpDefinitionAncrage = new System.Windows.Forms.TableLayoutPanel();
            this.txtForceQz = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.txtForceQy = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.lblForceNumero = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.point = new KRea.Gui.Common.Controls.KReaScreenCoordinates();
            this.txtForceQx = new KRea.Gui.Common.Controls.KReaLabelValue();
            this.gbxActivationDesactivation = new KRea.Gui.Common.Controls.KReaGroupBox();
            this.tlpActivationDesactivation = new System.Windows.Forms.TableLayoutPanel();
            this.ctlActivationDesactivationRadio = new KRea.Gui.Common.Controls.KReaRadioButton();
            this.selectionPanel = new KRea.Gui.Common.Controls.KReaPanel();
            this.cmbNumAction = new KRea.Gui.Common.Controls.KReaComboBox();
            this.lblNumForce = new KRea.Gui.Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionForce)).BeginInit();
            this.gbxDefinitionForce.SuspendLayout();
            this.tlpDefinitionAncrage.SuspendLayout();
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
            this.pbxAction.EditValue = ((object)(resources.GetObject("pbxAction.EditValue")));
            this.pbxAction.Location = new System.Drawing.Point(314, 8);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbxAction.Size = new System.Drawing.Size(303, 264);
            this.pbxAction.TabIndex = 0;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.tableLayoutPanel2);
            this.ctlScrollAction.Location = new System.Drawing.Point(0, 0);
            this.ctlScrollAction.Size = new System.Drawing.Size(646, 777);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.tableLayoutPanel2, 0);

            // 
            // tableLayoutPanel2
            // 

            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 321F));
            this.tableLayoutPanel2.Controls.Add(this.gbxDefinitionForce, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.gbxActivationDesactivation, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 3);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.MaximumSize = new System.Drawing.Size(303, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(303, 438);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gbxDefinitionForce
            // 
            this.gbxDefinitionForce.AutoSize = true;
            this.gbxDefinitionForce.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxDefinitionForce.Controls.Add(this.tlpDefinitionAncrage);
            this.gbxDefinitionForce.Dock = DockStyle.Top;
            this.gbxDefinitionForce.IsLocalized = true;
            this.gbxDefinitionForce.Location = new System.Drawing.Point(0, 154);
            this.gbxDefinitionForce.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.gbxDefinitionForce.MaximumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionForce.MinimumSize = new System.Drawing.Size(300, 0);
            this.gbxDefinitionForce.Name = "gbxDefinitionForce";
            this.gbxDefinitionForce.Size = new System.Drawing.Size(300, 259);
            this.gbxDefinitionForce.TabIndex = 1;
            this.gbxDefinitionForce.Text = "Definition de la force ponctuelle_";
            // 
            // tlpDefinitionAncrage
            // 
            this.tlpDefinitionAncrage.AutoSize = true;
            this.tlpDefinitionAncrage.ColumnCount = 1;
            this.tlpDefinitionAncrage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 295F));
            this.tlpDefinitionAncrage.Controls.Add(this.txtForceQz, 0, 4);
            this.tlpDefinitionAncrage.Controls.Add(this.txtForceQy, 0, 3);
            this.tlpDefinitionAncrage.Controls.Add(this.lblForceNumero, 0, 0);
            this.tlpDefinitionAncrage.Controls.Add(this.point, 0, 1);
            this.tlpDefinitionAncrage.Controls.Add(this.txtForceQx, 0, 2);
            this.tlpDefinitionAncrage.Dock = DockStyle.Top;
            this.tlpDefinitionAncrage.Location = new System.Drawing.Point(2, 29);
            this.tlpDefinitionAncrage.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tlpDefinitionAncrage.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpDefinitionAncrage.Name = "tlpDefinitionAncrage";
            this.tlpDefinitionAncrage.RowCount = 5;
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefinitionAncrage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpDefinitionAncrage.Size = new System.Drawing.Size(288, 228);
            this.tlpDefinitionAncrage.TabIndex = 0;
            // 
            // txtForceQz
            // 
            this.txtForceQz.AllowDpiRescaling = false;
            this.txtForceQz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtForceQz.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtForceQz.IsKeyUpManaged = false;
            this.txtForceQz.IsLocalized = true;
            this.txtForceQz.IsReadOnly = false;
            this.txtForceQz.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtForceQz.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtForceQz.LabelText = "Qz_";
            this.txtForceQz.LabelUnitWidth = 64;
            this.txtForceQz.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtForceQz.LabelWidth = 110;
            this.txtForceQz.Location = new System.Drawing.Point(1, 201);
            this.txtForceQz.Margin = new System.Windows.Forms.Padding(1);
            this.txtForceQz.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtForceQz.Name = "txtForceQz";
            this.txtForceQz.SharedLocalizedString = null;
            this.txtForceQz.Size = new System.Drawing.Size(279, 26);
            this.txtForceQz.TabIndex = 4;
            this.txtForceQz.TextBoxAlign = DockStyle.Right;
            this.txtForceQz.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtForceQz.TextBoxWidth = 82;
            // 
            // txtForceQy
            // 
            this.txtForceQy.AllowDpiRescaling = false;
            this.txtForceQy.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtForceQy.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtForceQy.IsKeyUpManaged = false;
            this.txtForceQy.IsLocalized = true;
            this.txtForceQy.IsReadOnly = false;
            this.txtForceQy.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtForceQy.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtForceQy.LabelText = "Qy_";
            this.txtForceQy.LabelUnitWidth = 64;
            this.txtForceQy.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtForceQy.LabelWidth = 110;
            this.txtForceQy.Location = new System.Drawing.Point(1, 173);
            this.txtForceQy.Margin = new System.Windows.Forms.Padding(1);
            this.txtForceQy.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtForceQy.Name = "txtForceQy";
            this.txtForceQy.SharedLocalizedString = null;
            this.txtForceQy.Size = new System.Drawing.Size(279, 26);
            this.txtForceQy.TabIndex = 3;
            this.txtForceQy.TextBoxAlign = DockStyle.Right;
            this.txtForceQy.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtForceQy.TextBoxWidth = 82;
            // 
            // lblForceNumero
            // 
            this.lblForceNumero.AllowDpiRescaling = false;
            this.lblForceNumero.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblForceNumero.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblForceNumero.Dock = DockStyle.Left;
            this.lblForceNumero.IsKeyUpManaged = false;
            this.lblForceNumero.IsLocalized = true;
            this.lblForceNumero.IsReadOnly = true;
            this.lblForceNumero.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.lblForceNumero.LabelMessageType = EnumMessageType.SimpleMessage;
            this.lblForceNumero.LabelText = "Ancrage n°_";
            this.lblForceNumero.LabelUnitWidth = 64;
            this.lblForceNumero.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.lblForceNumero.LabelWidth = 110;
            this.lblForceNumero.Location = new System.Drawing.Point(1, 1);
            this.lblForceNumero.Margin = new System.Windows.Forms.Padding(1);
            this.lblForceNumero.MinimumSize = new System.Drawing.Size(140, 26);
            this.lblForceNumero.Name = "lblForceNumero";
            this.lblForceNumero.SharedLocalizedString = null;
            this.lblForceNumero.Size = new System.Drawing.Size(279, 26);
            this.lblForceNumero.TabIndex = 0;
            this.lblForceNumero.TabStop = false;
            this.lblForceNumero.TextBoxAlign = DockStyle.Right;
            this.lblForceNumero.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lblForceNumero.TextBoxWidth = 82;
            // 
            // point
            // 
            this.point.AutoSize = true;
            this.point.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.point.IsCoupleEcran = false;
            this.point.IsPanelLoading = false;
            this.point.IsReadOnly = false;
            this.point.IsUniqueZ = false;
            this.point.Location = new System.Drawing.Point(2, 28);
            this.point.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.point.MaximumSize = new System.Drawing.Size(282, 1000);
            this.point.MinimumSize = new System.Drawing.Size(282, 0);
            this.point.Name = "point";
            this.point.NamePoint = null;
            this.point.ScreenHasNoName = false;
            this.point.ShowZ = true;
            this.point.Size = new System.Drawing.Size(282, 116);
            this.point.TabIndex = 1;
            // 
            // txtForceQx
            // 
            this.txtForceQx.AllowDpiRescaling = false;
            this.txtForceQx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtForceQx.ControlsOrientation = Gui.Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtForceQx.IsKeyUpManaged = false;
            this.txtForceQx.IsLocalized = true;
            this.txtForceQx.IsReadOnly = false;
            this.txtForceQx.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            this.txtForceQx.LabelMessageType = EnumMessageType.SimpleMessage;
            this.txtForceQx.LabelText = "Qx_";
            this.txtForceQx.LabelUnitWidth = 64;
            this.txtForceQx.LabelValueMessageType = EnumMessageType.SimpleMessage;
            this.txtForceQx.LabelWidth = 110;
            this.txtForceQx.Location = new System.Drawing.Point(1, 145);
            this.txtForceQx.Margin = new System.Windows.Forms.Padding(1);
            this.txtForceQx.MinimumSize = new System.Drawing.Size(140, 26);
            this.txtForceQx.Name = "txtForceQx";
            this.txtForceQx.SharedLocalizedString = null;
            this.txtForceQx.Size = new System.Drawing.Size(279, 26);
            this.txtForceQx.TabIndex = 2;
            this.txtForceQx.TextBoxAlign = DockStyle.Right;
            this.txtForceQx.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.txtForceQx.TextBoxWidth = 82;
            // 
            // gbxActivationDesactivation
            // 
            this.gbxActivationDesactivation.AutoSize = true;
            this.gbxActivationDesactivation.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gbxActivationDesactivation.Controls.Add(this.tlpActivationDesactivation);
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
            this.tlpActivationDesactivation.Dock = DockStyle.Top;
            this.tlpActivationDesactivation.Location = new System.Drawing.Point(2, 29);
            this.tlpActivationDesactivation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActivationDesactivation.MaximumSize = new System.Drawing.Size(288, 0);
            this.tlpActivationDesactivation.Name = "tlpActivationDesactivation";
            this.tlpActivationDesactivation.RowCount = 2;
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpActivationDesactivation.Size = new System.Drawing.Size(288, 117);
            this.tlpActivationDesactivation.TabIndex = 0;
            // 
            // ctlActivationDesactivationRadio
            // 
            this.ctlActivationDesactivationRadio.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left));
            this.ctlActivationDesactivationRadio.IsControlLoading = false;
            this.ctlActivationDesactivationRadio.IsNotifyValueChangedControl = true;
            this.ctlActivationDesactivationRadio.Location = new System.Drawing.Point(4, 3);
            this.ctlActivationDesactivationRadio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctlActivationDesactivationRadio.Name = "ctlActivationDesactivationRadio";
            this.ctlActivationDesactivationRadio.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ctlActivationDesactivationRadio.Properties.Appearance.Options.UseBackColor = true;
            this.ctlActivationDesactivationRadio.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlActivationDesactivationRadio.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Activer une nouvelle force_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Désactiver_"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Modifier_")});
            this.ctlActivationDesactivationRadio.SelectedItem = null;
            this.ctlActivationDesactivationRadio.Size = new System.Drawing.Size(280, 77);
            this.ctlActivationDesactivationRadio.TabIndex = 0;
            // 
            // selectionPanel
            // 
            this.selectionPanel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left));
            this.selectionPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.selectionPanel.Controls.Add(this.cmbNumAction);
            this.selectionPanel.Controls.Add(this.lblNumForce);
            this.selectionPanel.Location = new System.Drawing.Point(4, 86);
            this.selectionPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.selectionPanel.Name = "selectionPanel";
            this.selectionPanel.Size = new System.Drawing.Size(280, 28);
            this.selectionPanel.TabIndex = 0;
            // 
            // cmbNumAction
            // 
            this.cmbNumAction.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left));
            this.cmbNumAction.IsControlLoading = false;
            this.cmbNumAction.IsLocalized = true;
            this.cmbNumAction.IsNotifyValueChangedControl = true;
            this.cmbNumAction.Location = new System.Drawing.Point(66, 2);
            this.cmbNumAction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbNumAction.Name = "cmbNumAction";
            this.cmbNumAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNumAction.SelectedItemValue = null;
            this.cmbNumAction.Size = new System.Drawing.Size(290, 30);
            this.cmbNumAction.TabIndex = 1;
            // 
            // lblNumForce
            // 
            this.lblNumForce.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumForce.Appearance.Options.UseForeColor = true;
            this.lblNumForce.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.Unknown;
            this.lblNumForce.IsLocalized = true;
            this.lblNumForce.IsPerSystemUnitData = false;
            this.lblNumForce.Location = new System.Drawing.Point(2, 6);
            this.lblNumForce.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.lblNumForce.MessageType = EnumMessageType.SimpleMessage;
            this.lblNumForce.Name = "lblNumForce";
            this.lblNumForce.SharedLocalizedString = null;
            this.lblNumForce.Size = new System.Drawing.Size(57, 16);
            this.lblNumForce.TabIndex = 0;
            this.lblNumForce.Text = "Force n°_";
            // 
            // ForcePonctuellePanel3D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.DoubleWallSelectorVisible = false;
            this.Name = "ForcePonctuellePanel3D";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            this.ctlScrollAction.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxDefinitionForce)).EndInit();
            this.gbxDefinitionForce.ResumeLayout(false);
            this.gbxDefinitionForce.PerformLayout();
            this.tlpDefinitionAncrage.ResumeLayout(false);
            this.tlpDefinitionAncrage.PerformLayout();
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
