/*
 * A dialog that edits three inputs of the at-rest earth pressure coefficient assistant
 * (overconsolidation ratio, ground slope, friction angle) and shows the resulting K0. The form
 * works on a private assistant object and registers itself as that object's event sink.
 * OnDataUpdated pushes the assistant's values into the controls, and OnSaveToData writes the typed
 * text back into it. The constructor fills the private assistant from the project's assistant, or
 * from a soil when there is none, then refreshes the display once. GetResults copies the private
 * assistant out to the caller, and ClearDependencies unsubscribes from it and drops it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Customization;
using KRea.Gui.Common.Forms;
using KRea.Gui.Common.Controls;
using System.Drawing;

namespace KRea.Gui.Forms
{
    public class AssistantPressionTerresReposForm : AssistantForm, IEventSink<Assistant>
    {
        #region Constructeurs
        /// <summary>
        /// Contructeur du formulaire
        /// </summary>
        /// <param name="assistantCoefficientPousseeTerresReposProjet">Données de l'assistant de pression des terres au repos du projet</param>
        /// <param name="selectedSoil">Sol dont on veut obtenir le coefficient de poussée des terres au repos. Utilisé pour initialiser le champ de l'angle de frottement</param>
        public AssistantPressionTerresReposForm(AssistantCoefficientPousseeTerresRepos assistantCoefficientPousseeTerresReposProjet, Soil selectedSoil = null)
        {
            InitializeComponent();

            // Subscribe sink to source
            Tools.SubscribeSinkToSource(this, _AssistantCoefficientPousseeTerresRepos);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            if (assistantCoefficientPousseeTerresReposProjet != null)
            {
                // While IsFormLoading is true, OnDataUpdated skips CheckIntegrity, so copied
                // project values are displayed as they are; the flag is cleared after the explicit
                // refresh below.
                IsFormLoading = true;
                _AssistantCoefficientPousseeTerresRepos.CopyFrom(assistantCoefficientPousseeTerresReposProjet);
            }
            else
            {
                // Without project data, only the friction angle can come from the soil; slope and
                // overconsolidation ratio keep the private assistant's own values.
                InitPanelFromSoil(selectedSoil);
            }

            // initialize labels of the form to its values
            OnDataUpdated(_AssistantCoefficientPousseeTerresRepos);
            IsFormLoading = false;
        }
        #endregion
        #region Methodes publiques
        /// <summary>
        /// Et méthode pour initialiser le formulaire à partir du sol courant
        /// </summary>
        /// <param name="soil">Sol dont on veut obtenir le coefficient de poussée des terres au repos</param>
        public void InitPanelFromSoil(Soil soil)
        {
            if (soil != null)
                txtPhi.SetValueFromSource(soil.AngleFrottement, false);
            txtRoc.SetValueFromSource(_AssistantCoefficientPousseeTerresRepos.RapportSurconsolidation, false);
            txtBeta.SetValueFromSource(_AssistantCoefficientPousseeTerresRepos.InclinaisonTerrain, false);
            FireNeedSaveTo();
        }

        public void GetResults(AssistantCoefficientPousseeTerresRepos assistantCoefficientPousseeTerresReposProjet)
        {
            // Copies from the form's working object into the caller's, so the argument must not be
            // null.
            assistantCoefficientPousseeTerresReposProjet.CopyFrom(_AssistantCoefficientPousseeTerresRepos);
        }

        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantCoefficientPousseeTerresRepos);
            // After this the form holds no assistant, so it belongs at the end of the form's use.
            _AssistantCoefficientPousseeTerresRepos = null;
        }

        #endregion

        #region Eventhandlers
        /// <summary>
        /// Bouton quitter
        /// </summary>
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Bouton transférer
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.OK, so a modal caller sees OK when the form
            // closes this way.
            GuiTools.CloseAssistant(this, _AssistantCoefficientPousseeTerresRepos);
        }

        #endregion

        #region Methodes d'interface
        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantCoefficientPousseeTerresRepos assistant = (AssistantCoefficientPousseeTerresRepos)assistantSource;
            // Integrity is checked only on updates after loading, not on the first display of
            // copied project data.
            if (!IsFormLoading)
                assistant.CheckIntegrity();
            txtBeta.SetValueFromSource(assistant.InclinaisonTerrain, false);
            txtPhi.SetValueFromSource(assistant.AngleFrottement, false);
            txtRoc.SetValueFromSource(assistant.RapportSurconsolidation, false);
            // K0 is shown in a read-only control and is never written back in OnSaveToData.
            lblK0.SetValueFromSource(assistant.CoefficientPousseeTerresRepos, false);
            // In the pressuremeter program variant the friction angle cannot be edited.
            if (Configuration.ProgramName == Configuration.EnumProgram.Pressiometre)
            {
                txtPhi.Enabled = false;
            }
            GuiTools.UpdateControlsIfFormEmpty(this);
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantCoefficientPousseeTerresRepos assistant = (AssistantCoefficientPousseeTerresRepos)assistantSource;
            // Raw text is handed over; parsing and unit handling are left to SaveInputValue.
            assistant.AngleFrottement.SaveInputValue(txtPhi.Text);
            assistant.RapportSurconsolidation.SaveInputValue(txtRoc.Text);
            assistant.InclinaisonTerrain.SaveInputValue(txtBeta.Text);
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }
        #endregion

        #region Attributs
        /// <summary>
        /// Working copy created with the form; project data is touched only through CopyFrom in the
        /// constructor and in GetResults.
        /// </summary>
        AssistantCoefficientPousseeTerresRepos _AssistantCoefficientPousseeTerresRepos = new AssistantCoefficientPousseeTerresRepos();
        #endregion

        #region Initialization interface
        private KReaLabel lblRapportSurconsolidation;
        private KReaLabel lblInclinaisonTerrain;
        private KReaLabel lblAngleFrottement;
        private KReaButton btnQuitter;
        private KReaButton btnTransferer;
        private KReaLabelValue txtRoc;
        private KReaLabelValue txtBeta;
        private KReaLabelValue txtPhi;
        private KReaLabelValue lblK0;
        private KReaGroupBox gbxK0;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the assistant is released through
            // ClearDependencies.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssistantPressionTerresReposForm));
            lblRapportSurconsolidation = new KReaLabel();
            lblInclinaisonTerrain = new KReaLabel();
            lblAngleFrottement = new KReaLabel();
            btnQuitter = new KReaButton();
            btnTransferer = new KReaButton();
            txtRoc = new KReaLabelValue();
            txtBeta = new KReaLabelValue();
            txtPhi = new KReaLabelValue();
            lblK0 = new KReaLabelValue();
            gbxK0 = new KReaGroupBox();
            ((System.ComponentModel.ISupportInitialize)(gbxK0)).BeginInit();
            gbxK0.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // lblRapportSurconsolidation
            // 
            lblRapportSurconsolidation.Appearance.ForeColor = Color.Black;
            lblRapportSurconsolidation.Appearance.Options.UseForeColor = true;
            lblRapportSurconsolidation.DataTypeName = EnumDataType.None;
            lblRapportSurconsolidation.IsLocalized = true;
            lblRapportSurconsolidation.IsPerSystemUnitData = false;
            lblRapportSurconsolidation.Location = new Point(14, 14);
            lblRapportSurconsolidation.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblRapportSurconsolidation.Name = "lblRapportSurconsolidation";
            lblRapportSurconsolidation.Size = new Size(169, 16);
            lblRapportSurconsolidation.TabIndex = 0;
            lblRapportSurconsolidation.Text = "Rapport de surconsolidation_";
            //
            // lblInclinaisonTerrain
            // 
            lblInclinaisonTerrain.Appearance.ForeColor = Color.Black;
            lblInclinaisonTerrain.Appearance.Options.UseForeColor = true;
            lblInclinaisonTerrain.DataTypeName = EnumDataType.None;
            lblInclinaisonTerrain.IsLocalized = true;
            lblInclinaisonTerrain.IsPerSystemUnitData = false;
            lblInclinaisonTerrain.Location = new Point(14, 49);
            lblInclinaisonTerrain.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblInclinaisonTerrain.Name = "lblInclinaisonTerrain";
            lblInclinaisonTerrain.Size = new Size(127, 16);
            lblInclinaisonTerrain.TabIndex = 2;
            lblInclinaisonTerrain.Text = "Inclinaison du terrain_";
            // 
            // lblAngleFrottement
            // 
            lblAngleFrottement.Appearance.ForeColor = Color.Black;
            lblAngleFrottement.Appearance.Options.UseForeColor = true;
            lblAngleFrottement.DataTypeName = EnumDataType.None;
            lblAngleFrottement.IsLocalized = true;
            lblAngleFrottement.IsPerSystemUnitData = false;
            lblAngleFrottement.Location = new Point(14, 84);
            lblAngleFrottement.MessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            lblAngleFrottement.Name = "lblAngleFrottement";
            lblAngleFrottement.Size = new Size(121, 16);
            lblAngleFrottement.TabIndex = 4;
            lblAngleFrottement.Text = "Angle de frottement_";
            // 
            // btnQuitter
            // 
            btnQuitter.IsLocalized = true;
            btnQuitter.Location = new Point(320, 143);
            btnQuitter.Name = "btnQuitter";
            btnQuitter.Size = new Size(80, 26);
            btnQuitter.TabIndex = 8;
            btnQuitter.Text = "Quitter_";
            btnQuitter.Click += btnQuitter_Click;
            // 
            // btnTransferer
            // 
            btnTransferer.DialogResult = DialogResult.OK;
            btnTransferer.IsLocalized = true;
            btnTransferer.Location = new Point(320, 114);
            btnTransferer.Name = "btnTransferer";
            btnTransferer.Size = new Size(80, 26);
            btnTransferer.TabIndex = 7;
            btnTransferer.Text = "Transferer_";
            btnTransferer.Click += btnTransferer_Click;
            // 
            // txtRoc
            // 
            txtRoc.AllowDpiRescaling = true;
            txtRoc.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtRoc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtRoc.IsKeyUpManaged = true;
            txtRoc.IsLocalized = true;
            txtRoc.IsReadOnly = false;
            txtRoc.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtRoc.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtRoc.LabelText = "Roc_";
            txtRoc.LabelUnitWidth = 10;
            txtRoc.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtRoc.LabelWidth = 40;
            txtRoc.Location = new Point(259, 11);
            txtRoc.Margin = new Padding(2);
            txtRoc.MinimumSize = new Size(120, 20);
            txtRoc.Name = "txtRoc";
            txtRoc.Size = new Size(150, 24);
            txtRoc.TabIndex = 1;
            txtRoc.TextBoxAlign = DockStyle.Right;
            txtRoc.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtRoc.TextBoxWidth = 70;
            // 
            // txtBeta
            // 
            txtBeta.AllowDpiRescaling = true;
            txtBeta.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtBeta.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtBeta.IsKeyUpManaged = true;
            txtBeta.IsLocalized = true;
            txtBeta.IsReadOnly = false;
            txtBeta.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtBeta.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtBeta.LabelText = "β_";
            txtBeta.LabelUnitWidth = 10;
            txtBeta.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtBeta.LabelWidth = 40;
            txtBeta.Location = new Point(259, 46);
            txtBeta.Margin = new Padding(2);
            txtBeta.MinimumSize = new Size(120, 20);
            txtBeta.Name = "txtBeta";
            txtBeta.Size = new Size(150, 24);
            txtBeta.TabIndex = 3;
            txtBeta.TextBoxAlign = DockStyle.Right;
            txtBeta.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtBeta.TextBoxWidth = 70;
            // 
            // txtPhi
            // 
            txtPhi.AllowDpiRescaling = true;
            txtPhi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtPhi.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPhi.IsKeyUpManaged = true;
            txtPhi.IsLocalized = true;
            txtPhi.IsReadOnly = false;
            txtPhi.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtPhi.LabelMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtPhi.LabelText = "φ_";
            txtPhi.LabelUnitWidth = 10;
            txtPhi.LabelValueMessageType = KRea.Customization.EnumMessageType.SimpleMessage;
            txtPhi.LabelWidth = 40;
            txtPhi.Location = new Point(259, 81);
            txtPhi.Margin = new Padding(2);
            txtPhi.MinimumSize = new Size(120, 20);
            txtPhi.Name = "txtPhi";
            txtPhi.Size = new Size(150, 24);
            txtPhi.TabIndex = 5;
            txtPhi.TextBoxAlign = DockStyle.Right;
            txtPhi.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtPhi.TextBoxWidth = 70;
            // 
            // lblK0
            // 
            lblK0.AllowDpiRescaling = true;
            lblK0.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            lblK0.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            lblK0.IsKeyUpManaged = false;
            lblK0.IsLocalized = true;
            lblK0.IsReadOnly = true;
            lblK0.LabelAutoSizeMode = LabelAutoSizeMode.None;
            lblK0.LabelMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            lblK0.LabelText = "K0_";
            lblK0.LabelUnitWidth = 55;
            lblK0.LabelValueMessageType = KRea.Customization.EnumMessageType.InfoMessage;
            lblK0.LabelWidth = 25;
            lblK0.Location = new Point(10, 16);
            lblK0.Margin = new Padding(2);
            lblK0.MinimumSize = new Size(120, 20);
            lblK0.Name = "lblK0";
            lblK0.Size = new Size(166, 24);
            lblK0.TabIndex = 6;
            lblK0.TabStop = false;
            lblK0.TextBoxAlign = DockStyle.Right;
            lblK0.TextBoxMargin = new Padding(3, 0, 3, 0);
            lblK0.TextBoxWidth = 61;
            // 
            // gbxK0
            // 
            gbxK0.Controls.Add(lblK0);
            gbxK0.IsLocalized = true;
            gbxK0.Location = new Point(14, 114);
            gbxK0.Name = "gbxK0";
            gbxK0.ShowCaption = false;
            gbxK0.Size = new Size(293, 55);
            gbxK0.TabIndex = 9;
            // 
            // AssistantPressionTerresReposForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(420, 181);
            Controls.Add(gbxK0);
            Controls.Add(txtPhi);
            Controls.Add(txtBeta);
            Controls.Add(txtRoc);
            Controls.Add(btnTransferer);
            Controls.Add(btnQuitter);
            Controls.Add(lblAngleFrottement);
            Controls.Add(lblInclinaisonTerrain);
            Controls.Add(lblRapportSurconsolidation);
            Name = "AssistantPressionTerresReposForm";
            Text = "Assistant pour la pression des terres au repos_";
            ((System.ComponentModel.ISupportInitialize)(gbxK0)).EndInit();
            gbxK0.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
