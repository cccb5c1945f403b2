/*
 * Edits the Rankine part of a Ka/Kp assistant: the friction angle and slope inclination are
 * entered, and the active and passive horizontal coefficients are shown read-only. The constructor
 * subscribes the form as a sink of its own AssistantKayKpy. It then fills that instance, either by
 * copying an incoming assistant whose Ka or Kp selection is Rankine or by taking defaults from the
 * chosen soil, and pushes the values into the controls through OnDataUpdated. Pressing Transfer
 * marks both selections as Rankine and passes the instance to the caller's delegate.
 * ClearDependencies unsubscribes and drops the instance.
 */
using System;
using System.Windows.Forms;

using KRea.MainLibrary.Classes;
using KRea.MainLibrary.GUI;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;

namespace KRea.MainLibrary.GUI
{
    public partial class RankineForm : AssistantForm, IEventSink<Assistant>
    {
        /// <summary>
        /// The form's own working instance; the caller's assistant is only read through CopyFrom,
        /// and this instance is what the delegate receives.
        /// </summary>
        AssistantKayKpy                         _AssistantKayKpy          = new AssistantKayKpy();
        AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant _DelegateUpdateKaKpFromAssistant = null;

        /// <summary>
        /// When showTransfertButton is false, the Transfer button is hidden, leaving only Quit;
        /// selectedSoil is used only when no Rankine data is passed in.
        /// </summary>
        public RankineForm(AssistantKayKpyForm.DelegateUpdateKaKpFromAssistant delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantKayKpy, Soil selectedSoil = null, bool showTransfertButton = true)
        {
            InitializeComponent();

            if (!showTransfertButton)
                btnTransferer.Visible = false;

            _DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;

            Tools.SubscribeSinkToSource(this, _AssistantKayKpy);
            AddValueUpdatedHandler(this, new EventHandler(ValueUpdatedEvent));

            // The flag is raised before the initial copy and display and lowered only after the
            // selections are reset.
            IsFormLoading = true;

            if (assistantKayKpy != null && 
                (assistantKayKpy.SelectedAssistantKa == AssistantKayKpy.EnumAssistantKayKpy.Rankine ||
                assistantKayKpy.SelectedAssistantKp == AssistantKayKpy.EnumAssistantKayKpy.Rankine))
            {
                // On copie les valeurs existantes
                _AssistantKayKpy.CopyFrom(assistantKayKpy);
            }
            else
            {
                // Est-ce qu'il y a un defaut a setter
                UpdateSourceDefaultValues(_AssistantKayKpy.AssistantRankine, selectedSoil);
            }

            // Initialisation des valeurs
            OnDataUpdated(_AssistantKayKpy);

            // Both selections are reset to Aucun so the working copy claims Rankine only once the
            // user presses Transfer, which sets them back.
            _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Aucun;
            _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Aucun;

            IsFormLoading = false;
        }

        void UpdateSourceDefaultValues(AssistantRankine assistantRankine, Soil selectedSoil)
        {
            if (selectedSoil != null)
            {
                // Only empty fields get defaults: the angle from the soil and an inclination of 0;
                // with a null soil nothing is set.
                if (Data.IsNullOrVoid(assistantRankine.AngleFrottement))
                    assistantRankine.AngleFrottement.CopyFrom(selectedSoil.AngleFrottement);

                if (Data.IsNullOrVoid(assistantRankine.InclinaisonTalus))
                    assistantRankine.InclinaisonTalus.SetValue("0");
            }
        }

        public void ClearDependencies()
        {
            // Unsubscribing needs the source, so it must run before the reference is cleared.
            OnShallUnsubscribe(_AssistantKayKpy);
            _AssistantKayKpy = null;
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            _AssistantKayKpy.SelectedAssistantKa = AssistantKayKpy.EnumAssistantKayKpy.Rankine;
            _AssistantKayKpy.SelectedAssistantKp = AssistantKayKpy.EnumAssistantKayKpy.Rankine;
            // The button's DialogResult is OK, so a modal display also closes after the delegate
            // returns.
            _DelegateUpdateKaKpFromAssistant(_AssistantKayKpy);
        }

        #region IEventSink<Assistant> Membres

        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantKayKpy assistantKayKpy = (AssistantKayKpy)assistantSource;
            // Integrity is checked before any value is copied into the controls.
            assistantKayKpy.AssistantRankine.CheckIntegrity();

            txtAngleFrottement.SetValueFromSource(assistantKayKpy.AssistantRankine.AngleFrottement);
            txtInclinaison.SetValueFromSource(assistantKayKpy.AssistantRankine.InclinaisonTalus);
            txtCoefPousseeActive.SetValueFromSource(assistantKayKpy.AssistantRankine.CoefficientPousseeActiveHorizontale);
            txtCoefPousseePassive.SetValueFromSource(assistantKayKpy.AssistantRankine.CoefficientPousseePassiveHorizontale);

            Tools.UpdateControlsIfFormEmpty(this);
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantKayKpy assistantKayKpy = (AssistantKayKpy)assistantSource;

            // All four fields are saved from their control text, including the two read-only
            // coefficients.
            assistantKayKpy.AssistantRankine.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
            assistantKayKpy.AssistantRankine.InclinaisonTalus.SaveInputValue(txtInclinaison.Text);
            assistantKayKpy.AssistantRankine.CoefficientPousseeActiveHorizontale.SaveInputValue(txtCoefPousseeActive.Text);
            assistantKayKpy.AssistantRankine.CoefficientPousseePassiveHorizontale.SaveInputValue(txtCoefPousseePassive.Text);
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion
    }
}
