/*
 * Lets the user pick one of three methods (Balay, Schmitt or Chadeisson) for a horizontal reaction
 * coefficient, edit that method's inputs and transfer the result. The form edits a working copy of
 * an AssistantCoefficientReaction, never the caller's object; CopyResultsTo or the transfer button
 * hands it back. Model-to-screen updates go through OnDataUpdated, and screen-to-model saves
 * through OnSaveToData, both from the IEventSink contract. The constructor order matters: controls
 * and section lists are loaded first, then the working copy is built, displayed and subscribed,
 * and only then is IsFormLoading cleared. UpdatePanel shows or hides the panels for the chosen
 * method.
 */
using System;
using DevExpress.XtraEditors.Controls;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using static KReaBusinessLibrary.Assistants.AssistantCoefficientReaction;

namespace KRea.Gui.Forms
{
    public partial class AssistantCoefReactionForm : AssistantForm, IEventSink<Assistant>
    {
        /// <summary>
        /// Working copy edited by every handler; built in the constructor and set to null by
        /// ClearDependencies.
        /// </summary>
        AssistantCoefficientReaction _AssistantCoefficientReaction;

        /// <summary>
        /// Receives a copy of the selected soil when one is given; otherwise it stays a fresh Soil.
        /// </summary>
        private Soil _Soil = new();

        /// <summary>
        /// When set, ChargeControls takes its sections from this data's initial phase instead of
        /// the active project's first data set, and it skips adding the second screen's sections.
        /// </summary>
        private DonneesProjet _CurrentDonneesProjet;

        /// <summary>
        /// showTransfert false hides the transfer button, which opens the form read-only from
        /// another screen.
        /// </summary>
        public AssistantCoefReactionForm(AssistantCoefficientReaction assistantCoefficientReactionProjet, Soil selectedSoil = null, bool showTransfert = true, DonneesProjet donneesProjet = null)
        {
            InitializeComponent();

            // si ouverture en mode consultation depuis les données multiphasées, le bouton doit fermer la fenêtre
            if (!showTransfert) btnTransferer.Visible = false;

            // The two true flags are passed to Soil.CopyFrom as they are; the caller's soil object
            // itself is not kept.
            if (selectedSoil != null) _Soil.CopyFrom(selectedSoil, true, true);

            // This must be set before ChargeControls runs, because it decides where the sections
            // come from.
            if (donneesProjet != null) _CurrentDonneesProjet = donneesProjet;

            // Runs before the assistant exists because it reads only project data and
            // _CurrentDonneesProjet.
            ChargeControls();

            // The existing assistant state is reused when no soil is given or when the soil's
            // current horizontal coefficient came from this assistant; otherwise a fresh assistant
            // is seeded from the soil.
            if ((assistantCoefficientReactionProjet != null) && (selectedSoil == null || assistantCoefficientReactionProjet.IsFromThisAssistant(selectedSoil.CoefficientReactionHorizontal)))
            {
                // Set so the OnDataUpdated call below does not run CheckIntegrity on the copied
                // state. The copy leaves the caller's assistant untouched until CopyResultsTo.
                IsFormLoading = true;
                _AssistantCoefficientReaction = new AssistantCoefficientReaction();
                _AssistantCoefficientReaction.CopyFrom(assistantCoefficientReactionProjet);
            }
            else
            {
                // A soil whose coefficient did not come from this assistant seeds a new one. This
                // also covers a null project assistant, where selectedSoil may be null too.
                _AssistantCoefficientReaction = new AssistantCoefficientReaction(selectedSoil);
            }

            // Fills the reminder labels and the selected method's fields and sets the radio.
            // InitPanel then applies the matching visibility.
            OnDataUpdated(_AssistantCoefficientReaction);
            InitPanel(_AssistantCoefficientReaction);

            // abonnement aux événements du Model donnees
            Tools.SubscribeSinkToSource(this, _AssistantCoefficientReaction);

            // Branchement Evenement Changement de valeur
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // Cleared only after subscription, so every later data update runs CheckIntegrity.
            IsFormLoading = false;
        }

        #region Methodes publiques

