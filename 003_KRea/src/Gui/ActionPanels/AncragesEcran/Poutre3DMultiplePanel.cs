/*
 * Edits the lines of a Poutre3DMultiple action in a grid. The constructor subscribes the panel to
 * the action's events, registers the value-updated handler, builds the grid columns from a
 * template line, and then loads the grid on the action's Lines. Edited rows are added back to
 * Lines through OnEditedRow. Each new row gets its own ActionPoutre3D when it is initialised.
 * While IsPanelLoading is set, saves are ignored.
 */
using System;
using System.Windows.Forms;
using KRea.Gui.Common.Panels;
using DevExpress.XtraGrid.Views.Grid;
using KReaBusinessLibrary.Actions.Actions3D;
using System.ComponentModel;
using KRea.Gui.Common.Controls;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;


namespace KRea.Gui.ActionPanels.AncragesEcran
{
    public partial class Poutre3DMultiplePanel : ActionPanel, IEventSink<KReaAction>
    {
        private readonly Poutre3DMultiple _currentAction;
        /// <summary>
        /// Template line used only to describe and localise the grid columns; it is never added to
        /// Lines.
        /// </summary>
        private readonly ActionPoutre3DMultipleLine _lineTemplate;
        public Poutre3DMultiplePanel(Poutre3DMultiple action)
        {
            InitializeComponent();

            _currentAction = action;
            Tools.SubscribeSinkToSource(this, action);

            AddValueUpdatedHandler(this, ValueUpdatedEvent);

            _lineTemplate = new ActionPoutre3DMultipleLine(_currentAction.ParentPhase);

            poutreGridControl.SetDataColumns(_lineTemplate,
                new[]
                {
                    nameof(ActionPoutre3DMultipleLine.Number),
                    nameof(ActionPoutre3DMultipleLine.Z1),
                    nameof(ActionPoutre3DMultipleLine.X1),
                    nameof(ActionPoutre3DMultipleLine.Y1),
                    nameof(ActionPoutre3DMultipleLine.Z2),
                    nameof(ActionPoutre3DMultipleLine.X2),
                    nameof(ActionPoutre3DMultipleLine.Y2),
                    nameof(ActionPoutre3DMultipleLine.ModuleYoung),
                    nameof(ActionPoutre3DMultipleLine.CoefficientPoisson),
                    nameof(ActionPoutre3DMultipleLine.P),
                    nameof(ActionPoutre3DMultipleLine.Section),
                    nameof(ActionPoutre3DMultipleLine.InertieTorsion),
                    nameof(ActionPoutre3DMultipleLine.InertieFlexionHorizontale),
                    nameof(ActionPoutre3DMultipleLine.InertieFlexionVerticale),
                    nameof(ActionPoutre3DMultipleLine.PoidsLineique),
                    nameof(ActionPoutre3DMultipleLine.ConditionBord),
                    nameof(ActionPoutre3DMultipleLine.TravailTraction),
                    nameof(ActionPoutre3DMultipleLine.Temperature),
                    nameof(ActionPoutre3DMultipleLine.Alpha)
                }, new[] { nameof(ActionPoutre3DMultipleLine.Number) }, null);

            pbxAction.Visible = false;

            // Runs last, so the grid is loaded only after the column layout and template exist.
            InitPanel(action);
        }

        private void InitPanel(Poutre3DMultiple source)
        {
            ChargeControls(source);
            OnDataUpdated(source);
        }

        public override void LocalizerPostTreatment()
        {
            base.LocalizerPostTreatment();
            poutreGridControl.LocalizerPostTreatment(_lineTemplate);
        }

        private void ChargeControls(Poutre3DMultiple source)
        {
            // OnSaveToData returns early while this flag is true, so callbacks raised during grid
            // setup do not save partly loaded data.
            IsPanelLoading = true;

            // The BindingList wraps the action's own Lines, and the factory creates each new line
            // in the action's parent phase.
            poutreGridControl.InitGrid(DrawFocusRectStyle.RowFocus, true,
                            _currentAction, OnEditedRow, true, _currentAction.Lines, new BindingList<ActionPoutre3DMultipleLine>(_currentAction.Lines),
                            () => new ActionPoutre3DMultipleLine(_currentAction.ParentPhase), FireNeedSaveTo);

            IsPanelLoading = false;
        }

        public override void OnSaveToData(KReaAction actionSource)
        {
            if (IsPanelLoading)
                return;

            base.OnSaveToData(actionSource);

            // Error messages are cleared after every save that is not skipped for loading.
            actionSource.ErrorMessages.Clear();
        }


        /// <summary>
        /// Undoes the subscription made in the constructor.
        /// </summary>
        public void OnShallUnsubscribe(KReaAction actionSource)
        {
            Tools.UnSubscribeSinkFromSource(this, actionSource);
        }

        private void OnEditedRow(object editedLine)
        {
            // Rows that are not beam lines are ignored, and the Contains check keeps a line edited
            // twice from being added twice.
            if (editedLine is not ActionPoutre3DMultipleLine line)
                return;
            if (!_currentAction.Lines.Contains(line))
                _currentAction.Lines.Add(line);
        }

        private void poutresGridControl_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // The casts assume the sender is a GridView whose rows are ActionPoutre3DMultipleLine,
            // as set up in InitGrid.
            var view = (GridView)sender;
            var newLine = (ActionPoutre3DMultipleLine)view.GetRow(e.RowHandle);
            newLine.PoutreAction = new ActionPoutre3D(_currentAction.ParentPhase);
        }
    }
}
