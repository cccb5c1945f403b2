using System;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KRea.Customization;
using KRea.Gui.Common.Forms;

namespace KRea.Gui.Forms
{
    /// <summary>
    /// form rankine sur c#
    /// </summary>
    public partial class RankineForm : AssistantForm, IEventSink<Assistant>
    {
        private AssistantKayKpy _AssistantKayKpy = new AssistantKayKpy();

        private Action<AssistantKayKpy> _DelegateUpdateKaKpFromAssistant = null;

        /// <summary>
        /// Récupère le constructeur surchargé en donnant l'action à operer à la sortie du formulaire.
        /// </summary>
        /// <param name="delegateUpdateKaKpFromAssistant">Action à operer à la sortie du dialog</param>
        /// <param name="assistantKayKpy">assistant Ka et Kp global à l'assistant.</param>
        /// <param name="selectedSoil">soil sélectionné dans le DGD pour recupérer le frottement initial (peut être nul)</param>
        /// <param name="showTransfertButton">indique que le bouton Transféré est affiché</param>
        public RankineForm(Action<AssistantKayKpy> delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantKayKpy, Soil selectedSoil = null, bool showTransfertButton = true)
        {
            InitializeComponent();

            // Lets a caller open the dialog for viewing only; with the button hidden, the callback
            // is never invoked.
            if (!showTransfertButton)
                btnTransferer.Visible = false;

            _DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;

            // Join!
            Tools.SubscribeSinkToSource(this, _AssistantKayKpy);

            // Initialization of the GUI
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            IsFormLoading = true;

            // Definition des proprietes
            if (assistantKayKpy != null && (assistantKayKpy.SelectedAssistantKa == AssistantKayKpy.EnumAssistantKayKpy.Rankine
                || assistantKayKpy.SelectedAssistantKp == AssistantKayKpy.EnumAssistantKayKpy.Rankine))
            {
                // A previous Rankine result is reused only when Ka or Kp was already chosen as
                // Rankine; otherwise the friction angle is seeded from the selected soil.
                _AssistantKayKpy.CopyFrom(assistantKayKpy);
            }
            else
            {
                UpdateSourceDefaultValues(_AssistantKayKpy.AssistantRankine, selectedSoil);
            }

            // Runs while IsFormLoading is true, so filling the controls from the source is treated
            // as loading rather than as user edits.
            OnDataUpdated(_AssistantKayKpy);

            // Cleared after the load so the copied data keeps no prior selection; only the
            // Transfer button sets Rankine again, so closing with Quit leaves both selections at
            // _None.
            _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
            _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;

            IsFormLoading = false;
        }

        /// <summary>
        /// Does nothing when no soil is given. Existing values are kept; only empty fields are
        /// filled, with a slope of "0" as the default.
        /// </summary>
        private static void UpdateSourceDefaultValues(AssistantRankine assistantRankine, Soil selectedSoil)
        {
            if (selectedSoil != null)
            {
                // Copies the soil's friction angle rather than sharing it, so edits in the dialog
                // do not touch the soil.
                if (assistantRankine.AngleFrottement.IsNullOrVoid())
                    assistantRankine.AngleFrottement.CopyFrom(selectedSoil.AngleFrottement);

                if (assistantRankine.InclinaisonTalus.IsNullOrVoid())
                    assistantRankine.InclinaisonTalus.SetValue("0");                
            }
        }

        public void ClearDependencies()
        {
            // Unsubscribes before dropping the reference; after this the form must not be used,
            // since the handlers dereference _AssistantKayKpy.
            OnShallUnsubscribe(_AssistantKayKpy);
            _AssistantKayKpy = null;
        }

        #region Button Events
        /// <summary>
        /// Retourne les valeurs saisies sans transfert puis fermeture du form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Retourne les valeurs Ka et Kp du formulaire puis fermeture du form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Rankine;
            _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Rankine;

            // Récupérer l'objet Datas passé en paramètre et utiliser les proprietes du Form pour y stocker les données nécessaire.
            _DelegateUpdateKaKpFromAssistant(_AssistantKayKpy); 
            // Remarque: this.Close effectué depuis le DialogForm, à ne pas effectuerici , sinon on switche de façon brutale au lancement.
        }
        #endregion

        #region Sink/Source Pattern
        /// <summary>
        /// Update the form controls with source Data
        /// </summary>
        /// <param name="assistantSource"></param>
        public void OnDataUpdated(Assistant assistantSource)
        {
            // The sink is only subscribed to an AssistantKayKpy, so this cast holds for every
            // source this form receives.
            var assistantKayKpy = (AssistantKayKpy)assistantSource;

            // Checkintegrity
            assistantKayKpy.AssistantRankine.CheckIntegrity();

            //--- Update display
            txtAngleFrottement.SetValueFromSource(assistantKayKpy.AssistantRankine.AngleFrottement, false);
            txtInclinaison.SetValueFromSource(assistantKayKpy.AssistantRankine.InclinaisonTalus, false);

            txtCoefPousseeActive.SetValueFromSource(assistantKayKpy.AssistantRankine.CoefficientPousseeActiveHorizontale, false);
            txtCoefPousseePassive.SetValueFromSource(assistantKayKpy.AssistantRankine.CoefficientPousseePassiveHorizontale, false);


            // For the Digue program the friction angle stays locked to the value from the data.
            if (Configuration.ProgramName == Configuration.EnumProgram.Digue)
            {
                //On ne peut pas choisir l'angle de frottement pour ce programme
                txtAngleFrottement.Enabled = false;
            }
            //--- Update non-filled data
            GuiTools.UpdateControlsIfFormEmpty(this);
            
        }

        /// <summary>
        /// Update the Datasource with form controls values.
        /// </summary>
        /// <param name="assistantSource"></param>
        public void OnSaveToData(Assistant assistantSource)
        {
            var assistantKayKpy = (AssistantKayKpy)assistantSource;
            // Reception des valeurs de cote.

            assistantKayKpy.AssistantRankine.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
            assistantKayKpy.AssistantRankine.InclinaisonTalus.SaveInputValue(txtInclinaison.Text);            

            // The coefficient boxes are read-only, so this writes back the displayed computed
            // values.
            assistantKayKpy.AssistantRankine.CoefficientPousseeActiveHorizontale.SaveInputValue(txtCoefPousseeActive.Text);
            assistantKayKpy.AssistantRankine.CoefficientPousseePassiveHorizontale.SaveInputValue(txtCoefPousseePassive.Text);
        }

        /// <summary>
        /// Unsubscribe the Sink from the Source.
        /// </summary>
        /// <param name="assistantSource"></param>
        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }
        #endregion
    }
}
