using System;
using System.Collections.Generic;
using System.Windows.Forms;

using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Drawing;

#pragma warning disable CA1001
#pragma warning disable CA1051
#pragma warning disable CA1766

namespace KRea.Gui.Forms
{
    public class DeterminationCoefRheologiqueAlphaForm : AssistantForm, IEventSink<Assistant>
    {
        #region Fields and properties

        AssistantCoefRheologiqueAlpha _AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();
        #endregion

        #region Constructor

        public DeterminationCoefRheologiqueAlphaForm(AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlphaProjet) : base()
        {
            IsFormLoading = true;

            InitializeComponent();

            Tools.SubscribeSinkToSource(this, _AssistantCoefRheologiqueAlpha);

            // Attache les gestionnaires d'événements
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Données du modèle courant - Current model data
            if (assistantCoefRheologiqueAlphaProjet != null)
            {
                _AssistantCoefRheologiqueAlpha.CopyFrom(assistantCoefRheologiqueAlphaProjet);
            }

            ChargeControls();
            OnDataUpdated(_AssistantCoefRheologiqueAlpha);

            IsFormLoading = false;
        }
        #endregion

        public void GetResults(AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlpha)
        {
            assistantCoefRheologiqueAlpha.CopyFrom(_AssistantCoefRheologiqueAlpha);
        }

        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantCoefRheologiqueAlpha);
            _AssistantCoefRheologiqueAlpha = null;
        }

        public void OnDataUpdated(Assistant assistantSource)
        {
            // Convertit la source des données en type approprié
            AssistantCoefRheologiqueAlpha assistant = (AssistantCoefRheologiqueAlpha)assistantSource;
            assistant.CheckIntegrity();

            ctlTypeSolRadio.SelectedItem = assistant.TypeSol;
            ctlEtatSolRadio.SelectedItem = assistant.EtatSol;

            txtAlpha.SetValueFromSource(assistant.ParametreRheologique, false);

            // S'il y a moins de 2 sources de données actives, ou si des valeurs dont incompatibles, remplit automatiquement les autres contrôles qui sont vides
            GuiTools.UpdateControlsIfFormEmpty(this);
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            // Convertit la source des données en type approprié
            AssistantCoefRheologiqueAlpha assistant = (AssistantCoefRheologiqueAlpha)assistantSource;
            // Vide la liste des messages et prépare la vérification de validité
            assistant.ErrorMessages.Clear();

            if (ctlEtatSolRadio.SelectedItem != null)
                assistant.EtatSol = (ProgramSoilType.EnumSoilTypeState)ctlEtatSolRadio.SelectedItem;
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, (AssistantCoefRheologiqueAlpha)assistantSource);
        }
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ctlTypeSolRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            CreateRadioGroupStateFromSoilType((ProgramSoilType.EnumSoilType)ctlTypeSolRadio.SelectedItem);

            if (!IsFormLoading)
                FireNeedSaveTo();
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            GuiTools.CloseAssistant(this, _AssistantCoefRheologiqueAlpha);
        }

        private void ChargeControls()
        {
            GuiTools.CreateRadioGroupFromEnum(typeof(ProgramSoilType.EnumSoilType), ctlTypeSolRadio);
            GuiTools.CreateRadioGroupFromEnum(typeof(ProgramSoilType.EnumSoilTypeState), ctlEtatSolRadio);
        }

        private void CreateRadioGroupStateFromSoilType(ProgramSoilType.EnumSoilType soilType)
        {
            ctlEtatSolRadio.IsControlLoading = true;
            ctlEtatSolRadio.Properties.Items.Clear();
            ctlEtatSolRadio.Properties.Items.BeginUpdate();
            try
            {
                switch (soilType)
                {
                    case ProgramSoilType.EnumSoilType.Tourbe:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Tourbe_NormalementConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Argile:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Argile_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Argile_NormalementConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Argile_SousConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Limon:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Limon_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Limon_NormalementConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Limon_SousConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Sable:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Sable_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Sable_NormalementConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Sable_SousConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.SableEtGraviers:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.SableEtGraviers_SurConsolide);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.SableEtGraviers_NormalementConsolide);
                        break;
                    case ProgramSoilType.EnumSoilType.Roche:
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_TresPeuFracture);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_Normal);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_TresFracture);
                        AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState.Roche_TresAltere);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
            }
            finally
            {
                ctlEtatSolRadio.Properties.Items.EndUpdate();
            }

            ctlEtatSolRadio.SelectedIndex = 0;
            ctlEtatSolRadio.IsControlLoading = false;
        }

        private void AddSoilStateFromSoilTypeToRadioGroup(ProgramSoilType.EnumSoilTypeState state)
        {
            RadioGroupItem radioBtnState = new RadioGroupItem();
            radioBtnState.Value = (object)state;
            string stateFullName = string.Format("EnumSoilTypeState.{0}", (Enum.GetName(typeof(ProgramSoilType.EnumSoilTypeState), state)));
            radioBtnState.Description = Project.Localizer[stateFullName];
            ctlEtatSolRadio.Properties.Items.Add(radioBtnState);
        }

        #region Windows Form Designer generated code

        private KReaGroupBox gbxTypeSol;
        private KReaGroupBox gbxEtat;
        private KReaGroupBox gbxAlpha;
        private KReaLabel lblFascicule;
        private KReaButton btnTransferer;
        private KReaButton btnQuitter;
        private KReaRadioButton ctlTypeSolRadio;
        private KReaRadioButton ctlEtatSolRadio;
        private KReaLabelValue txtAlpha;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            gbxTypeSol = new KReaGroupBox();
            ctlTypeSolRadio = new KReaRadioButton();
            gbxEtat = new KReaGroupBox();
            ctlEtatSolRadio = new KReaRadioButton();
            gbxAlpha = new KReaGroupBox();
            txtAlpha = new KReaLabelValue();
            lblFascicule = new KReaLabel();
            btnTransferer = new KReaButton();
            btnQuitter = new KReaButton();
            ((System.ComponentModel.ISupportInitialize)gbxTypeSol).BeginInit();
            gbxTypeSol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlTypeSolRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxEtat).BeginInit();
            gbxEtat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ctlEtatSolRadio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gbxAlpha).BeginInit();
            gbxAlpha.SuspendLayout();
            SuspendLayout();
            // 
            // kReaToolTip
            // 
            kReaToolTip.Appearance.BackColor = Color.FromArgb(254, 255, 189);
            kReaToolTip.Appearance.Options.UseBackColor = true;
            // 
            // gbxTypeSol
            // 
            gbxTypeSol.Controls.Add(ctlTypeSolRadio);
            gbxTypeSol.IsLocalized = true;
            gbxTypeSol.Location = new Point(12, 12);
            gbxTypeSol.Name = "gbxTypeSol";
            gbxTypeSol.Size = new Size(139, 162);
            gbxTypeSol.TabIndex = 0;
            gbxTypeSol.Text = "Type de sol_";
            // 
            // ctlTypeSolRadio
            // 
            ctlTypeSolRadio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctlTypeSolRadio.IsControlLoading = false;
            ctlTypeSolRadio.IsNotifyValueChangedControl = false;
            ctlTypeSolRadio.Location = new Point(6, 24);
            ctlTypeSolRadio.Name = "ctlTypeSolRadio";
            ctlTypeSolRadio.Properties.AllowMouseWheel = false;
            ctlTypeSolRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlTypeSolRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlTypeSolRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlTypeSolRadio.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Tourbe_"),
                new RadioGroupItem(null, "Argile_"),
                new RadioGroupItem(null, "Limon_"),
                new RadioGroupItem(null, "Sable_"),
                new RadioGroupItem(null, "Sable et graviers_"),
                new RadioGroupItem(null, "Roche_")});
            ctlTypeSolRadio.SelectedItem = null;
            ctlTypeSolRadio.Size = new Size(128, 132);
            ctlTypeSolRadio.TabIndex = 0;
            ctlTypeSolRadio.SelectedIndexChanged += new EventHandler(ctlTypeSolRadio_SelectedIndexChanged);
            // 
            // gbxEtat
            // 
            gbxEtat.Controls.Add(ctlEtatSolRadio);
            gbxEtat.IsLocalized = true;
            gbxEtat.Location = new Point(157, 12);
            gbxEtat.Name = "gbxEtat";
            gbxEtat.Size = new Size(600, 162);
            gbxEtat.TabIndex = 1;
            gbxEtat.Text = "Etat_";
            // 
            // ctlEtatSolRadio
            // 
            ctlEtatSolRadio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctlEtatSolRadio.IsControlLoading = false;
            ctlEtatSolRadio.IsNotifyValueChangedControl = true;
            ctlEtatSolRadio.Location = new Point(5, 24);
            ctlEtatSolRadio.Name = "ctlEtatSolRadio";
            ctlEtatSolRadio.Properties.AllowMouseWheel = false;
            ctlEtatSolRadio.Properties.Appearance.BackColor = Color.Transparent;
            ctlEtatSolRadio.Properties.Appearance.Options.UseBackColor = true;
            ctlEtatSolRadio.Properties.BorderStyle = BorderStyles.NoBorder;
            ctlEtatSolRadio.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "Normalement consolidé ou normalement serré_")});
            ctlEtatSolRadio.SelectedItem = null;
            ctlEtatSolRadio.Size = new Size(590, 132);
            ctlEtatSolRadio.TabIndex = 1;
            // 
            // gbxAlpha
            // 
            gbxAlpha.Controls.Add(txtAlpha);
            gbxAlpha.IsLocalized = true;
            gbxAlpha.Location = new Point(12, 180);
            gbxAlpha.Name = "gbxAlpha";
            gbxAlpha.Size = new Size(139, 51);
            gbxAlpha.TabIndex = 3;
            gbxAlpha.Text = "Alpha_";
            // 
            // txtAlpha
            // 
            txtAlpha.AllowDpiRescaling = true;
            txtAlpha.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            txtAlpha.ControlsOrientation = KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtAlpha.IsKeyUpManaged = false;
            txtAlpha.IsLocalized = true;
            txtAlpha.IsReadOnly = true;
            txtAlpha.LabelAutoSizeMode = LabelAutoSizeMode.None;
            txtAlpha.LabelMessageType = EnumMessageType.InfoMessage;
            txtAlpha.LabelText = "α_";
            txtAlpha.LabelUnitWidth = 0;
            txtAlpha.LabelValueMessageType = EnumMessageType.InfoMessage;
            txtAlpha.LabelWidth = 20;
            txtAlpha.Location = new Point(11, 24);
            txtAlpha.Margin = new Padding(2);
            txtAlpha.MinimumSize = new Size(120, 20);
            txtAlpha.Name = "txtAlpha";
            txtAlpha.Size = new Size(120, 23);
            txtAlpha.TabIndex = 2;
            txtAlpha.TextBoxAlign = DockStyle.Right;
            txtAlpha.TextBoxMargin = new Padding(3, 0, 3, 0);
            txtAlpha.TextBoxWidth = 61;
            // 
            // lblFascicule
            // 
            lblFascicule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblFascicule.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblFascicule.Appearance.ForeColor = Color.FromArgb(52, 67, 108);
            lblFascicule.Appearance.Options.UseFont = true;
            lblFascicule.Appearance.Options.UseForeColor = true;
            lblFascicule.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            lblFascicule.IsLocalized = true;
            lblFascicule.IsPerSystemUnitData = false;
            lblFascicule.Location = new Point(157, 218);
            lblFascicule.MessageType = EnumMessageType.InfoMessage;
            lblFascicule.Name = "lblFascicule";
            lblFascicule.Size = new Size(59, 13);
            lblFascicule.TabIndex = 2;
            lblFascicule.Text = "Fascicule_";
            // 
            // btnTransferer
            // 
            btnTransferer.DialogResult = DialogResult.OK;
            btnTransferer.IsLocalized = true;
            btnTransferer.Location = new Point(659, 180);
            btnTransferer.Name = "btnTransferer";
            btnTransferer.Size = new Size(98, 23);
            btnTransferer.TabIndex = 4;
            btnTransferer.Text = "Transferer_";
            btnTransferer.Click += new EventHandler(btnTransferer_Click);
            // 
            // btnQuitter
            // 
            btnQuitter.IsLocalized = true;
            btnQuitter.Location = new Point(659, 208);
            btnQuitter.Name = "btnQuitter";
            btnQuitter.Size = new Size(98, 23);
            btnQuitter.TabIndex = 5;
            btnQuitter.Text = "Quitter_";
            btnQuitter.Click += new EventHandler(btnQuitter_Click);
            // 
            // DeterminationCoefRheologiqueAlphaForm
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(769, 246);
            Controls.Add(btnQuitter);
            Controls.Add(btnTransferer);
            Controls.Add(lblFascicule);
            Controls.Add(gbxAlpha);
            Controls.Add(gbxEtat);
            Controls.Add(gbxTypeSol);
            Name = "DeterminationCoefRheologiqueAlphaForm";
            Text = "Determination du coefficient rheologique alpha_";
            ((System.ComponentModel.ISupportInitialize)gbxTypeSol).EndInit();
            gbxTypeSol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlTypeSolRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxEtat).EndInit();
            gbxEtat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ctlEtatSolRadio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gbxAlpha).EndInit();
            gbxAlpha.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
