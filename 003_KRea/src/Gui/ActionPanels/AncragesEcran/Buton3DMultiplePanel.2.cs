/*
 * Shows a Buton3DMultiple action as an editable, reorderable grid of ActionButon3DMultipleLine
 * rows. The constructor subscribes the panel to the action's events, sets up the grid columns from
 * a template line, and then loads the grid. ChargeControls binds the grid to the action's Lines
 * list while IsPanelLoading is set, so OnSaveToData does nothing during that load. Edited rows are
 * added to Lines if missing, and each new row gets its own ActionButon3D.
 */
using DevExpress.Utils.MVVM;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Gui.Common.Panels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class Buton3DMultiplePanel : ActionPanel, IEventSink<KReaAction>
    {
        private readonly Buton3DMultiple _currentAction;
        private readonly ActionButon3DMultipleLine _lineTemplate;
        public Buton3DMultiplePanel(Buton3DMultiple action) : base()
        {
            InitializeComponent();
            _currentAction = action;
            // OnShallUnsubscribe later undoes this subscription.
            Tools.SubscribeSinkToSource(this, action);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            // This template line is never stored in Lines; it only describes the columns here and
            // the headers in LocalizerPostTreatment.
            _lineTemplate = new ActionButon3DMultipleLine(action.ParentPhase);
            // Initialize grid specific properties ( columns name and order)
            butonsGridControl.SetDataColumns(_lineTemplate, new string[] {"Number","Z", "X1","Y1","X2","Y2","ES","P","TravailTraction"
                ,"FadmCp", "FadmTr", "Temperature", "Alpha" }, new string[] { "Number" }, null);

            pbxAction.Visible = false;
            // Init the panel's controls with the source values
            InitPanel(action);
        }
        private void InitPanel(Buton3DMultiple source)
        {
            ChargeControls(source);

            OnDataUpdated(source);
        }

        /// <summary>
        /// Called after the localizer Action to realize postprocesse.
        /// Used to intialize grid headers manually.
        /// </summary>
        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            butonsGridControl.LocalizerPostTreatment(_lineTemplate);
        }
        public override void OnDataUpdated(KReaAction actionSource)
        {
            base.OnDataUpdated(actionSource);

                butonsGridControl.OnDataUpdated();
        }
        private void ChargeControls(Buton3DMultiple source)
        {
            // While this flag is true, any call to OnSaveToData is ignored, so the grid binding
            // cannot write back to the action while it loads.
            IsPanelLoading = true;

            // The BindingList wraps the same Lines list rather than a copy. The factory lambda
            // builds new rows tied to the action's ParentPhase.
            butonsGridControl.InitGrid(DrawFocusRectStyle.RowFocus, true, _currentAction, OnEditedRow, true, _currentAction.Lines, new BindingList<ActionButon3DMultipleLine>(_currentAction.Lines), () => new ActionButon3DMultipleLine(_currentAction.ParentPhase), FireNeedSaveTo);
            IsPanelLoading = false;
        }
        public override void OnSaveToData(KReaAction actionSource)
        {
            if (!IsPanelLoading)
            {
                base.OnSaveToData(actionSource);
                // After the base save, the action's error messages are cleared.
                actionSource.ErrorMessages.Clear();
            }
        }

        #region UnSubscribe

        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        #endregion

        private void OnEditedRow(object editedLine)
        {
            ActionButon3DMultipleLine line = editedLine as ActionButon3DMultipleLine;

            // Objects that are not lines are ignored.
            if (line == null)
                return;

            // The Contains check stops an edited existing row from being added to Lines a second
            // time.
            if (!_currentAction.Lines.Contains(line))
                _currentAction.Lines.Add(line);
        }

        private void butonsGridControl_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The cast assumes the sender is a GridView and that its rows are
            // ActionButon3DMultipleLine.
            ActionButon3DMultipleLine currentLine = (ActionButon3DMultipleLine)((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
            // Each new row gets its own ActionButon3D with both modification flags set to true.
            currentLine.ButonAction = new ActionButon3D(_currentAction.ParentPhase);
            currentLine.ButonAction.ModifierPrecontrainte = true;
            currentLine.ButonAction.ModifierComportementElasto = true;
        }

    }
}
