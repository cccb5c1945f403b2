/*
 * A dialog that edits the inputs of an at-rest earth pressure assistant (overconsolidation ratio,
 * ground inclination, friction angle) and shows its K0 value read-only. The form works on a
 * private copy of the assistant and subscribes to it as an event sink. OnDataUpdated pushes the
 * copy's values into the controls, and OnSaveToData writes the typed text back into the copy.
 * GetResults copies the edited values out to a caller-supplied assistant. ClearDependencies
 * unsubscribes and drops the copy, so it must be the last call made on the form.
 */
namespace KRea.MainLibrary.GUI
{
    using KRea.CommonLibrary.Classes;
    using KRea.CommonLibrary.GUI;
    using KRea.CommonLibrary.Interfaces;
    using KRea.CommonLibrary.SingletonClasses;
    using KRea.MainLibrary.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AssistantPressionTerresReposForm : AssistantForm, IEventSink<Assistant>, IEventSink_Base
    {
        private KReaLabel lblAngleFrottement;
        private KReaLabelValue lblK0;
        private KReaLabel lblRapportSurconsolidation;
        /// <summary>
        /// Working copy, so edits never reach the project's assistant until GetResults copies them
        /// back.
        /// </summary>
        private AssistantCoefficientPousseeTerresRepos _AssistantCoefficientPousseeTerresRepos = new AssistantCoefficientPousseeTerresRepos();
        private IContainer components = null;
        private KReaButton btnQuitter;
        private KReaButton btnTransferer;
        private KReaGroupBox gbxK0;
        private KReaLabel lblInclinaisonTerrain;
        private KReaLabelValue txtBeta;
        private KReaLabelValue txtPhi;
        private KReaLabelValue txtRoc;

        public AssistantPressionTerresReposForm(AssistantCoefficientPousseeTerresRepos assistantCoefficientPousseeTerresReposProjet, Soil selectedSoil = null)
        {
            this.InitializeComponent();
            // Subscribing before the copy is filled lets changes made to the copy reach
            // OnDataUpdated on this form.
            Tools.SubscribeSinkToSource<Assistant>(this, this._AssistantCoefficientPousseeTerresRepos);
            base.AddValueUpdatedHandler(this, new EventHandler(this.ValueUpdatedEvent));
            if (assistantCoefficientPousseeTerresReposProjet != null)
            {
                base.IsFormLoading = true;
                this._AssistantCoefficientPousseeTerresRepos.CopyFrom(assistantCoefficientPousseeTerresReposProjet);
            }
            else
            {
                // Without a project assistant, the fields are seeded from the soil and from the
                // fresh copy's own values.
                this.InitPanelFromSoil(selectedSoil);
            }
            this.OnDataUpdated(this._AssistantCoefficientPousseeTerresRepos);
            // Cleared after the first refresh, so every later update runs CheckIntegrity.
            base.IsFormLoading = false;
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            Tools.CloseAssistant(this, this._AssistantCoefficientPousseeTerresRepos);
        }

        public void ClearDependencies()
        {
            this.OnShallUnsubscribe(this._AssistantCoefficientPousseeTerresRepos);
            this._AssistantCoefficientPousseeTerresRepos = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void GetResults(AssistantCoefficientPousseeTerresRepos assistantCoefficientPousseeTerresReposProjet)
        {
            // Copies into the caller's object, which must not be null.
            assistantCoefficientPousseeTerresReposProjet.CopyFrom(this._AssistantCoefficientPousseeTerresRepos);
        }

        private void InitializeComponent()
        {
            this.lblRapportSurconsolidation = new KReaLabel();
            this.lblInclinaisonTerrain = new KReaLabel();
            this.lblAngleFrottement = new KReaLabel();
            this.btnQuitter = new KReaButton();
            this.btnTransferer = new KReaButton();
            this.txtRoc = new KReaLabelValue();
            this.txtBeta = new KReaLabelValue();
            this.txtPhi = new KReaLabelValue();
            this.lblK0 = new KReaLabelValue();
            this.gbxK0 = new KReaGroupBox();
            ((ISupportInitialize)this.gbxK0).BeginInit();
            this.gbxK0.SuspendLayout();
            base.SuspendLayout();
            this.kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            this.kReaToolTip.Appearance.Options.UseBackColor = true;
            this.lblRapportSurconsolidation.Appearance.ForeColor = Color.Black;
            this.lblRapportSurconsolidation.DataTypeName = EnumDataType.SansUnite;
            this.lblRapportSurconsolidation.IsLocalized = true;
            this.lblRapportSurconsolidation.Location = new Point(14, 14);
            this.lblRapportSurconsolidation.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblRapportSurconsolidation.Name = "lblRapportSurconsolidation";
            this.lblRapportSurconsolidation.Size = new Size(140, 13);
            this.lblRapportSurconsolidation.TabIndex = 0;
            this.lblRapportSurconsolidation.Text = "Rapport de surconsolidation_";
            this.lblInclinaisonTerrain.Appearance.ForeColor = Color.Black;
            this.lblInclinaisonTerrain.DataTypeName = EnumDataType.SansUnite;
            this.lblInclinaisonTerrain.IsLocalized = true;
            this.lblInclinaisonTerrain.Location = new Point(14, 49);
            this.lblInclinaisonTerrain.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblInclinaisonTerrain.Name = "lblInclinaisonTerrain";
            this.lblInclinaisonTerrain.Size = new Size(106, 13);
            this.lblInclinaisonTerrain.TabIndex = 2;
            this.lblInclinaisonTerrain.Text = "Inclinaison du terrain_";
            this.lblAngleFrottement.Appearance.ForeColor = Color.Black;
            this.lblAngleFrottement.DataTypeName = EnumDataType.SansUnite;
            this.lblAngleFrottement.IsLocalized = true;
            this.lblAngleFrottement.Location = new Point(14, 84);
            this.lblAngleFrottement.MessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.lblAngleFrottement.Name = "lblAngleFrottement";
            this.lblAngleFrottement.Size = new Size(103, 13);
            this.lblAngleFrottement.TabIndex = 4;
            this.lblAngleFrottement.Text = "Angle de frottement_";
            this.btnQuitter.IsLocalized = true;
            this.btnQuitter.Location = new Point(320, 143);
            this.btnQuitter.Name = "btnQuitter";
            this.btnQuitter.Size = new Size(70, 23);
            this.btnQuitter.TabIndex = 8;
            this.btnQuitter.Text = "Quitter_";
            this.btnQuitter.Click += new EventHandler(this.btnQuitter_Click);
            this.btnTransferer.DialogResult = DialogResult.OK;
            this.btnTransferer.IsLocalized = true;
            this.btnTransferer.Location = new Point(320, 114);
            this.btnTransferer.Name = "btnTransferer";
            this.btnTransferer.Size = new Size(70, 23);
            this.btnTransferer.TabIndex = 7;
            this.btnTransferer.Text = "Transferer_";
            this.btnTransferer.Click += new EventHandler(this.btnTransferer_Click);
            this.txtRoc.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.txtRoc.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtRoc.IsKeyUpManaged = true;
            this.txtRoc.IsLocalized = true;
            this.txtRoc.IsReadOnly = false;
            this.txtRoc.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtRoc.LabelText = "Roc_";
            this.txtRoc.LabelUnitWidth = 10;
            this.txtRoc.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtRoc.LabelWidth = 40;
            this.txtRoc.Location = new Point(259, 11);
            this.txtRoc.Margin = new Padding(2);
            this.txtRoc.MinimumSize = new Size(120, 20);
            this.txtRoc.Name = "txtRoc";
            this.txtRoc.Size = new Size(150, 20);
            this.txtRoc.TabIndex = 1;
            this.txtRoc.TextBoxAlign = DockStyle.Right;
            this.txtRoc.TextBoxWidth = 70;
            this.txtBeta.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.txtBeta.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtBeta.IsKeyUpManaged = true;
            this.txtBeta.IsLocalized = true;
            this.txtBeta.IsReadOnly = false;
            this.txtBeta.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtBeta.LabelText = "β_";
            this.txtBeta.LabelUnitWidth = 10;
            this.txtBeta.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtBeta.LabelWidth = 40;
            this.txtBeta.Location = new Point(259, 46);
            this.txtBeta.Margin = new Padding(2);
            this.txtBeta.MinimumSize = new Size(120, 20);
            this.txtBeta.Name = "txtBeta";
            this.txtBeta.Size = new Size(150, 20);
            this.txtBeta.TabIndex = 3;
            this.txtBeta.TextBoxAlign = DockStyle.Right;
            this.txtBeta.TextBoxWidth = 70;
            this.txtPhi.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.txtPhi.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.txtPhi.IsKeyUpManaged = true;
            this.txtPhi.IsLocalized = true;
            this.txtPhi.IsReadOnly = false;
            this.txtPhi.LabelMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPhi.LabelText = "φ_";
            this.txtPhi.LabelUnitWidth = 10;
            this.txtPhi.LabelValueMessageType = KReaLabel.EnumMessageType.SimpleMessage;
            this.txtPhi.LabelWidth = 40;
            this.txtPhi.Location = new Point(259, 81);
            this.txtPhi.Margin = new Padding(2);
            this.txtPhi.MinimumSize = new Size(120, 20);
            this.txtPhi.Name = "txtPhi";
            this.txtPhi.Size = new Size(150, 20);
            this.txtPhi.TabIndex = 5;
            this.txtPhi.TextBoxAlign = DockStyle.Right;
            this.txtPhi.TextBoxWidth = 70;
            this.lblK0.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.lblK0.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            this.lblK0.IsKeyUpManaged = false;
            this.lblK0.IsLocalized = true;
            this.lblK0.IsReadOnly = true;
            this.lblK0.LabelMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblK0.LabelText = "K0_";
            this.lblK0.LabelUnitWidth = 55;
            this.lblK0.LabelValueMessageType = KReaLabel.EnumMessageType.InfoMessage;
            this.lblK0.LabelWidth = 25;
            this.lblK0.Location = new Point(10, 16);
            this.lblK0.Margin = new Padding(2);
            this.lblK0.MinimumSize = new Size(120, 20);
            this.lblK0.Name = "lblK0";
            this.lblK0.Size = new Size(166, 20);
            this.lblK0.TabIndex = 6;
            this.lblK0.TabStop = false;
            this.lblK0.TextBoxAlign = DockStyle.Right;
            this.lblK0.TextBoxWidth = 37;
            this.gbxK0.Controls.Add(this.lblK0);
            this.gbxK0.IsLocalized = true;
            this.gbxK0.Location = new Point(14, 114);
            this.gbxK0.Name = "gbxK0";
            this.gbxK0.ShowCaption = false;
            this.gbxK0.Size = new Size(293, 52);
            this.gbxK0.TabIndex = 9;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(420, 181);
            base.Controls.Add(this.gbxK0);
            base.Controls.Add(this.txtPhi);
            base.Controls.Add(this.txtBeta);
            base.Controls.Add(this.txtRoc);
            base.Controls.Add(this.btnTransferer);
            base.Controls.Add(this.btnQuitter);
            base.Controls.Add(this.lblAngleFrottement);
            base.Controls.Add(this.lblInclinaisonTerrain);
            base.Controls.Add(this.lblRapportSurconsolidation);
            base.Name = "AssistantPressionTerresReposForm";
            this.Text = "Assistant pour la pression des terres au repos_";
            ((ISupportInitialize)this.gbxK0).EndInit();
            this.gbxK0.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public void InitPanelFromSoil(Soil soil)
        {
            if (soil != null)
            {
                // Only the friction angle comes from the soil; with a null soil the field keeps
                // whatever the copy holds.
                this.txtPhi.SetValueFromSource(soil.AngleFrottement);
            }
            this.txtRoc.SetValueFromSource(this._AssistantCoefficientPousseeTerresRepos.RapportSurconsolidation);
            this.txtBeta.SetValueFromSource(this._AssistantCoefficientPousseeTerresRepos.InclinaisonTerrain);
            // Asks that the values now in the fields be saved back to the data.
            base.FireNeedSaveTo();
        }

        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantCoefficientPousseeTerresRepos repos = (AssistantCoefficientPousseeTerresRepos)assistantSource;
            // Integrity is checked only outside loading, so copied or seeded values are displayed
            // unchanged.
            if (!base.IsFormLoading)
            {
                repos.CheckIntegrity();
            }
            this.txtBeta.SetValueFromSource(repos.InclinaisonTerrain);
            this.txtPhi.SetValueFromSource(repos.AngleFrottement);
            this.txtRoc.SetValueFromSource(repos.RapportSurconsolidation);
            // K0 is only displayed here; OnSaveToData never writes it back.
            this.lblK0.SetValueFromSource(repos.CoefficientPousseeTerresRepos);
            Tools.UpdateControlsIfFormEmpty(this);
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantCoefficientPousseeTerresRepos repos = (AssistantCoefficientPousseeTerresRepos)assistantSource;
            // Saves the raw text of the three editable fields; turning it into values is left to
            // SaveInputValue.
            repos.AngleFrottement.SaveInputValue(this.txtPhi.Text);
            repos.RapportSurconsolidation.SaveInputValue(this.txtRoc.Text);
            repos.InclinaisonTerrain.SaveInputValue(this.txtBeta.Text);
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSource);
        }
    }
}
