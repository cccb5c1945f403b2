/*
 * Lets the user derive a horizontal reaction coefficient kh for one soil layer with one of three
 * methods (Balay, Schmitt, Chadeisson) and hand it back. The constructor builds a working
 * AssistantCoefficientReaction, copied either from the project's assistant or from the layer,
 * fills the controls from it, then subscribes the form as its event sink. OnDataUpdated pushes
 * assistant values into the fields and the recall labels. OnSaveToData reads the field texts back
 * into the sub-assistant of the method stored on the assistant. UpdatePanel shows only the panels
 * of the method picked in the radio group. Callers read the result through CopyResultsTo before
 * ClearDependencies drops the working assistant.
 */
using System;
using System.Windows.Forms;
using KRea.CommonLibrary.GUI;
using System.Collections.Generic;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.SingletonClasses;
using KRea.CommonLibrary.Interfaces;

namespace KRea.MainLibrary.GUI
{
    /// <summary>
    /// Assistant pour le calcul du coefficient de reaction horizontal d'une couche
    /// </summary>
    public partial class AssistantCoefReactionForm : AssistantForm, IEventSink<Assistant>
    {
        #region Properties

        /// <summary>
        /// Calcul du coefficient de reaction
        /// </summary>
        private AssistantCoefficientReaction _AssistantCoefficientReaction;

        /// <summary>
        /// Phase de calcul courante sur laquelle l'assistant est lancé
        /// </summary>
        private int _PhaseCourante;

        /// <summary>
        /// Couche actuellement selectionnée
        /// </summary>
        private readonly Soil _Soil = new Soil();

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: InitializeComponent creates the controls everything else touches, and
        /// _PhaseCourante must be set before ChargeControls reads the sections at that phase.
        /// showTransfert false hides the Transferer button; selectedSoil may be null.
        /// </summary>
        public AssistantCoefReactionForm(AssistantCoefficientReaction assistantCoefficientReactionProjet, Soil selectedSoil = null, int phaseCourante = 0, bool showTransfert = true)
            : base()
        {
            // Init les composants graphiques
            InitializeComponent();

            if (!showTransfert) btnTransferer.Visible = false;
            if (selectedSoil != null) _Soil.CopyFrom(selectedSoil, true, true);
            _PhaseCourante = phaseCourante;
            
            // Fills the radio group from the method enum and the section combo; this has to run
            // before InitPanel assigns ctlMethodeRadio.SelectedItem.
            ChargeControls();

            // Recherche si les donnee de l'assistant du projet sont du meme type que Assistant(reel ou modele) et de même Id que la valeur de la couche
            if (assistantCoefficientReactionProjet != null && (selectedSoil == null || assistantCoefficientReactionProjet.IsFromThisAssistant(selectedSoil.CoefficientReactionHorizontal)))
            {
                // IsFormLoading makes OnDataUpdated skip CheckIntegrity on the top-level assistant
                // during this first fill; it is cleared at the end of the constructor.
                IsFormLoading = true;
                _AssistantCoefficientReaction = new AssistantCoefficientReaction();
                // The form edits a copy, so the project assistant only changes when a caller
                // copies the results back through CopyResultsTo.
                _AssistantCoefficientReaction.CopyFrom(assistantCoefficientReactionProjet);// ... on lui affecte
                // Called directly, before the subscription below, so the fields and recall labels
                // already show the project values.
                OnDataUpdated(_AssistantCoefficientReaction); // On met a jour les IHM avec l'assistant du projet
            }
            else
            {
                // On initialise l'assistant avec les valeurs de la couche
                _AssistantCoefficientReaction = new AssistantCoefficientReaction(selectedSoil);
            }

            // On initialise les methodes d'assistant
            InitPanel(_AssistantCoefficientReaction);

            // From here on, notifications from the working assistant reach OnDataUpdated,
            // OnSaveToData and OnShallUnsubscribe.
            Tools.SubscribeSinkToSource<Assistant>(this, _AssistantCoefficientReaction);

            // Hooks the base form's ValueUpdatedEvent; IsFormLoading is reset only after all
            // handlers are in place.
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            IsFormLoading = false;
        }

