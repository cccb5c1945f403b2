/*
 * Edits a friction angle and two obliquity ratios on a private AssistantKacKpc working copy, and
 * shows the values derived from them: δa, δp, kac and kpc. Values move into the controls through
 * OnDataUpdated and back through OnSaveToData. The form is subscribed as a sink to the working
 * copy when it is built and unsubscribed in ClearDependencies. Callers get the result from
 * GetResults, which copies the working copy onto their own object. When calculKacKpc is false, the
 * δa and kac rows are hidden and the title changes.
 */
using System;
using System.Windows.Forms;
using KRea.Gui.Common.Forms;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui.Forms
{
    public partial class AssistantKacKpcForm : AssistantForm, IEventSink<Assistant>
    {
        private bool _CalculKacKpc;

        #region constructeur

        public AssistantKacKpcForm(AssistantKacKpc assistantKacKpcProjet, Soil selectedSoil = null, bool calculKacKpc = true)
        {

            InitializeComponent();

            // _AssistantKacKpc already exists here, because field initializers run before the
            // constructor body.
            Tools.SubscribeSinkToSource(this, _AssistantKacKpc);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _CalculKacKpc = calculKacKpc;

            // IsFormLoading stays true during this first display, so OnDataUpdated shows the
            // project's values without running CheckIntegrity. The row hiding in InitPanel runs
            // only on the else branch.
            if (assistantKacKpcProjet != null)
            {
                IsFormLoading = true;
                _AssistantKacKpc.CopyFrom(assistantKacKpcProjet);
                OnDataUpdated(_AssistantKacKpc);
            }
            else
                InitPanel(selectedSoil);

            IsFormLoading = false;

        }

        #endregion


        #region méthodes publiques

        public void InitPanel(Soil soil)
        {
            if (soil != null)
            {
                txtPhi.SetValueFromSource(soil.AngleFrottement);
                txtDeltaAPhi.SetValueFromSource(soil.ObliquiteContraintePoussee);
                txtDeltaPPhi.SetValueFromSource(soil.ObliquiteContrainteButee);

                // A save is requested only if at least one of the three soil values is non-void,
                // so an empty soil leaves the working copy untouched.
                if (!soil.AngleFrottement.IsVoid || !soil.ObliquiteContraintePoussee.IsVoid || !soil.ObliquiteContrainteButee.IsVoid)
                    FireNeedSaveTo();
            }

            // Only the δa/Φ', δa and kac rows are hidden; the δp rows and kpc stay visible.
            if (!_CalculKacKpc)
            {
                layoutDataDeltaA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutDataDeltaAPhi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutResultatKac.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// This reads the working copy, so call it before ClearDependencies sets that copy to null.
        /// </summary>
        public void GetResults(AssistantKacKpc assistantKacKpcProjet)
        {
            assistantKacKpcProjet.CopyFrom(_AssistantKacKpc);
        }

        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantKacKpc);
            _AssistantKacKpc = null;
        }

        #endregion

        #region événéments graphiques

        void AssistantKacKpcForm_Load(object sender, EventArgs e)
        {
            if (!_CalculKacKpc)
                this.Text = string.Format("{0}", Project.Localizer["AssistantKacKpcForm.Control.AssistantKpcForm", LocalizedGroup.Controls]);
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button's DialogResult is OK, so a modal caller sees OK when it closes the dialog
        /// this way.
        /// </summary>
        private void btnTransferer_Click(object sender, EventArgs e)
        {
            Tools.CloseAssistant(this, _AssistantKacKpc);
        }

        #endregion

        #region interface IEventSink

        AssistantKacKpc _AssistantKacKpc = new AssistantKacKpc();

        public void OnDataUpdated(Assistant assistantSource)
        {
            AssistantKacKpc assistantKacKpcSource = (AssistantKacKpc)assistantSource;

            // The check is skipped while loading, so values copied in at construction are
            // displayed as given.
            if (!IsFormLoading)
                assistantKacKpcSource.CheckIntegrity();

            txtPhi.SetValueFromSource(assistantKacKpcSource.AngleFrottement);
            txtDeltaAPhi.SetValueFromSource(assistantKacKpcSource.ObliquiteContraintePoussee);
            txtDeltaPPhi.SetValueFromSource(assistantKacKpcSource.ObliquteContrainteButee);
            txtDeltaA.SetValueFromSource(assistantKacKpcSource.ObliquiteContraintePousseeRapportNormaleEcran);
            txtDeltaP.SetValueFromSource(assistantKacKpcSource.ObliquiteContrainteButeeRapportNormaleEcran);
            txtKac.SetValueFromSource(assistantKacKpcSource.Kac);
            txtKpc.SetValueFromSource(assistantKacKpcSource.Kpc);

            Tools.UpdateControlsIfFormEmpty(this);

        }

        public void OnSaveToData(Assistant assistantSource)
        {
            AssistantKacKpc assistantKacKpcSource = (AssistantKacKpc)assistantSource;

            // Only the three input controls are stored; δa, δp, kac and kpc only ever flow from
            // the assistant to the form.
            assistantKacKpcSource.AngleFrottement.SaveInputValue(txtPhi.Text);
            assistantKacKpcSource.ObliquiteContraintePoussee.SaveInputValue(txtDeltaAPhi.Text);
            assistantKacKpcSource.ObliquteContrainteButee.SaveInputValue(txtDeltaPPhi.Text);

        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion

    }
}