        /// <summary>
        /// A null assistant falls back to Schmitt. UpdatePanel is called directly because setting
        /// the same radio item again may not raise SelectedIndexChanged.
        /// </summary>
        public void InitPanel(AssistantCoefficientReaction assistantCoefficientReaction)
        {
            var selectedAssistant = assistantCoefficientReaction?.AssistantSelectionne ?? EnumAssistantCoefficientReaction.Schmitt;

            ctlMethodeRadio.SelectedItem = selectedAssistant;

            UpdatePanel();
        }

        /// <summary>
        /// Overwrites the target with the working copy; this is how a caller reads the result after
        /// the dialog closes.
        /// </summary>
        public void CopyResultsTo(AssistantCoefficientReaction assistantCoefficientReaction)
        {
            assistantCoefficientReaction.CopyFrom(_AssistantCoefficientReaction);
        }

        /// <summary>
        /// Unsubscribes the form and drops the working copy. Call it only once the form is
        /// finished: every handler reads _AssistantCoefficientReaction without a null check.
        /// </summary>
        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantCoefficientReaction);
            _AssistantCoefficientReaction = null;
        }

        #endregion

        #region Gestion des evenements



        #region Ouverture abaques

        /// <summary>
        /// Opens the charts on the Chadeisson sub-assistant as a modal dialog; any exception is
        /// logged at DEBUG level and not rethrown.
        /// </summary>
        private void btnAbaques_Click(object sender, EventArgs e)
        {
            try
            {
                using AbaquesChadeissonForm assistant = new(_AssistantCoefficientReaction.AssistantChadeisson);
                assistant.ShowDialog();
            }
            catch (Exception err)
            {
                ExceptionManager.ManageException(err, KReaBusinessLibrary.LogLevel.DEBUG);
            }
        }

        #endregion

        #region Lancement différents assistants projet

        /// <summary>
        /// The button panel is shown only for Balay and Schmitt. For any other method, alpha stays
        /// null and the dialog gets null.
        /// </summary>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlpha = null;

                switch (_AssistantCoefficientReaction.AssistantSelectionne)
                {
                    case EnumAssistantCoefficientReaction.Balay:
                        assistantCoefRheologiqueAlpha = _AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha;
                        break;
                    case EnumAssistantCoefficientReaction.Schmitt:
                        assistantCoefRheologiqueAlpha = _AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha;
                        break;
                }

                // The dialog works on the existing alpha sub-assistant; results only come back
                // through GetResults below.
                var frm = new DeterminationCoefRheologiqueAlphaForm(assistantCoefRheologiqueAlpha);
                try
                {
                    // Only OK changes anything. The sub-assistant is replaced by a fresh object
                    // filled by GetResults, its alpha is shown in the field, and FireNeedSaveTo
                    // asks for the field to be saved back.
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        switch (_AssistantCoefficientReaction.AssistantSelectionne)
                        {
                            case EnumAssistantCoefficientReaction.Balay:
                                // A new object is assigned before GetResults, so earlier alpha
                                // data for Balay is dropped, not merged.
                                _AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();
                                frm.GetResults(_AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha);
                                txtParametreRheologique.SetValueFromSource(_AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha.ParametreRheologique, false);
                                break;
                            case EnumAssistantCoefficientReaction.Schmitt:
                                _AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();
                                frm.GetResults(_AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha);
                                txtParametreRheologique.SetValueFromSource(_AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha.ParametreRheologique, false);
                                break;
                        }

                        frm.ClearDependencies();
                        FireNeedSaveTo();
                    }
                }
                finally
                {
                    // Disposed on both OK and cancel; ClearDependencies runs only on the OK path.
                    frm?.Dispose();
                }
            }
            catch (Exception err)
            {
                ExceptionManager.ManageException(err, KReaBusinessLibrary.LogLevel.DEBUG);
            }
        }
        #endregion

        #region Gestion de l'aide
        private void btnAide_Click(object sender, EventArgs e)
        {
            try
            {
                // The string is a resource key that selects which help figure the dialog shows.
                using var assistant = new FigureAideParametreDimensionnelForm("FigureAideParametreDimensionnelForm.Control.AideLierneCirculaire");
                assistant.ShowDialog();
            }
            catch (Exception err)
            {
                ExceptionManager.ManageException(err, KReaBusinessLibrary.LogLevel.DEBUG);
            }
        }
        #endregion

        #region GESTION DES COMMANDES
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK; GuiTools.CloseAssistant receives the
        /// working copy so the result can be handed on.
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            GuiTools.CloseAssistant(this, _AssistantCoefficientReaction);
        }
        #endregion

        // GESTION DES CHANGEMENTS DE VALEURS DANS L'IHM
        private void ctlMethodeRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes only what is visible. AssistantSelectionne in the model changes when
            // OnSaveToData stores the radio value.
            UpdatePanel();
        }

        #endregion

        #region Update Panel

        /// <summary>
        /// Fills the method radio from the enum and the section combo. In 3D projects, sections
        /// come from the 3D structure; otherwise they come from the initial phase of one or both
        /// project data sets.
        /// </summary>
        private void ChargeControls()
        {
            // on créé les différents radio
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumAssistantCoefficientReaction), ctlMethodeRadio);

            if (Project.ActiveProject?.ProjectOptions?.TypeProjet == EnumTypeProjet.Projet3D)
            {
                // The combo and its label are shown only when this returns at least one section; a
                // null result counts as none.
                var sections = Project.ActiveProject.Structure3D?.GetEIValuesForSchmittAssistant();
                bool hasSections = sections != null && sections.Count > 0;

                cmbSection.Visible = hasSections;
                lblSection.Visible = hasSections;

                if (hasSections)
                {
                    // IsControlLoading stays true while items are rebuilt and item 0 is selected,
                    // then goes back to false.
                    cmbSection.IsControlLoading = true;

                    cmbSection.Properties.Items.Clear();

                    cmbSection.Properties.Items.BeginUpdate();
                    try
                    {
                        // premier item pour initialiser le texte du contrôle sinon la première sélection ne déclenche pas l'évènement (et donc la mise à jour de la propriété du contrôle)
                        cmbSection.Properties.Items.Add(new ImageComboBoxItem(string.Empty, null));

                        // Each item shows the section value, and its description carries the value
                        // with its unit.
                        foreach (Data section in sections)
                            cmbSection.Properties.Items.Add(new ImageComboBoxItem(section.DisplayValue) { Description = section.DisplayValueAndUnit });
                    }
                    finally
                    {
                        cmbSection.Properties.Items.EndUpdate();
                    }

                    // Selects the blank first item, so the user's first real choice is a change of
                    // index.
                    cmbSection.SelectedIndex = 0;
                    cmbSection.IsControlLoading = false;
                }
            }
            else
            {
                // Sections come from the given project data when there is one, otherwise from the
                // active project's first data set.
                var sections = _CurrentDonneesProjet != null ? ProjectHelper.GetListeSectionAtPhase(_CurrentDonneesProjet.Phasage.InitialPhase)
                                                             : ProjectHelper.GetListeSectionAtPhase(Project.ActiveProject.DonneesProjet1.Phasage.InitialPhase);

                // Only for a double-screen project opened without explicit project data are the
                // second screen's sections appended. For example, 2 + 3 sections give 5 items.
                if (_CurrentDonneesProjet == null && Project.ActiveProject.ProjectOptions.TypeProjet == EnumTypeProjet.DoubleEcran)
                    sections.AddRange(ProjectHelper.GetListeSectionAtPhase(Project.ActiveProject.DonneesProjet2.Phasage.InitialPhase));

                bool hasSections = sections.Count > 0;

                cmbSection.Visible = hasSections;
                lblSection.Visible = hasSections;

                // GuiTools.CreateComboBoxSections fills the combo in this case, not the 3D loop
                // above.
                if (hasSections) GuiTools.CreateComboBoxSections(cmbSection, sections);
            }
        }

        /// <summary>
        /// The balay and schmitt panels share one position, and the chadeisson panel overlaps the
        /// common one. So each method shows its own set: Balay shows the common panel, the Balay
        /// panel, both buttons and its references; Schmitt shows the common panel, the Schmitt
        /// panel, the assistant button and its references; Chadeisson shows its own panel, the info
        /// labels and its references.
        /// </summary>
        private void UpdatePanel()
        {
            // The cast assumes the radio holds an enum value, which InitPanel and OnDataUpdated
            // both set.
            var selectedAssistant = (EnumAssistantCoefficientReaction)ctlMethodeRadio.SelectedItem;

            communBalaySchmittPanel.Visible = !selectedAssistant.Equals(EnumAssistantCoefficientReaction.Chadeisson);
            balayPanel.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Balay);
            chadeissonPanel.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Chadeisson);
            schmittPanel.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Schmitt);
            btnPanel.Visible = !selectedAssistant.Equals(EnumAssistantCoefficientReaction.Chadeisson);
            btnAide.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Balay);
            lblInfo.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Chadeisson);

            lblInformationValeurs.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Chadeisson);
            lblReferencesBalay.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Balay);
            lblReferencesChadeisson.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Chadeisson);
            lblReferencesSchmitt.Visible = selectedAssistant.Equals(EnumAssistantCoefficientReaction.Schmitt);
        }

        /// <summary>
        /// The pressuremeter and alpha fields are shared with Schmitt; lblKh is shared by all three
        /// methods.
        /// </summary>
        private void UpdateIHMAssistantBalay(AssistantBalay assistantBalay)
        {
            txtModulePressiometrique.SetValueFromSource(assistantBalay.ModuleDeformationPressiometriqueCouche);
            txtParametreRheologique.SetValueFromSource(assistantBalay.CoefficientRheologiqueCouche);
            txtParametreDimensionnel.SetValueFromSource(assistantBalay.ParametreDimensionnel);
            lblKh.SetValueFromSource(assistantBalay.CoefficientReaction);
        }

        /// <summary>
        /// Fills only the Chadeisson fields; the common panel is hidden for this method.
        /// </summary>
        private void UpdateIHMAssistantChadeisson(AssistantChadeisson assistantChadeisson)
        {
            txtAngleFrottementPhi.SetValueFromSource(assistantChadeisson.AngleFrottement);
            txtCohesionC.SetValueFromSource(assistantChadeisson.Cohesion);
            lblKh.SetValueFromSource(assistantChadeisson.CoefficientReaction);
        }

        /// <summary>
        /// The El product field is also written by the section combo, which puts the selected
        /// section value in it.
        /// </summary>
        private void UpdateIHMAssistantSchmitt(AssistantSchmitt assistantSchmitt)
        {
            txtProduitEl.SetValueFromSource(assistantSchmitt.ProduitInertieMoyenEcran);
            txtModulePressiometrique.SetValueFromSource(assistantSchmitt.ModuleDeformationPressiometriqueCouche);
            txtParametreRheologique.SetValueFromSource(assistantSchmitt.CoefficientRheologiqueCouche);
            lblKh.SetValueFromSource(assistantSchmitt.CoefficientReaction);
        }
        #endregion


        #region Implementation interface IEventSink

        /// <summary>
        /// Refreshes the kh reminder for each method whose coefficient is not void, then shows the
        /// selected method's fields. A void coefficient leaves that label's old text in place. The
        /// unit label is written last by Schmitt, then by Chadeisson, then by Balay.
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantCoefficientReaction assistant = (AssistantCoefficientReaction)assistantSource;
            // en cas de dataupdated n'appellant pas le checkintegrity sur le source
            if (!IsFormLoading) assistant.CheckIntegrity();

            if (assistant.AssistantBalay != null && (!assistant.AssistantBalay.CoefficientReaction.IsVoid))
            {
                lblRappelKhBalay.Text = assistant.AssistantBalay.CoefficientReaction.DisplayValue;
                lblRappelKhUnite.Text = assistant.AssistantBalay.CoefficientReaction.UnitLabel;
            }

            if (assistant.AssistantChadeisson != null && (!assistant.AssistantChadeisson.CoefficientReaction.IsVoid))
            {
                lblRappelKhChadeisson.Text = assistant.AssistantChadeisson.CoefficientReaction.DisplayValue;
                lblRappelKhUnite.Text = assistant.AssistantChadeisson.CoefficientReaction.UnitLabel;
            }

            if (assistant.AssistantSchmitt != null && (!assistant.AssistantSchmitt.CoefficientReaction.IsVoid))
            {
                lblRappelKhSchmitt.Text = assistant.AssistantSchmitt.CoefficientReaction.DisplayValue;
                lblRappelKhUnite.Text = assistant.AssistantSchmitt.CoefficientReaction.UnitLabel;
            }

            EnumAssistantCoefficientReaction assistantSelectionne = assistant.AssistantSelectionne;

            // Keeps the radio in step with the model when the data changes outside the form.
            ctlMethodeRadio.SelectedItem = assistantSelectionne;

            // Only the selected sub-assistant is checked and shown; the others' fields keep
            // whatever they showed before.
            switch (assistantSelectionne)
            {
                case EnumAssistantCoefficientReaction.Balay:
                    if (assistant.AssistantBalay != null)
                    {
                        assistant.AssistantBalay.CheckIntegrity();
                        UpdateIHMAssistantBalay(assistant.AssistantBalay);
                    }
                    break;
                case EnumAssistantCoefficientReaction.Schmitt:
                    if (assistant.AssistantSchmitt != null)
                    {
                        assistant.AssistantSchmitt.CheckIntegrity();
                        UpdateIHMAssistantSchmitt(assistant.AssistantSchmitt);
                    }
                    break;
                case EnumAssistantCoefficientReaction.Chadeisson:
                    if (assistant.AssistantChadeisson != null)
                    {
                        assistant.AssistantChadeisson.CheckIntegrity();
                        UpdateIHMAssistantChadeisson(assistant.AssistantChadeisson);
                    }
                    break;
            }

            // In the KPoints program, phi and c stay disabled whatever the method.
            if (Configuration.ProgramName == Configuration.EnumProgram.KPoints)
            {
                // Désactive les angles de frottement et cohésion pour KPoints
                txtAngleFrottementPhi.Enabled = false;
                txtCohesionC.Enabled = false;
            }

            GuiTools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// The switch uses the method stored in the model, not the radio. So when the user changes
        /// method, the old method's fields are saved first, and the new selection is stored last.
        /// </summary>
        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantCoefficientReaction assistant = (AssistantCoefficientReaction)assistantSource;

            switch (assistant.AssistantSelectionne)
            {
                case EnumAssistantCoefficientReaction.Balay:
                    // A missing sub-assistant is created on the working copy; values are then
                    // written through the parameter, which is that same object once subscribed.
                    _AssistantCoefficientReaction.AssistantBalay ??= new AssistantBalay();

                    assistant.AssistantBalay.ModuleDeformationPressiometriqueCouche.SaveInputValue(txtModulePressiometrique.Text);
                    assistant.AssistantBalay.CoefficientRheologiqueCouche.SaveInputValue(txtParametreRheologique.Text);
                    assistant.AssistantBalay.ParametreDimensionnel.SaveInputValue(txtParametreDimensionnel.Text);
                    break;
                case EnumAssistantCoefficientReaction.Schmitt:
                    _AssistantCoefficientReaction.AssistantSchmitt ??= new AssistantSchmitt();

                    assistant.AssistantSchmitt.ModuleDeformationPressiometriqueCouche.SaveInputValue(txtModulePressiometrique.Text);
                    assistant.AssistantSchmitt.CoefficientRheologiqueCouche.SaveInputValue(txtParametreRheologique.Text);
                    assistant.AssistantSchmitt.ProduitInertieMoyenEcran.SaveInputValue(txtProduitEl.Text);
                    break;
                case EnumAssistantCoefficientReaction.Chadeisson:
                    _AssistantCoefficientReaction.AssistantChadeisson ??= new AssistantChadeisson();

                    assistant.AssistantChadeisson.AngleFrottement.SaveInputValue(txtAngleFrottementPhi.Text);
                    assistant.AssistantChadeisson.Cohesion.SaveInputValue(txtCohesionC.Text);
                    break;
            }
            assistant.AssistantSelectionne = (EnumAssistantCoefficientReaction)ctlMethodeRadio.SelectedItem;
        }

        /// <summary>
        /// Also called by ClearDependencies to detach from the working copy.
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion
        #region Controles On syste / LocalizedComponent

        /// <summary>
        /// Copies the chosen section's value into the El field when it is not null, then asks for a
        /// save even when nothing was copied.
        /// </summary>
        private void cmbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSection.SelectedItemValue != null)
                txtProduitEl.Text = cmbSection.SelectedItemValue.ToString();

            FireNeedSaveTo();
        }
        #endregion
    }
}
