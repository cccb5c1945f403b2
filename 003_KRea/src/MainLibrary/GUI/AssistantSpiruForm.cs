/*
 * Runs an assistant form that edits its own private copy of an
 * AssistantCoefficientPousseeTerresRepos rather than the caller's object. The constructor
 * subscribes the form as an event sink of that copy, then either copies the project data into it
 * or calls InitPanelFromSoil, and finally pushes the copy to the controls through OnDataUpdated.
 * GetResults copies the edited values back to the caller, and ClearDependencies unsubscribes the
 * form and drops the copy.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.CommonLibrary.GUI;
using System;
using System.Windows.Forms;
using KRea.MainLibrary.SingletonClasses;

namespace KRea.MainLibrary.GUI
{
    public partial class AssistantSpiruForm : AssistantForm, IEventSink<Assistant>
    {
        /// <summary>
        /// Project data enters this instance only through CopyFrom in the constructor and leaves
        /// only through GetResults.
        /// </summary>
        private AssistantCoefficientPousseeTerresRepos _AssistantCoefficientPousseeTerresRepos = new AssistantCoefficientPousseeTerresRepos();

        public AssistantSpiruForm(AssistantCoefficientPousseeTerresRepos assistantCoefficientPousseeTerresReposProjet,Soil selectedSoil = null)
         {
            InitializeComponent();

            Tools.SubscribeSinkToSource(this, _AssistantCoefficientPousseeTerresRepos);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            if (assistantCoefficientPousseeTerresReposProjet != null)
            {
                // Set before the copy so that the OnDataUpdated call below skips CheckIntegrity on
                // the loaded values; it is reset to false right after that call.
                IsFormLoading = true;
                _AssistantCoefficientPousseeTerresRepos.CopyFrom(assistantCoefficientPousseeTerresReposProjet);
            }
            else
                InitPanelFromSoil(selectedSoil);

            // Called directly once so the controls show the initial data before any update event
            // arrives.
            OnDataUpdated(_AssistantCoefficientPousseeTerresRepos);
            IsFormLoading = false;
        }

        public void InitPanelFromSoil(Soil soil)
        {
            FireNeedSaveTo();
        }

        public void GetResults(AssistantCoefficientPousseeTerresRepos assistantCoefficientPousseeTerresReposProjet)
        {
            // The caller's object is overwritten from the form's copy, so this must be called
            // before ClearDependencies nulls the field.
            assistantCoefficientPousseeTerresReposProjet.CopyFrom(_AssistantCoefficientPousseeTerresRepos);
        }

        public void ClearDependencies()
        {
            OnShallUnsubscribe(_AssistantCoefficientPousseeTerresRepos);
            _AssistantCoefficientPousseeTerresRepos = null;
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTransferer_Click(object sender, EventArgs e)
        {
            Tools.CloseAssistant(this, _AssistantCoefficientPousseeTerresRepos);
        }

        #region Implementation of IEventSink

        public void OnDataUpdated(Assistant assistantSource)
        {
            var localSource = (AssistantCoefficientPousseeTerresRepos)assistantSource;

            // Integrity checks run only once loading has finished.
            if (!IsFormLoading)
                localSource.CheckIntegrity();

            Tools.UpdateControlsIfFormEmpty(this);
        }

        public void OnSaveToData(Assistant assistantSource)
        {
            var localSource = (AssistantCoefficientPousseeTerresRepos)assistantSource;
        }

        public void OnShallUnsubscribe(Assistant assistantSource)
        {
            Tools.UnSubscribeSinkFromSource(this, assistantSource);
        }

        #endregion
    }
}
