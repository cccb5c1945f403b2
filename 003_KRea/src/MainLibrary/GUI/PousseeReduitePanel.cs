/*
 * Shows and edits the inputs of an ActionPousseeReduite (the levels zt and zb and the coefficients
 * R and C), along with three read-only derived values. The constructor builds the controls,
 * subscribes the panel as an event sink of the action, and then loads the action's current values
 * through the same OnDataUpdated path that later updates use. OnDataUpdated copies values from the
 * action into the controls. OnSaveToData copies the typed text back into the action's values, and
 * OnShallUnsubscribe detaches the panel from the action. Each interface method first calls the
 * ActionPanel base version so the shared part of the panel is handled there.
 */
#region USING DIRECTIVES

using DevExpress.XtraEditors;
using KRea.CommonLibrary;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.Framework;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Action = KRea.MainLibrary.Classes.Action;

#endregion USING DIRECTIVES

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Action poussee réduite
    /// </summary>
    public class PousseeReduitePanel : ActionPanel, IEventSink<Action>
    {
        #region CONTROL DECLARATIONS

        /// <summary>
        /// The Saisie panel holds the four editable inputs. The Valeurs panel holds the read-only
        /// result labels shown below it.
        /// </summary>
        private KReaPanel ctlSaisieValeursPousseeReduitePanel;
        private KReaPanel ctlValeursPousseeReduitePanel;
        private KReaLabel lblEntreZtEtZb;
        private KReaLabelValue txtPousseeReduiteC;
        private KReaLabelValue txtPousseeReduiteR;
        private KReaLabelValue txtPousseeReduiteZb;
        private KReaLabelValue txtPousseeReduiteZt;
        private KReaLabelValue lblPousseeEauMultiplieeParR;
        private KReaLabelValue lblButeeMultiplieeParRC;
        private KReaLabelValue lblPousseeMultiplieeParR;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        #endregion CONTROL DECLARATIONS

        #region INIT PANEL

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="actionPousseeReduite"></param>
        public PousseeReduitePanel(ActionPousseeReduite actionPousseeReduite)
        {
            // Must run first, because every later step writes into controls created here. Without
            // it those fields would still be null.
            InitializeComponent();
            // Subscribing before the first load means any later update from the action also
            // reaches OnDataUpdated.
            Tools.SubscribeSinkToSource(this, actionPousseeReduite);
            AddValueUpdatedHandler(this, this.ValueUpdatedEvent);
            InitPanel();
            // The initial fill reuses the update handler, so a newly built panel and an updated
            // one display values the same way.
            OnDataUpdated(actionPousseeReduite);
        }

        /// <summary>
        /// Initialiser le panel Action poussee réduite
        /// </summary>
        private void InitPanel()
        {
            gbxAction.Text = "Definition de la poussee reduite_";
        }

        #endregion INIT PANEL

        #region Interface "IEventSink<Action>" Implementation

        /// <summary>
        /// La base de donnée a envoyée un message de mise à jour
        /// Vérifier que le message concerne bien cette "Action" : SourceID
        /// Ensuite mettre à jour l'affichage
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnDataUpdated(Action actionSource)
        {
            // Envoyer la mise à jour au parent
            base.OnDataUpdated(actionSource);

            // Brackets the programmatic refill of the controls below and is reset at the end of
            // the method, so code that reads the flag can tell loading apart from user input.
            IsPanelLoading = true;

            // The cast throws InvalidCastException if any other Action subtype is passed, so this
            // panel only serves ActionPousseeReduite.
            ActionPousseeReduite action = (ActionPousseeReduite)actionSource;

            // Mettre à jour l'affichage du cadre Résultat
            // ===========================================

            // Entrees en metres
            action.CheckIntegrity();
            // Each input control takes its value object directly from the action. The order of
            // these calls affects nothing but the sequence of writes.
            txtPousseeReduiteC.SetValueFromSource(action.CoefficientMultiplicateurButee);
            txtPousseeReduiteR.SetValueFromSource(action.CoefficientReducteurPoussee);
            txtPousseeReduiteZb.SetValueFromSource(action.NiveauInferieur);
            txtPousseeReduiteZt.SetValueFromSource(action.NiveauSuperieur);

            //Valeurs
            lblButeeMultiplieeParRC.SetValueFromSource(action.ButeeMultiplieeRC);
            lblPousseeEauMultiplieeParR.SetValueFromSource(action.CoefficientReducteurPoussee);
            lblPousseeMultiplieeParR.SetValueFromSource(action.CoefficientReducteurPoussee);

            // Runs only after every control has been filled, so it sees the final state of the
            // panel.
            Tools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        /// <summary>
        /// Demande de l'utilisateur pour sauvegarder les données dans l'objet "Action"
        /// Lecture des interfaces utilisateur, et stockage dans l'objet transmis
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnSaveToData(Action actionSource)
        {
            // Envoyer la demande au parent
            base.OnSaveToData(actionSource);

            // Sauvegarder les données

            ActionPousseeReduite a = (ActionPousseeReduite)actionSource;

            // Each value object receives the raw Text of its control and handles the conversion
            // itself. Inputs are saved in the order zt, zb, R, C.
            a.NiveauSuperieur.SaveInputValue(txtPousseeReduiteZt.Text);
            a.NiveauInferieur.SaveInputValue(txtPousseeReduiteZb.Text);
            a.CoefficientReducteurPoussee.SaveInputValue(txtPousseeReduiteR.Text);
            a.CoefficientMultiplicateurButee.SaveInputValue(txtPousseeReduiteC.Text);

            a.CoefficientReducteurPoussee.SaveInputValue(txtPousseeReduiteR.Text);
            a.CoefficientMultiplicateurButee.SaveInputValue(txtPousseeReduiteC.Text);
        }

        /// <summary>
        /// Demande de "désabonnement" à la source des messages de mise à jour de la base de données
        /// </summary>
        /// <param name="actionSource"></param>
        public void OnShallUnsubscribe(Action actionSource)
        {
            // Instructions de "désabonnement" à la source des données
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion Interface "IEventSink<Action>" Implementation

        #region Initialize controls

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released here. The base class disposal always runs
            // afterwards, whatever the value of disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlValeursPousseeReduitePanel = new KReaPanel();
            this.lblPousseeEauMultiplieeParR = new KReaLabelValue();
            this.lblButeeMultiplieeParRC = new KReaLabelValue();
            this.lblPousseeMultiplieeParR = new KReaLabelValue();
            this.lblEntreZtEtZb = new KReaLabel();
            this.ctlSaisieValeursPousseeReduitePanel = new KReaPanel();
            this.txtPousseeReduiteC = new KReaLabelValue();
            this.txtPousseeReduiteR = new KReaLabelValue();
            this.txtPousseeReduiteZb = new KReaLabelValue();
            this.txtPousseeReduiteZt = new KReaLabelValue();
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).BeginInit();
            this.gbxAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).BeginInit();
            this.ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlValeursPousseeReduitePanel)).BeginInit();
            this.ctlValeursPousseeReduitePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlSaisieValeursPousseeReduitePanel)).BeginInit();
            this.ctlSaisieValeursPousseeReduitePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxAction
            // 
            this.gbxAction.TabIndex = 0;
            // 
            // pbxAction
            // 
            this.pbxAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.pbxAction.EditValue = global::KRea.Properties.Resources.Action_PousseeReduite;
            this.pbxAction.Location = new System.Drawing.Point(269, 13);
            this.pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            this.pbxAction.Properties.Appearance.Options.UseBackColor = true;
            this.pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pbxAction.TabIndex = 2;
            // 
            // ctlScrollAction
            // 
            this.ctlScrollAction.Controls.Add(this.ctlSaisieValeursPousseeReduitePanel);
            this.ctlScrollAction.Controls.Add(this.ctlValeursPousseeReduitePanel);
            this.ctlScrollAction.Controls.SetChildIndex(this.pbxAction, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.ctlValeursPousseeReduitePanel, 0);
            this.ctlScrollAction.Controls.SetChildIndex(this.ctlSaisieValeursPousseeReduitePanel, 0);
            // 
            // ctlValeursPousseeReduitePanel
            // 
            this.ctlValeursPousseeReduitePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlValeursPousseeReduitePanel.Controls.Add(this.lblPousseeEauMultiplieeParR);
            this.ctlValeursPousseeReduitePanel.Controls.Add(this.lblButeeMultiplieeParRC);
            this.ctlValeursPousseeReduitePanel.Controls.Add(this.lblPousseeMultiplieeParR);
            this.ctlValeursPousseeReduitePanel.Controls.Add(this.lblEntreZtEtZb);
            this.ctlValeursPousseeReduitePanel.Location = new System.Drawing.Point(6, 133);
            this.ctlValeursPousseeReduitePanel.Name = "ctlValeursPousseeReduitePanel";
            this.ctlValeursPousseeReduitePanel.Size = new System.Drawing.Size(257, 168);
            this.ctlValeursPousseeReduitePanel.TabIndex = 1;
            // 
            // lblPousseeEauMultiplieeParR
            // 
            this.lblPousseeEauMultiplieeParR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblPousseeEauMultiplieeParR.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblPousseeEauMultiplieeParR.IsKeyUpManaged = false;
            this.lblPousseeEauMultiplieeParR.IsLocalized = true;
            this.lblPousseeEauMultiplieeParR.IsReadOnly = true;
            this.lblPousseeEauMultiplieeParR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPousseeEauMultiplieeParR.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPousseeEauMultiplieeParR.LabelText = "Poussee de l\'eau (deux cotés) multipliée par R = _";
            this.lblPousseeEauMultiplieeParR.LabelUnitWidth = 0;
            this.lblPousseeEauMultiplieeParR.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblPousseeEauMultiplieeParR.LabelWidth = 150;
            this.lblPousseeEauMultiplieeParR.Location = new System.Drawing.Point(2, 100);
            this.lblPousseeEauMultiplieeParR.Margin = new System.Windows.Forms.Padding(2);
            this.lblPousseeEauMultiplieeParR.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblPousseeEauMultiplieeParR.Name = "lblPousseeEauMultiplieeParR";
            this.lblPousseeEauMultiplieeParR.Size = new System.Drawing.Size(229, 34);
            this.lblPousseeEauMultiplieeParR.TabIndex = 3;
            this.lblPousseeEauMultiplieeParR.TabStop = false;
            this.lblPousseeEauMultiplieeParR.TextBoxAlign = System.Windows.Forms.DockStyle.Bottom;
            this.lblPousseeEauMultiplieeParR.TextBoxWidth = 52;
            // 
            // lblButeeMultiplieeParRC
            // 
            this.lblButeeMultiplieeParRC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblButeeMultiplieeParRC.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblButeeMultiplieeParRC.IsKeyUpManaged = false;
            this.lblButeeMultiplieeParRC.IsLocalized = true;
            this.lblButeeMultiplieeParRC.IsReadOnly = true;
            this.lblButeeMultiplieeParRC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblButeeMultiplieeParRC.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblButeeMultiplieeParRC.LabelText = "Butee (coté gauche) multipliee par R*C = _";
            this.lblButeeMultiplieeParRC.LabelUnitWidth = 0;
            this.lblButeeMultiplieeParRC.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblButeeMultiplieeParRC.LabelWidth = 150;
            this.lblButeeMultiplieeParRC.Location = new System.Drawing.Point(2, 58);
            this.lblButeeMultiplieeParRC.Margin = new System.Windows.Forms.Padding(2);
            this.lblButeeMultiplieeParRC.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblButeeMultiplieeParRC.Name = "lblButeeMultiplieeParRC";
            this.lblButeeMultiplieeParRC.Size = new System.Drawing.Size(206, 38);
            this.lblButeeMultiplieeParRC.TabIndex = 2;
            this.lblButeeMultiplieeParRC.TabStop = false;
            this.lblButeeMultiplieeParRC.TextBoxAlign = System.Windows.Forms.DockStyle.Bottom;
            this.lblButeeMultiplieeParRC.TextBoxWidth = 52;
            // 
            // lblPousseeMultiplieeParR
            // 
            this.lblPousseeMultiplieeParR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lblPousseeMultiplieeParR.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblPousseeMultiplieeParR.IsKeyUpManaged = false;
            this.lblPousseeMultiplieeParR.IsLocalized = true;
            this.lblPousseeMultiplieeParR.IsReadOnly = true;
            this.lblPousseeMultiplieeParR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPousseeMultiplieeParR.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblPousseeMultiplieeParR.LabelText = "Poussee (coté droit) multipliee par R = 0.00";
            this.lblPousseeMultiplieeParR.LabelUnitWidth = 0;
            this.lblPousseeMultiplieeParR.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblPousseeMultiplieeParR.LabelWidth = 150;
            this.lblPousseeMultiplieeParR.Location = new System.Drawing.Point(2, 24);
            this.lblPousseeMultiplieeParR.Margin = new System.Windows.Forms.Padding(2);
            this.lblPousseeMultiplieeParR.MinimumSize = new System.Drawing.Size(120, 20);
            this.lblPousseeMultiplieeParR.Name = "lblPousseeMultiplieeParR";
            this.lblPousseeMultiplieeParR.Size = new System.Drawing.Size(229, 30);
            this.lblPousseeMultiplieeParR.TabIndex = 1;
            this.lblPousseeMultiplieeParR.TabStop = false;
            this.lblPousseeMultiplieeParR.TextBoxAlign = System.Windows.Forms.DockStyle.Bottom;
            this.lblPousseeMultiplieeParR.TextBoxWidth = 52;
            // 
            // lblEntreZtEtZb
            // 
            this.lblEntreZtEtZb.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEntreZtEtZb.DataTypeName = EnumDataType.SansUnite;
            this.lblEntreZtEtZb.IsLocalized = true;
            this.lblEntreZtEtZb.Location = new System.Drawing.Point(3, 6);
            this.lblEntreZtEtZb.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblEntreZtEtZb.Name = "lblEntreZtEtZb";
            this.lblEntreZtEtZb.Size = new System.Drawing.Size(72, 13);
            this.lblEntreZtEtZb.TabIndex = 0;
            this.lblEntreZtEtZb.Text = "Entre zt et zb_";
            // 
            // ctlSaisieValeursPousseeReduitePanel
            // 
            this.ctlSaisieValeursPousseeReduitePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ctlSaisieValeursPousseeReduitePanel.Controls.Add(this.txtPousseeReduiteC);
            this.ctlSaisieValeursPousseeReduitePanel.Controls.Add(this.txtPousseeReduiteR);
            this.ctlSaisieValeursPousseeReduitePanel.Controls.Add(this.txtPousseeReduiteZb);
            this.ctlSaisieValeursPousseeReduitePanel.Controls.Add(this.txtPousseeReduiteZt);
            this.ctlSaisieValeursPousseeReduitePanel.Location = new System.Drawing.Point(6, 19);
            this.ctlSaisieValeursPousseeReduitePanel.Name = "ctlSaisieValeursPousseeReduitePanel";
            this.ctlSaisieValeursPousseeReduitePanel.Size = new System.Drawing.Size(257, 114);
            this.ctlSaisieValeursPousseeReduitePanel.TabIndex = 0;
            // 
            // txtPousseeReduiteC
            // 
            this.txtPousseeReduiteC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPousseeReduiteC.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteC.IsKeyUpManaged = false;
            this.txtPousseeReduiteC.IsLocalized = true;
            this.txtPousseeReduiteC.IsReadOnly = false;
            this.txtPousseeReduiteC.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteC.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteC.LabelText = "C_";
            this.txtPousseeReduiteC.LabelUnitWidth = 55;
            this.txtPousseeReduiteC.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteC.LabelWidth = 13;
            this.txtPousseeReduiteC.Location = new System.Drawing.Point(9, 83);
            this.txtPousseeReduiteC.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteC.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPousseeReduiteC.Name = "txtPousseeReduiteC";
            this.txtPousseeReduiteC.Size = new System.Drawing.Size(183, 21);
            this.txtPousseeReduiteC.TabIndex = 3;
            this.txtPousseeReduiteC.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPousseeReduiteC.TextBoxWidth = 70;
            // 
            // txtPousseeReduiteR
            // 
            this.txtPousseeReduiteR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPousseeReduiteR.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteR.IsKeyUpManaged = false;
            this.txtPousseeReduiteR.IsLocalized = true;
            this.txtPousseeReduiteR.IsReadOnly = false;
            this.txtPousseeReduiteR.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteR.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteR.LabelText = "R_";
            this.txtPousseeReduiteR.LabelUnitWidth = 55;
            this.txtPousseeReduiteR.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteR.LabelWidth = 40;
            this.txtPousseeReduiteR.Location = new System.Drawing.Point(9, 58);
            this.txtPousseeReduiteR.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteR.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPousseeReduiteR.Name = "txtPousseeReduiteR";
            this.txtPousseeReduiteR.Size = new System.Drawing.Size(183, 21);
            this.txtPousseeReduiteR.TabIndex = 2;
            this.txtPousseeReduiteR.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPousseeReduiteR.TextBoxWidth = 70;
            // 
            // txtPousseeReduiteZb
            // 
            this.txtPousseeReduiteZb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPousseeReduiteZb.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteZb.IsKeyUpManaged = false;
            this.txtPousseeReduiteZb.IsLocalized = true;
            this.txtPousseeReduiteZb.IsReadOnly = false;
            this.txtPousseeReduiteZb.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteZb.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZb.LabelText = "zb_";
            this.txtPousseeReduiteZb.LabelUnitWidth = 55;
            this.txtPousseeReduiteZb.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZb.LabelWidth = 40;
            this.txtPousseeReduiteZb.Location = new System.Drawing.Point(9, 33);
            this.txtPousseeReduiteZb.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteZb.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPousseeReduiteZb.Name = "txtPousseeReduiteZb";
            this.txtPousseeReduiteZb.Size = new System.Drawing.Size(183, 21);
            this.txtPousseeReduiteZb.TabIndex = 1;
            this.txtPousseeReduiteZb.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPousseeReduiteZb.TextBoxWidth = 70;
            // 
            // txtPousseeReduiteZt
            // 
            this.txtPousseeReduiteZt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPousseeReduiteZt.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPousseeReduiteZt.IsKeyUpManaged = false;
            this.txtPousseeReduiteZt.IsLocalized = true;
            this.txtPousseeReduiteZt.IsReadOnly = false;
            this.txtPousseeReduiteZt.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.txtPousseeReduiteZt.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZt.LabelText = "zt_";
            this.txtPousseeReduiteZt.LabelUnitWidth = 55;
            this.txtPousseeReduiteZt.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPousseeReduiteZt.LabelWidth = 40;
            this.txtPousseeReduiteZt.Location = new System.Drawing.Point(9, 8);
            this.txtPousseeReduiteZt.Margin = new System.Windows.Forms.Padding(2);
            this.txtPousseeReduiteZt.MinimumSize = new System.Drawing.Size(120, 20);
            this.txtPousseeReduiteZt.Name = "txtPousseeReduiteZt";
            this.txtPousseeReduiteZt.Size = new System.Drawing.Size(183, 21);
            this.txtPousseeReduiteZt.TabIndex = 0;
            this.txtPousseeReduiteZt.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            this.txtPousseeReduiteZt.TextBoxWidth = 70;
            // 
            // PousseeReduitePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PousseeReduitePanel";
            ((System.ComponentModel.ISupportInitialize)(this.gbxAction)).EndInit();
            this.gbxAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxAction.Properties)).EndInit();
            this.ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctlValeursPousseeReduitePanel)).EndInit();
            this.ctlValeursPousseeReduitePanel.ResumeLayout(false);
            this.ctlValeursPousseeReduitePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctlSaisieValeursPousseeReduitePanel)).EndInit();
            this.ctlSaisieValeursPousseeReduitePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