        /// <summary>
        /// Initialize les panels possibles
        /// </summary>
        /// <param name="assistantCoefficientReaction">Assistant du soil à calculer</param>
        public void InitPanel(AssistantCoefficientReaction assistantCoefficientReaction)
        {
            // A null assistant falls back to Schmitt. UpdatePanel is also called explicitly, so
            // the panels match the selection whether or not the assignment raises
            // SelectedIndexChanged.
            AssistantCoefficientReaction.EnumAssistantCoefficientReaction methodeSelectionne;
            if (assistantCoefficientReaction != null)
                methodeSelectionne = assistantCoefficientReaction.AssistantSelectionne;
            else methodeSelectionne = AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt;

            // Mise a jour des panels
            ctlMethodeRadio.SelectedItem = methodeSelectionne;

            UpdatePanel();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Copie des resultat vers la source
        /// </summary>
        /// <param name="assistantCoefficientReaction">Destination</param>
        public void CopyResultsTo(AssistantCoefficientReaction assistantCoefficientReaction)
        {
            // Overwrites the destination with the form's working copy; it must run before
            // ClearDependencies, which nulls that copy.
            assistantCoefficientReaction.CopyFrom(_AssistantCoefficientReaction);
        }

        /// <summary>
        /// Libere les dependances de cette classe
        /// </summary>
        public void ClearDependencies()
        {
            // Unsubscribes first, then drops the reference; after this, CopyResultsTo and the
            // button handlers have no assistant to work on.
            OnShallUnsubscribe(_AssistantCoefficientReaction);
            _AssistantCoefficientReaction = null;
        }
        #endregion

        #region EventsHandler

        /// <summary>
        /// Click sur le bouton Abaques
        /// Affichage des abaques de la methode Chadeisson
        /// </summary>
        private void btnAbaques_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the Chadeisson sub-assistant itself; the using block disposes the dialog
                // once it closes, and any exception is logged at ERROR level instead of
                // propagating.
                using (AbaquesChadeissonForm abaquesChadeissonForm = new AbaquesChadeissonForm(_AssistantCoefficientReaction.AssistantChadeisson))
                {
                    abaquesChadeissonForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Determination du coefficient rheologique alpha pour la methode de BALAY ou de SCHMITT
        /// </summary>
        private void btnAssistant_Click(object sender, EventArgs e)
        {
            try
            {
                AssistantCoefRheologiqueAlpha assistantCoefRheologiqueAlpha=null;
                // Only Balay and Schmitt have an α sub-assistant; for Chadeisson the variable
                // stays null, but btnPanel, which holds this button, is hidden for Chadeisson by
                // UpdatePanel.
                switch (_AssistantCoefficientReaction.AssistantSelectionne)
                {
                    case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay:
                         assistantCoefRheologiqueAlpha = _AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha;
                        break;
                    case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt:
                         assistantCoefRheologiqueAlpha= _AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha;
                        break;
                }
                using (DeterminationCoefRheologiqueAlphaForm assistantCoefReactionForm = new DeterminationCoefRheologiqueAlphaForm(assistantCoefRheologiqueAlpha))
                {
                    // Results are taken only on OK; any other dialog result leaves the current α
                    // sub-assistant untouched.
                    if (assistantCoefReactionForm.ShowDialog() == DialogResult.OK)
                    {
                        // Récupère les valeurs de l'assistant pour les attribuer à l'assistant principal 
                        switch (_AssistantCoefficientReaction.AssistantSelectionne)
                        {
                            case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay:
                                // A fresh instance replaces the old α sub-assistant, so GetResults
                                // fills an empty object rather than merging with earlier values.
                                _AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();
                                // Mise a jour avec les donnee des IHM de l'assistant ocde alpha 
                                assistantCoefReactionForm.GetResults(_AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha);
                                    // Shows the new α in the field that Balay and Schmitt share,
                                    // so a later OnSaveToData writes it into the selected method.
                                    txtParametreRheologique.SetValueFromSource(_AssistantCoefficientReaction.AssistantBalay.AssistantCoefRheologiqueAlpha.ParametreRheologique);
                                break;

                            case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt:
                                _AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha = new AssistantCoefRheologiqueAlpha();
                                // Mise a jour avec les donnee des IHM de l'assistant ocde alpha 
                                assistantCoefReactionForm.GetResults(_AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha);
                                txtParametreRheologique.SetValueFromSource(_AssistantCoefficientReaction.AssistantSchmitt.AssistantCoefRheologiqueAlpha.ParametreRheologique);
                                break;
                        }
                       
                        // Releases the dialog's links to its assistant before the using block
                        // disposes it.
                        assistantCoefReactionForm.ClearDependencies();

                        // Raised only after the field holds the new α, so whatever FireNeedSaveTo
                        // triggers sees the updated text.
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Aide sur le choix du parametre dimensionnel
        /// </summary>
        private void btnAide_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows a help figure for the dimensional parameter a; UpdatePanel makes btnAide
                // visible only for Balay.
                using (FigureAideParametreDimensionnelForm figureAideParametreDimensionnel = new FigureAideParametreDimensionnelForm())
                {
                    figureAideParametreDimensionnel.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        /// <summary>
        /// Fermeture de la fenetre
        /// </summary>
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            // Closes without copying anything, so the working assistant's edits are not applied
            // anywhere by this handler.
            Close();
        }

        /// <summary>
        /// Transfert des donnees et fermeture de l'assistant
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            // The designer gives this button DialogResult.OK; Tools.CloseAssistant receives the
            // form together with the working assistant.
            Tools.CloseAssistant(this, _AssistantCoefficientReaction);
        }

        /// <summary>
        /// Changement de methode de calcul
        /// </summary>
        private void ctlMethodeRadio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only changes which panels are visible; the assistant's AssistantSelectionne is
            // updated later, at the end of OnSaveToData.
            UpdatePanel();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Chargement des controles
        /// </summary>
        private void ChargeControls()
        {
            // Methode calcul
            Tools.CreateRadioGroupFromEnum(typeof (AssistantCoefficientReaction.EnumAssistantCoefficientReaction), ctlMethodeRadio);

            // Chargement de la liste de ecran
            List<SectionEcran> uneListeSections = Program.ActiveProject.ActiveDonneesProjet.ProprietesEcran.GetListeSectionAtPhase(Program.ActiveProject.ActiveDonneesProjet.Phasage, _PhaseCourante, null);
            // True when the phase has at least one section; the combo and its label are shown only
            // then, and the combo is filled only then.
            bool IsSectionListeVide = uneListeSections.Count > 0;
            cmbSection.Visible = IsSectionListeVide;
            lblSection.Visible = IsSectionListeVide;
            // With no sections the combo stays hidden and empty, and the El product must be typed
            // in by hand.
            if (IsSectionListeVide) AssistantSchmitt.CreateComboBoxSections(cmbSection, uneListeSections);
        }

       

        /// <summary>
        /// Mise a jour du panel visible
        /// </summary>
        private void UpdatePanel()
        {
            // The cast needs SelectedItem to be a method enum value, which holds because
            // ChargeControls builds the items from that enum.
            AssistantCoefficientReaction.EnumAssistantCoefficientReaction methodeSelectionne = (AssistantCoefficientReaction.EnumAssistantCoefficientReaction)ctlMethodeRadio.SelectedItem;

            // Panels share positions: chadeissonPanel and communBalaySchmittPanel both sit at the
            // top, and balayPanel and schmittPanel both sit at y=53, so each pair is made mutually
            // exclusive here.
            communBalaySchmittPanel.Visible = !methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson);
            balayPanel.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay);
            
            chadeissonPanel.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson);
            schmittPanel.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt);
            // Example for Schmitt: the common panel, schmittPanel and btnPanel are shown, btnAide
            // is hidden (so only Assistant remains), and only the Schmitt references label is
            // visible.
            btnPanel.Visible = !methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson);

            btnAide.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay);

