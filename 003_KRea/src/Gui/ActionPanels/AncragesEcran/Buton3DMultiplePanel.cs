/*
 * Shows a Buton3DMultiple action's Lines in an editable grid and writes grid edits back into that
 * action. The constructor subscribes the panel to the action's events, builds a line template and
 * the column arrays, then loads the grid through InitPanel. Grid callbacks add edited rows to
 * Lines, give new rows an ActionButon3D, and request a save. IsPanelLoading is true only while the
 * grid is being set up, and OnSaveToData does nothing during that time.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Containers;
using KReaBusinessLibrary.Sections3_1;
using KReaBusinessLibrary.UnitSystems;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace KRea.Gui.ActionPanels.AncragesEcran {
	public partial class Buton3DMultiplePanel : ActionPanel, IEventSink<KReaAction> {
		private Buton3DMultiple _currentAction;
		private ActionButon3DMultipleLine _lineTemplate;

		#region Constructor
		public Buton3DMultiplePanel(Buton3DMultiple action) {

			InitializeComponent();
			this._currentAction = action;

			var isThermalEnabled = ActionHelper.IsThermalEnabled(action);
			Tools.SubscribeSinkToSource(this as IEventSink<KReaAction>, (IEventSource<KReaAction>)action);
			AddValueUpdatedHandler(this, ValueUpdatedEvent);
			this._lineTemplate = new ActionButon3DMultipleLine(action.ParentPhase);
			List<string> columns = new List<string>() { "Number" };
			// The third array always holds Number; Temperature and Alpha are added to it only when
			// thermal is not enabled, so how the grid treats those two columns depends on that
			// setting.
			if (!isThermalEnabled) {
				columns.Add("Temperature");
				columns.Add(nameof(ActionButon3DMultipleLine.Alpha));
			}
			this.butonsGridControl.SetDataColumns(this._lineTemplate, 
				new string[] { "Number", "Nom", "Z", "X1", "Y1", "X2", "Y2", "ES", "P", "TravailTraction", "FadmCp", "FadmTr","Temperature",nameof(ActionButon3DMultipleLine.Alpha) }, 
				columns.ToArray());
			pbxAction.Visible = false;
			InitPanel(action);
		}
		#endregion

		private void InitPanel(Buton3DMultiple source) {  
			ChargeControls();
			OnDataUpdated(source);
		}
		public override void LocalizerPostTreatment() {
			base.LocalizerPostTreatment();
			butonsGridControl.LocalizerPostTreatment(_lineTemplate);
		}

		public override void OnDataUpdated(KReaAction actionSource) {
			base.OnDataUpdated(actionSource);
			butonsGridControl.OnDataUpdated();
		}
		
		private void ChargeControls() {
			IsPanelLoading = true;
			// The BindingList wraps _currentAction.Lines, so the grid works on the action's own
			// list. New rows come from the factory using the action's ParentPhase, and each edit
			// calls FireNeedSaveTo.
			this.butonsGridControl.InitGrid(DrawFocusRectStyle.RowFocus, true, _currentAction, this.OnEditedRow, true, _currentAction.Lines, new BindingList<ActionButon3DMultipleLine>(_currentAction.Lines), () => new ActionButon3DMultipleLine(_currentAction.ParentPhase), () => FireNeedSaveTo());
			IsPanelLoading = false;
		}

		public override void OnSaveToData(KReaAction actionSource) {
			// Skips saving while ChargeControls is still setting up the grid.
			if (!IsPanelLoading) {
				base.OnSaveToData(actionSource);
				actionSource.ErrorMessages.Clear();
			}
		}


		#region MVC Sink
		public void OnShallUnsubscribe(KReaAction actionSource) {
			Tools.UnSubscribeSinkFromSource(this as IEventSink<KReaAction>, actionSource);

		}
		#endregion
		private void OnEditedRow(object editedLine) {
			// Rows of any other type are ignored. The Contains check keeps repeated edits of the
			// same line from adding it to Lines twice.
			if (!(editedLine is ActionButon3DMultipleLine currentLine)) { return ; }
			if (_currentAction.Lines.Contains(currentLine) == false) {
				_currentAction.Lines.Add(currentLine);
			}
		}

		private void ButonsGridControl_InitNewRow(object sender, InitNewRowEventArgs e) {
			ActionButon3DMultipleLine currentLine = (ActionButon3DMultipleLine)((GridView)sender).GetRow(e.RowHandle);
			// Each new row gets its own ActionButon3D in the action's phase, with both modifier
			// flags turned on.
			currentLine.ButonAction = new ActionButon3D(_currentAction.ParentPhase);
			currentLine.ButonAction.ModifierPrecontrainte = true;
			currentLine.ButonAction.ModifierComportementElasto = true;
		}
	}
}
