/*
 * Edits a multi-point 3D force action through an editable, reorderable grid. The constructor
 * registers the panel as an event sink of the action, builds a template line that defines the grid
 * columns, and then loads the grid and calls OnDataUpdated through InitPanel. Grid edits come back
 * through OnEditedRow, which adds new lines to the action's list. Each newly inserted row gets its
 * own force object in forcesGridControl_InitNewRow.
 */
using DevExpress.XtraGrid.Views.Grid;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class ForcePonctuelle3DMultiplePanel : Common.Panels.ActionPanel, IEventSink<KReaAction>
    {
        private readonly ForcePonctuelle3DMultiple _currentAction;
        /// <summary>
        /// Not shown in the grid as a row; it only supplies column metadata to SetDataColumns and
        /// to localization.
        /// </summary>
        private readonly ActionForcePonctuelle3DMultipleLine _lineTemplate;

        public ForcePonctuelle3DMultiplePanel(ForcePonctuelle3DMultiple action) : base()
        {
            InitializeComponent();
            _currentAction = action;
            Tools.SubscribeSinkToSource(this, action);
            AddValueUpdatedHandler(this, ValueUpdatedEvent);
            _lineTemplate = new ActionForcePonctuelle3DMultipleLine(action.ParentPhase);
            // The second array singles out Number from the seven displayed columns.
            forcesGridControl.SetDataColumns(_lineTemplate, new[] { "Number", "Z", "X", "Y", "Qx", "Qy", "Qz" }, new[] { "Number" }, null);
            pbxAction.Visible = false;
            InitPanel(action);
        }

        /// <summary>
        /// Major method to update panel content and changes.
        /// </summary>
        private void InitPanel(ForcePonctuelle3DMultiple source)
        {
            ChargeControls(source);
            OnDataUpdated(source);
        }


        /// <summary>
        /// Method for the language service.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            forcesGridControl.LocalizerPostTreatment(_lineTemplate);
        }

        /// <summary>
        /// Method to load values/lists into controls.
        /// </summary>
        private void ChargeControls(ForcePonctuelle3DMultiple source)
        {
            // The flag stays set while the grid is bound, so any save event fired during InitGrid
            // is ignored by OnSaveToData.
            IsPanelLoading = true;
            // The binding list wraps the action's own Lines list, and the factory builds a fresh
            // line for the same phase as the action.
            forcesGridControl.InitGrid(DrawFocusRectStyle.RowFocus, true, _currentAction, OnEditedRow, true, _currentAction.Lines, new BindingList<ActionForcePonctuelle3DMultipleLine>(_currentAction.Lines), () => new ActionForcePonctuelle3DMultipleLine(_currentAction.ParentPhase), FireNeedSaveTo);
            IsPanelLoading = false;
        }

        /// <summary>
        /// Method called by the event sent when "Save" action occurred.
        /// </summary>
        public override void OnSaveToData(KReaAction actionSource)
        {
            if (IsPanelLoading == false)
            {
                base.OnSaveToData(actionSource);
                actionSource.ErrorMessages.Clear();
            }
        }

        /// <summary>
        /// Method called by the event sent when a Sink have to be removed from the subscription.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        private void OnEditedRow(object editedLine)
        {
            if (editedLine is not ActionForcePonctuelle3DMultipleLine forcePonctuelle3DMultipleLine) return;
            // The Contains check keeps an edit to an existing row from adding that line to the
            // list a second time.
            if (!_currentAction.Lines.Contains(forcePonctuelle3DMultipleLine)) _currentAction.Lines.Add(forcePonctuelle3DMultipleLine);
        }

        private void forcesGridControl_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            var line = (ActionForcePonctuelle3DMultipleLine)((GridView)sender).GetRow(e.RowHandle);
            // Each new row gets a separate ActionForcePonctuelle3D tied to the action's phase, so
            // rows never share one force object.
            line.ForceAction = new ActionForcePonctuelle3D(_currentAction.ParentPhase);
        }
    }
}