            // Both information labels appear only with Chadeisson.
            lblInfo.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson);
            lblInformationValeurs.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson); 

            lblReferencesBalay.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay);
            lblReferencesChadeisson.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson);
            lblReferencesSchmitt.Visible = methodeSelectionne.Equals(AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt);
        }

        /// <summary>
        /// Mise a jour des valeurs de l'assistant Balay ==> Ihm du win32
        /// </summary>
        /// <param name="assistantBalay">Source Donnee</param>
        private void UpdateIHMAssistantBalay(AssistantBalay assistantBalay)
        {
            #region Donnees
            // The module and α fields are shared with Schmitt, so they show whichever method was
            // pushed into the form last.
            txtModulePressiometrique.SetValueFromSource(assistantBalay.ModuleDeformationPressiometriqueCouche);
            txtParametreRheologique.SetValueFromSource(assistantBalay.CoefficientRheologiqueCouche);
            txtParametreDimensionnel.SetValueFromSource(assistantBalay.ParametreDimensionnel);
            #endregion

            #region Resultats
            lblKh.SetValueFromSource(assistantBalay.CoefficientReaction);
            #endregion
        }

        /// <summary>
        /// Mise a jour des valeurs de l'assitant Chadeisson ==> Ihm du win32
        /// </summary>
        /// <param name="assistantChadeisson">Source Donnee</param>
        private void UpdateIHMAssistantChadeisson(AssistantChadeisson assistantChadeisson)
        {
            #region Donnees
            txtAngleFrottementPhi.SetValueFromSource(assistantChadeisson.AngleFrottement);
            txtCohesionC.SetValueFromSource(assistantChadeisson.Cohesion);
            #endregion

            #region Resultats
            lblKh.SetValueFromSource(assistantChadeisson.CoefficientReaction);
            #endregion
        }

        /// <summary>
        /// Mise a jour des valeurs de l'assitant Schmitt ==> Ihm du win32
        /// </summary>
        /// <param name="assistantSchmitt">Source Donnee</param>
        private void UpdateIHMAssistantSchmitt(AssistantSchmitt assistantSchmitt)
        {
            #region Donnees
            // The El product field also receives text typed in by cmbSection_SelectedIndexChanged
            // when a section is picked.
            txtProduitEl.SetValueFromSource(assistantSchmitt.ProduitInertieMoyenEcran);
            txtModulePressiometrique.SetValueFromSource(assistantSchmitt.ModuleDeformationPressiometriqueCouche);
            txtParametreRheologique.SetValueFromSource(assistantSchmitt.CoefficientRheologiqueCouche);
            #endregion
            #region Resultats
            lblKh.SetValueFromSource(assistantSchmitt.CoefficientReaction);
            #endregion
        }

        /// <summary>
        /// Selection automatique du produit el de l'ecran
        /// </summary>
        private void cmbSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null selection leaves the El text as it is, but the save request is raised in both
            // cases.
            if (cmbSection.SelectedItemValue != null) txtProduitEl.Text = cmbSection.SelectedItemValue.ToString();
            FireNeedSaveTo();
        }
        #endregion

        #region EventsSink
        /// <summary>
        /// Traitement de la mise à jour des données
        /// </summary>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // Any Assistant that is not an AssistantCoefficientReaction makes this cast throw
            // InvalidCastException.
            AssistantCoefficientReaction assistant = (AssistantCoefficientReaction)assistantSource;

            // Skipped while the constructor fills the form, so the copied project values are shown
            // as they are.
            if (!IsFormLoading)
                assistant.CheckIntegrity();

            #region Mise a jour des resultats
            // Each recall label changes only when its method has a non-void kh; otherwise it keeps
            // its previous text, which is "___" at first.
            if (assistant.AssistantBalay != null && !assistant.AssistantBalay.CoefficientReaction.IsVoid)
                lblRappelKhBalay.Text = assistant.AssistantBalay.CoefficientReaction.DisplayValue;
            if (assistant.AssistantChadeisson != null && !assistant.AssistantChadeisson.CoefficientReaction.IsVoid)
                lblRappelKhChadeisson.Text = assistant.AssistantChadeisson.CoefficientReaction.DisplayValue;
            if (assistant.AssistantSchmitt != null && !assistant.AssistantSchmitt.CoefficientReaction.IsVoid)
                lblRappelKhSchmitt.Text = assistant.AssistantSchmitt.CoefficientReaction.DisplayValue;
            #endregion

            AssistantCoefficientReaction.EnumAssistantCoefficientReaction methodeSelectionne = assistant.AssistantSelectionne;
            // Only the selected method's sub-assistant is checked and pushed into the fields; the
            // other methods' fields keep their old text.
            ctlMethodeRadio.SelectedItem = methodeSelectionne;
            // On bascule sur le panel correspondant
            switch (methodeSelectionne)
            {
                case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay:
                    if (assistant.AssistantBalay != null)
                    {
                        assistant.AssistantBalay.CheckIntegrity();
                        // Mise a jour des champs IHM
                        UpdateIHMAssistantBalay(assistant.AssistantBalay);
                    }
                    break;

                case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt:
                    if (assistant.AssistantSchmitt != null)
                    {
                        assistant.AssistantSchmitt.CheckIntegrity();
                        // Mise a jour des champs IHM
                        UpdateIHMAssistantSchmitt(assistant.AssistantSchmitt);
                    }
                    break;
                case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson:
                    if (assistant.AssistantChadeisson != null)
                    {
                        assistant.AssistantChadeisson.CheckIntegrity();
                        // Mise a jour des champs IHM
                        UpdateIHMAssistantChadeisson(assistant.AssistantChadeisson);
                    }
                    break;
            }

            // Runs after the fields are filled, whatever method was selected.
            Tools.UpdateControlsIfFormEmpty(this);
        }

        /// <summary>
        /// Sauvegarde des données avant la sauvegarde du projet
        /// </summary>
        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantCoefficientReaction assistantToSave = (AssistantCoefficientReaction)assistantSource;

            // The switch uses the method already stored on the assistant, not the radio selection.
            // Example: the assistant is on Balay and the user picks Schmitt, so the texts go into
            // the Balay sub-assistant, and AssistantSelectionne becomes Schmitt only at the end.
            switch (assistantToSave.AssistantSelectionne)
            {
                case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Balay:
                    // The missing sub-assistant is created on the form's own working assistant
                    // before the texts are written through assistantToSave.
                    if (_AssistantCoefficientReaction.AssistantBalay == null) _AssistantCoefficientReaction.AssistantBalay = new AssistantBalay();
                    // Données
                    assistantToSave.AssistantBalay.ModuleDeformationPressiometriqueCouche.SaveInputValue(txtModulePressiometrique.Text);
                    // The α text comes from the shared field, which btnAssistant_Click may have
                    // just set from the α dialog.
                    assistantToSave.AssistantBalay.CoefficientRheologiqueCouche.SaveInputValue(txtParametreRheologique.Text);
                    assistantToSave.AssistantBalay.ParametreDimensionnel.SaveInputValue(txtParametreDimensionnel.Text);

                    break;
                case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Schmitt:
                    if (_AssistantCoefficientReaction.AssistantSchmitt == null) _AssistantCoefficientReaction.AssistantSchmitt = new AssistantSchmitt();
                    // Données
                    assistantToSave.AssistantSchmitt.ModuleDeformationPressiometriqueCouche.SaveInputValue(txtModulePressiometrique.Text);
                    assistantToSave.AssistantSchmitt.CoefficientRheologiqueCouche.SaveInputValue(txtParametreRheologique.Text);
                    // This is the El product text, either typed by the user or copied from the
                    // section combo.
                    assistantToSave.AssistantSchmitt.ProduitInertieMoyenEcran.SaveInputValue(txtProduitEl.Text);
                    
                    break;
                case AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson:
                    if (_AssistantCoefficientReaction.AssistantChadeisson == null) _AssistantCoefficientReaction.AssistantChadeisson = new AssistantChadeisson();
                    // Données
                    assistantToSave.AssistantChadeisson.AngleFrottement.SaveInputValue(txtAngleFrottementPhi.Text);
                    assistantToSave.AssistantChadeisson.Cohesion.SaveInputValue(txtCohesionC.Text);
                    break;
            }

            // Written after the fields are saved, so the radio choice becomes the method for the
            // next update and save.
            assistantToSave.AssistantSelectionne = (AssistantCoefficientReaction.EnumAssistantCoefficientReaction)ctlMethodeRadio.SelectedItem;
        }

        /// <summary>
        /// Desabonnement de l'assistant source
        /// </summary>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            // Removes this form from the source's subscribers; ClearDependencies calls this before
            // dropping its assistant.
            Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSource);
        }
        #endregion
    }
}
