/*
 * Edits a screen-stiffness modification action through two linked fields, a percentage and a new
 * inertia product, and shows a warning about other such actions in the phase order. The
 * constructor subscribes the panel to the action and then fills it. OnDataUpdated copies the
 * action's values into the fields and rebuilds the warning. OnSaveToData reads the fields back,
 * works out which one the user changed, and recomputes the other from the first section's inertia
 * product times a betaD factor. The warning lists the ordered phase indexes that hold a later
 * action with a higher percentage or, if there are none, an earlier action with a lower one.
 */
using DevExpress.XtraEditors;

using KRea.Properties;

using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Localization;

using System;
using System.Collections.Generic;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    /// <summary>
    /// Panel assistant corrosion
    /// </summary>
    public class AssistantCorrosionPanel : Common.Panels.ActionPanel, IEventSink<KReaAction>
    {
        #region Attribut

        /// <summary>
        /// Group box modification de l'écran
        /// </summary>
        private Common.Controls.KReaGroupBox gbxCorrosion;

        /// <summary>
        /// Pourcentage de modification du produit d'inertie.
        /// </summary>
        private Common.Controls.KReaLabelValue txtPourcentageEI;

        /// <summary>
        /// Nouveau produit d'inertie.
        /// </summary>
        private Common.Controls.KReaLabelValue txtRaideurEi;

        /// <summary>
        /// Espace de message d'information.
        /// </summary>
        private Common.Controls.KReaLabel lblWarningInfo;

        #endregion Attribut

        /// <summary>
        /// Conteneur requis par le Concepteur de composants
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssistantCorrosionPanel"/> class.
        /// </summary>
        /// <param name="actionModificationRaideurEcran">action modification raideur écran</param>
        public AssistantCorrosionPanel(ActionModificationRaideurEcran actionModificationRaideurEcran) : base()
        {
            // The controls must exist before the subscription and the first OnDataUpdated below
            // write into them.
            InitializeComponent();

            // Registers this panel as a sink of the edited action; OnShallUnsubscribe undoes this
            // registration.
            KReaBusinessLibrary.Tools.SubscribeSinkToSource<KReaAction>(this, actionModificationRaideurEcran);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            InitPanel(actionModificationRaideurEcran);
            // Fills the fields and the warning from the action once, at construction.
            OnDataUpdated(actionModificationRaideurEcran);
        }

        /// <summary>
        /// Initialise le panel
        /// </summary>
        /// <param name="actionModificationRaideurEcran">action modification raideur écran</param>
        public void InitPanel(ActionModificationRaideurEcran actionModificationRaideurEcran)
        {
            gbxAction.Text = "Assistant corrosion_";

            ChargeControls();
        }

        /// <summary>
        /// OnDataUpdated
        /// </summary>
        /// <param name="actionSource">action source</param>
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

            // Stays set for all the programmatic writes below and is cleared only at the end of
            // the method.
            IsPanelLoading = true;

            // The cast throws InvalidCastException if an action of another type is passed.
            ActionModificationRaideurEcran action = (ActionModificationRaideurEcran)actionSource;

            action.CheckIntegrity();

            txtRaideurEi.SetValueFromSource(action.NouveauProduitInertie, false);
            txtPourcentageEI.SetValueFromSource(action.PourcentageModification, false);

            GuiTools.UpdateControlsIfFormEmpty(this);

            // The warning is rebuilt on every refresh because a changed percentage can change
            // which other phases qualify.
            UpdateInfoMessage(action);

            IsPanelLoading = false;
        }

        /// <summary>
        /// Met à jour le message d'information.
        /// </summary>
        /// <param name="source">action EI</param>
        private void UpdateInfoMessage(ActionModificationRaideurEcran source)
        {
            List<int> indexPhaseRenfort = new();
            // Positions in this list are the numbers shown in the warning, and
            // IndexInOrderedPhaseList is used as a position in it.
            List<Phase> phases = source.ParentPhase.ParentPhasage.GetPhasesOrderedByBranchHierarchy();

            // Scans forward from the current phase, inclusive, to the last phase and collects the
            // phases holding an action of the same type with a strictly higher percentage; the
            // source action cannot qualify against itself.
            for (int indexPhase = source.ParentPhase.IndexInOrderedPhaseList; indexPhase < phases.Count; indexPhase++)
            {
                var listeAction = ActionHelper.GetListeDesActionsDuType(phases[indexPhase], EnumActions.ModificationRaideurEcran);

                if (listeAction.Count > 0)
                {
                    foreach (ActionModificationRaideurEcran action in listeAction)
                    {
                        // The Contains check keeps each phase index once, even when a phase holds
                        // several qualifying actions.
                        if (action.PourcentageModification.Value > source.PourcentageModification.Value && !indexPhaseRenfort.Contains(indexPhase))
                            indexPhaseRenfort.Add(indexPhase);
                    }
                }
            }

            if (indexPhaseRenfort.Count > 0)
            {
                // Chooses singular or plural text by count, then appends the indexes; for example,
                // phases 3 and 5 give the plural text followed by " 3, 5.".
                var texte = indexPhaseRenfort.Count == 1 ? Project.Localizer["AssistantCorrosionPanel.Control.lblWarningInfo"] : Project.Localizer["AssistantCorrosionPanel.Control.lblWarningInfo2"];
                texte += $" {indexPhaseRenfort[0]}";

                for (int i = 1; i < indexPhaseRenfort.Count; i++)
                {
                    texte += $", {indexPhaseRenfort[i]}";
                }

                texte += ".";
                lblWarningInfo.Text = texte;
                lblWarningInfo.Visible = true;
            }
            else
            {
                // Runs only when no later phase is higher: scans from index 1 up to the current
                // phase, inclusive, for actions with a strictly lower percentage.
                for (int indexPhase = 1; indexPhase <= source.ParentPhase.IndexInOrderedPhaseList; indexPhase++)
                {
                    var listeAction = ActionHelper.GetListeDesActionsDuType(phases[indexPhase], EnumActions.ModificationRaideurEcran);
                    if (listeAction.Count > 0)
                    {
                        foreach (ActionModificationRaideurEcran action in listeAction)
                        {
                            if (action.PourcentageModification.Value < source.PourcentageModification.Value && !indexPhaseRenfort.Contains(indexPhase))
                                indexPhaseRenfort.Add(indexPhase);
                        }
                    }
                }

                // Equal percentages match neither scan, so when there is no higher or lower action
                // the label is hidden.
                if (indexPhaseRenfort.Count > 0)
                {
                    var texte = indexPhaseRenfort.Count == 1 ? Project.Localizer["AssistantCorrosionPanel.Control.lblWarningInfo3"] : Project.Localizer["AssistantCorrosionPanel.Control.lblWarningInfo4"];
                    texte += $" {indexPhaseRenfort[0]}";

                    for (int i = 1; i < indexPhaseRenfort.Count; i++)
                    {
                        texte += $", {indexPhaseRenfort[i]}";
                    }

                    texte += ".";
                    lblWarningInfo.Text = texte;
                    lblWarningInfo.Visible = true;
                }
                else
                {
                    lblWarningInfo.Visible = false;
                }
            }
        }

        /// <summary>
        /// OnSaveToData
        /// </summary>
        /// <param name="actionSource">action source</param>
        public override void OnSaveToData(KReaAction actionSource)
        {
            base.OnSaveToData(actionSource);

            ActionModificationRaideurEcran action = (ActionModificationRaideurEcran)actionSource;

            Data raideur = null, pourcentage = null;
            bool raideurChanged = false;
            bool pourcentageChanged = false;
            // Each field is parsed into a separate Data; it counts as changed only when the parse
            // gives a non-null, non-void value different from the stored one.
            action.NouveauProduitInertie.TrySetValueFromDisplay(txtRaideurEi.Text, out raideur);
            if (!DataHelper.IsNullOrVoid(raideur) && raideur.Value != action.NouveauProduitInertie.Value)
                raideurChanged = true;
            action.PourcentageModification.TrySetValueFromDisplay(txtPourcentageEI.Text, out pourcentage);
            if (!DataHelper.IsNullOrVoid(pourcentage) && pourcentage.Value != action.PourcentageModification.Value)
                pourcentageChanged = true;

            // The inputs are saved only after the change test above, so that test still
            // compares against the previous stored value.
            action.NouveauProduitInertie.SaveInputValue(txtRaideurEi.Text);
            action.PourcentageModification.SaveInputValue(txtPourcentageEI.Text);

            // betaD is 1 unless the project applies a betaD factor; in that case the project's
            // value is used, replaced by the last betaD action for EnumCoteParoi.GaucheEtDroite
            // found up to the current phase index.
            double betad = 1;
            if (action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.AppliquerModificationFacteurBetaD)
            {
                betad = action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.BetaD.Value;
                var action_betad = action.ParentPhase.ParentPhasage.ParentDonneesProjet.GetLastActionDutype<ActionModificationFacteurBetaD>(EnumActions.ModificationFacteurBetaD, EnumCoteParoi.GaucheEtDroite, action.ParentPhase.IndexInOrderedPhaseList);

                if (action_betad != null)
                    betad = action_betad.CoefficientBetaD.Value;
            }

            // Only the inertia product was edited, so the percentage is derived from it; for
            // example, betaD 1, a first-section inertia product of 50000 and a new value of 40000
            // give 40000*100/50000 = 80, rounded to two decimals.
            if (!pourcentageChanged && raideurChanged)
            {
                // The reference is the betaD factor times the first section's inertia product; no
                // other section is used.
                double divisor = betad * action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.Sections[0].ProduitInertieSection.Value;
                // When the reference is zero or less, no percentage can be derived and the field
                // is stored empty.
                if (divisor > 0)
                {
                    double percentage = Math.Round(raideur.Value * 100 / divisor, 2);
                    // Written as current-culture text through SaveInputValue, the same path that
                    // typed input takes.
                    action.PourcentageModification.SaveInputValue(percentage.ToString(System.Globalization.CultureInfo.CurrentCulture));
                }
                else
                {
                    action.PourcentageModification.SaveInputValue(string.Empty);
                }
            }

            // A percentage edit wins over an inertia edit made at the same time: the inertia
            // product is recomputed and overwrites the typed value; for example, 80 percent of
            // 50000 gives 40000.
            if (pourcentageChanged)
            {
                double divisor = betad * action.ParentPhase.ParentPhasage.ParentDonneesProjet.ProprietesEcran.Sections[0].ProduitInertieSection.Value;
                if (divisor > 0)
                {
                    double value = (divisor * pourcentage.Value) / 100;
                    action.NouveauProduitInertie.SaveInputValue(value.ToString(System.Globalization.CultureInfo.CurrentCulture));
                }
                else
                {
                    action.NouveauProduitInertie.SaveInputValue(string.Empty);
                }
            }
        }

        /// <summary>
        /// OnShallUnsubscribe
        /// </summary>
        /// <param name="actionSource">action currently being unsubscribed</param>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            // Detaches the panel from the given action so that it no longer acts as that action's
            // sink.
            KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        /// <summary>
        /// Charge les valeurs aux contrôles.
        /// </summary>
        private static void ChargeControls()
        {
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">dispose</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            gbxCorrosion = new Common.Controls.KReaGroupBox();
            txtPourcentageEI = new Common.Controls.KReaLabelValue();
            txtRaideurEi = new Common.Controls.KReaLabelValue();
            lblWarningInfo = new Common.Controls.KReaLabel();
            ((System.ComponentModel.ISupportInitialize)gbxAction).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).BeginInit();
            ctlScrollAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbxCorrosion).BeginInit();
            gbxCorrosion.SuspendLayout();
            SuspendLayout();
            // 
            // gbxAction
            // 
            gbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            gbxAction.Size = new System.Drawing.Size(758, 932);
            // 
            // pbxAction
            // 
            pbxAction.EditValue = Resources.Action_Corrosion;
            pbxAction.Location = new System.Drawing.Point(312, 3);
            pbxAction.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            pbxAction.Properties.Appearance.BackColor = System.Drawing.Color.Black;
            pbxAction.Properties.Appearance.Options.UseBackColor = true;
            pbxAction.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            pbxAction.Size = new System.Drawing.Size(303, 264);
            // 
            // ctlScrollAction
            // 
            ctlScrollAction.Controls.Add(lblWarningInfo);
            ctlScrollAction.Controls.Add(gbxCorrosion);
            ctlScrollAction.Size = new System.Drawing.Size(754, 874);
            ctlScrollAction.Controls.SetChildIndex(pbxAction, 0);
            ctlScrollAction.Controls.SetChildIndex(gbxCorrosion, 0);
            ctlScrollAction.Controls.SetChildIndex(lblWarningInfo, 0);
            // 
            // gbxCorrosion
            // 
            gbxCorrosion.Controls.Add(txtPourcentageEI);
            gbxCorrosion.Controls.Add(txtRaideurEi);
            gbxCorrosion.IsLocalized = true;
            gbxCorrosion.Location = new System.Drawing.Point(3, 3);
            gbxCorrosion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            gbxCorrosion.Name = "gbxCorrosion";
            gbxCorrosion.Size = new System.Drawing.Size(300, 118);
            gbxCorrosion.TabIndex = 4;
            gbxCorrosion.Text = "Modification de l'écran_";
            // 
            // txtPourcentageEI
            // 
            txtPourcentageEI.AllowDpiRescaling = false;
            txtPourcentageEI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtPourcentageEI.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtPourcentageEI.IsKeyUpManaged = false;
            txtPourcentageEI.IsLocalized = true;
            txtPourcentageEI.IsReadOnly = false;
            txtPourcentageEI.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtPourcentageEI.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPourcentageEI.LabelText = "pEI_";
            txtPourcentageEI.LabelUnitWidth = 64;
            txtPourcentageEI.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtPourcentageEI.LabelWidth = 47;
            txtPourcentageEI.Location = new System.Drawing.Point(15, 42);
            txtPourcentageEI.Margin = new System.Windows.Forms.Padding(2);
            txtPourcentageEI.MinimumSize = new System.Drawing.Size(140, 23);
            txtPourcentageEI.Name = "txtPourcentageEI";
            txtPourcentageEI.Size = new System.Drawing.Size(214, 24);
            txtPourcentageEI.TabIndex = 0;
            txtPourcentageEI.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtPourcentageEI.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtPourcentageEI.TextBoxWidth = 79;
            // 
            // txtRaideurEi
            // 
            txtRaideurEi.AllowDpiRescaling = false;
            txtRaideurEi.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            txtRaideurEi.ControlsOrientation = Common.Controls.KReaLabelValue.EnumControlsOrientation.Horizontal;
            txtRaideurEi.IsKeyUpManaged = false;
            txtRaideurEi.IsLocalized = true;
            txtRaideurEi.IsReadOnly = false;
            txtRaideurEi.LabelAutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            txtRaideurEi.LabelMessageType = Customization.EnumMessageType.SimpleMessage;
            txtRaideurEi.LabelText = "EI_";
            txtRaideurEi.LabelUnitWidth = 64;
            txtRaideurEi.LabelValueMessageType = Customization.EnumMessageType.SimpleMessage;
            txtRaideurEi.LabelWidth = 47;
            txtRaideurEi.Location = new System.Drawing.Point(15, 70);
            txtRaideurEi.Margin = new System.Windows.Forms.Padding(2);
            txtRaideurEi.MinimumSize = new System.Drawing.Size(140, 23);
            txtRaideurEi.Name = "txtRaideurEi";
            txtRaideurEi.Size = new System.Drawing.Size(214, 24);
            txtRaideurEi.TabIndex = 1;
            txtRaideurEi.TextBoxAlign = System.Windows.Forms.DockStyle.Right;
            txtRaideurEi.TextBoxMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            txtRaideurEi.TextBoxWidth = 79;
            // 
            // lblWarningInfo
            // 
            lblWarningInfo.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            lblWarningInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(52, 67, 108);
            lblWarningInfo.Appearance.Options.UseFont = true;
            lblWarningInfo.Appearance.Options.UseForeColor = true;
            lblWarningInfo.Appearance.Options.UseTextOptions = true;
            lblWarningInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblWarningInfo.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            lblWarningInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            lblWarningInfo.DataTypeName = KReaBusinessLibrary.ConvertibleData.EnumDataType.None;
            lblWarningInfo.IsLocalized = false;
            lblWarningInfo.IsPerSystemUnitData = false;
            lblWarningInfo.Location = new System.Drawing.Point(3, 130);
            lblWarningInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            lblWarningInfo.MessageType = Customization.EnumMessageType.InfoMessage;
            lblWarningInfo.Name = "lblWarningInfo";
            lblWarningInfo.Size = new System.Drawing.Size(300, 64);
            lblWarningInfo.TabIndex = 3;
            lblWarningInfo.Text = "Les ancrages de liaison sont les seules intéractions considérées entre les deux écrans. Aucune intéraction n'est considérée au travers du massif de sol entre les deux écrans.";
            // 
            // AssistantCorrosionPanel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            Name = "AssistantCorrosionPanel";
            Size = new System.Drawing.Size(758, 932);
            ((System.ComponentModel.ISupportInitialize)gbxAction).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbxAction.Properties).EndInit();
            ctlScrollAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbxCorrosion).EndInit();
            gbxCorrosion.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
