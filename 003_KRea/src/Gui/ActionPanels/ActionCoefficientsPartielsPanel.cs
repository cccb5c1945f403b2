/*
 * Lets the user pick which partial-coefficient set an action uses. The combo box is filled from
 * the coefficient enum, loaded from the action on every data update, and written back on save only
 * when it holds a value. The constructor subscribes the panel to the action and registers the
 * value-updated handler before the first load. An assistant dialog can set the value; on OK the
 * panel requests a save. Another button copies settings from the previous phase's last action of
 * the same type, or from the project options when there is none, and then reloads the panel.
 */
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Helpers;
using KRea.Gui.Forms;
using KRea.Customization;
using System;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using System.Collections.Generic;

namespace KRea.Gui.ActionPanels
{
    public partial class ActionCoefficientsPartielsPanel : ActionPanel, IEventSink<KReaAction>
    {
        private ActionCoefficientPartiels _currentAction;

        public ActionCoefficientsPartielsPanel(ActionCoefficientPartiels action)
        {

            InitializeComponent();

            Tools.SubscribeSinkToSource(this, action);

            this.AddValueUpdatedHandler(this, ValueUpdatedEvent);

            InitPanel();

            OnDataUpdated(action);
        }

        public void InitPanel()
        {
            gbxAction.Text = "Definition des coefficients partiels_";

            GuiTools.CreateComboBoxFromEnum(typeof(ProgramCoefficientsPartiels.EnumCoefficientsPartiels), cmbCoefPartiels);
        }

        public override void OnDataUpdated(KReaAction actionSource)
        {

            base.OnDataUpdated(actionSource);

            IsPanelLoading = true;

            _currentAction = (ActionCoefficientPartiels)actionSource;

            // The integrity check runs before the combo reads SelectedPartialCoef, so the panel
            // shows the value as it stands after the check.
            _currentAction.CheckIntegrity();

            cmbCoefPartiels.SelectedItemValue = _currentAction.SelectedPartialCoef;

            GuiTools.UpdateControlsIfFormEmpty(this);

            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {

            base.OnSaveToData(actionSource);

            // With no selection the action keeps its current value. Casting null to the enum would
            // throw.
            if (cmbCoefPartiels.SelectedItemValue != null)
            {
                _currentAction.SelectedPartialCoef = (ProgramCoefficientsPartiels.EnumCoefficientsPartiels) cmbCoefPartiels.SelectedItemValue;
            }
        }

        #region IEventSink implementation

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion

        #region EVENT HANDLERS

        private void BtnOpenCoefPartiels_Click(object sender, EventArgs e)
        {
            try
            {
                using (AssistantCoefPartielsForm f = new AssistantCoefPartielsForm(_currentAction))
                {
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                        f.SetResult(_currentAction);

                        // The dialog has just written into the action, so the combo is refreshed
                        // from it before the save is requested.
                        cmbCoefPartiels.SelectedItemValue = _currentAction.SelectedPartialCoef;
                        FireNeedSaveTo();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while opening or applying the dialog is logged as fatal and does not
                // leave the click handler.
                ExceptionManager.ManageException(ex, LogLevel.FATAL);
            }
        }

        private void BtnParametrePhaseNMoins1_Click(object sender, EventArgs e)
        {
            // Nothing can be copied until an action has been loaded.
            if(_currentAction == null) { return; }

            List<KReaAction> lastActions= ActionHelper.GetAllActionsOfTypeAtPhase(_currentAction.TypeAction, _currentAction.ParentPhase.PreviousPhase, false);

            if(lastActions.Count == 0)
            {
                _currentAction.CopyFrom(_currentAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject.ProjectOptions);
            }
            else
            {
                // The last match in the list is the one copied. With three matches, index 2 is
                // used.
                var lastAction = (ActionCoefficientPartiels)lastActions[lastActions.Count - 1];

                _currentAction.CopyFrom(lastAction);
            }

            // Reloading makes the controls show the copied values.
            OnDataUpdated(_currentAction);
        }

        #endregion
    }
}
