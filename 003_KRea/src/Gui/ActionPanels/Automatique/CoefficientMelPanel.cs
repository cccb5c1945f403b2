/*
 * Edits the settings of one ActionCoefficientMEL in a panel: the over-excavation depths, the
 * calculation method and sheet-pile base, the choice of the passive side, and a grid of per-soil
 * coefficients. The constructor subscribes the panel to the action, builds the controls in
 * InitPanel, then fills them from the action through OnDataUpdated. OnSaveToData writes the
 * controls back. Both methods share the IsPanelLoading flag, so values pushed into controls during
 * a load are not saved back. Grid rows are the action's own CoefficientMELSoilData objects, so
 * grid edits and the Kp and Kpc assistant results change the action's data directly. Each change
 * is followed by FireNeedSaveTo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using KRea.Customization;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.DonneesInitiales;

namespace KRea.Gui.ActionPanels.Automatique
{
	public partial class CoefficientMelPanel : KRea.Gui.Common.Panels.ActionPanel, IEventSink<KReaAction>, IEventSinkBase
	{

		#region Variables

		/// <summary>
		/// Working copy of the selected row's soil, rebuilt by GetSelectedSoil before each
		/// assistant opens and read again by UpdateKaKpFromAssistant while the Kp dialog is open.
		/// </summary>
		private Soil _soil;
		#endregion

		public CoefficientMelPanel()
		{
			InitializeComponent();
		}

		public CoefficientMelPanel(ActionCoefficientMEL actionCoefficientMel) : this()
		{
			// Subscribing before InitPanel and OnDataUpdated lets the action notify this panel
			// from the start.
			Tools.SubscribeSinkToSource(this, actionCoefficientMel);
			AddValueUpdatedHandler(this, ValueUpdatedEvent);
			
			InitPanel(actionCoefficientMel);
			OnDataUpdated(actionCoefficientMel);
		}

		#region Init

		private void InitPanel(ActionCoefficientMEL actionCoefficientMel)
		{
			// Stays true until the end of the method, so the radio and checkbox assignments below
			// cannot trigger a save through OnSaveToData.
			IsPanelLoading = true;
			pbxAction.Visible = false;
			ctlListeSolsControl.InitGrid(DrawFocusRectStyle.RowFocus, true, true, -1, DevExpress.Utils.HorzAlignment.Default);

			ChargeControls(actionCoefficientMel);
			chkSelectionButeeAutomatique.Checked = actionCoefficientMel.SelectionAutoCoteButee;
			ctlSelectionButeeRadio.SelectedItem = actionCoefficientMel.CoteButee;
			// These method and base defaults only hold until the constructor calls OnDataUpdated,
			// which replaces them with the action's values.
			ctlMethodeRadio.SelectedItem = ActionCoefficientMEL.EnumCalculMEL.MethodeD;
			ctlBaseFiche.SelectedItem = ActionCoefficientMEL.EnumMethodeFicheD.PiedEcran;
			ChargeGridControl(actionCoefficientMel);
			AfficheMasqueControles(actionCoefficientMel);
			IsPanelLoading = false;
		}

		public override void LocalizerPostTreatment()
		{
			base.LocalizerPostTreatment();
			// Appends unit text to the grid column headers, using a blank Soil to look up the
			// units.
			GridExtensionMethods.AddDataColumnsHeaderUnit(ctlListSols, new Soil(), 5);
		}

		private void AfficheMasqueControles(ActionCoefficientMEL actionSource)
		{
			GuiTools.UpdateTexteGaucheDroiteRadioGroupAccordingToProjectType(ctlSelectionButeeRadio, actionSource.GetNumEcran());
			
			lblBaseFiche.Visible = actionSource.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
			ctlBaseFiche.Visible = actionSource.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD;
			txtZBaseFiche.Visible = actionSource.CalculMEL == ActionCoefficientMEL.EnumCalculMEL.MethodeD 
			                        && actionSource.MethodeFicheD == ActionCoefficientMEL.EnumMethodeFicheD.NiveauPersonnalise;
			// The per-soil grid, its filter and its assistant buttons are hidden while automatic
			// correction of the counter-passive inclination is on.
			tlpSols.Visible = !actionSource.AutoCorrectionAngleContreButee;

			ctlColSolNumber.Visible = false;
			ctlMethodeRadio.Visible = !chkMethodeAutomatique.Checked;
			panelMethodeMEL.Visible = !chkMethodeAutomatique.Checked;
			ctlSelectionButeeRadio.Visible = !chkSelectionButeeAutomatique.Checked;
			
			// The soil side filter can only be changed by the user when the passive side is chosen
			// automatically.
			ctlCoteRadio.Enabled = chkSelectionButeeAutomatique.Checked;
			if (!chkSelectionButeeAutomatique.Checked)
				ctlCoteRadio.SelectedItem = actionSource.CoteButee == EnumCoteParoi.Droite ? EnumCoteParoi.Gauche : EnumCoteParoi.Droite;

			// If no side is selected, the Cote column and the existing filter are left as they
			// are.
			if (ctlCoteRadio.SelectedItem == null) return;
			ctlColCote.Visible = (EnumCoteParoi)ctlCoteRadio.SelectedItem == EnumCoteParoi.GaucheEtDroite;
			
			ctlListSols.ActiveFilter.Clear();
			// For a single side, rows are kept only when their localized side text matches the
			// localized name of the selected side. GaucheEtDroite clears the filter and shows the
			// Cote column instead.
			if (!((EnumCoteParoi)ctlCoteRadio.SelectedItem == EnumCoteParoi.GaucheEtDroite))
				ctlListSols.ActiveFilter.Add(ctlListSols.Columns["InputCote"],
					new ColumnFilterInfo("[InputCote] Like '" + ((EnumCoteParoi)ctlCoteRadio.SelectedItem).LocalizedString() + "'"));
		}

		private void ChargeControls(KReaAction source)
		{
			GuiTools.CreateGaucheDroiteRadioGroupAccordingToProjectType(ctlSelectionButeeRadio, source.GetNumEcran());
			GuiTools.CreateRadioGroupFromEnum(typeof(ActionCoefficientMEL.EnumCalculMEL), ctlMethodeRadio);
			GuiTools.CreateRadioGroupFromEnum(typeof(ActionCoefficientMEL.EnumMethodeFicheD), ctlBaseFiche);

			GuiTools.CreateRadioGroupFromEnum(typeof(EnumCoteParoi), ctlCoteRadio);
			// Starts with both sides shown, before AfficheMasqueControles narrows the filter.
			ctlCoteRadio.SelectedItem = EnumCoteParoi.GaucheEtDroite;
			
			SurExcavationPanelTool.DefImageSurexc(source.ParentPhase.ParentPhasage, source.ParentPhase, EnumCoteParoi.Gauche, pbxSurExcG);
			SurExcavationPanelTool.DefImageSurexc(source.ParentPhase.ParentPhasage, source.ParentPhase, EnumCoteParoi.Droite, pbxSurExcD);
		}

		private void ChargeGridControl(ActionCoefficientMEL actionCoefficientMel)
		{
			// The three true flags are passed the same way for both sides, so the left and right
			// lists are built alike.
			var listSoilsL = 
				actionCoefficientMel.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Gauche, actionCoefficientMel.ParentPhase, 
				true, true, true);
			var listSoilsR =
				actionCoefficientMel.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSols(EnumCoteParoi.Droite, actionCoefficientMel.ParentPhase, 
					true, true, true);

			// Keeps only the rows whose modified soil is present on the left or right for this
			// phase. The same objects are added, not copies, so edits made in the grid reach the
			// action's CoefficientsMELSoilData.
			var localCoefficientsMELSoilData = new BindingList<CoefficientMELSoilData>();
			foreach (var soil in actionCoefficientMel.CoefficientsMELSoilData)
			{
				if (Soil.IsSolInListSols(soil.SolModifie, listSoilsL) || Soil.IsSolInListSols(soil.SolModifie, listSoilsR))
					localCoefficientsMELSoilData.Add(soil);
			}

			ctlListeSolsControl.DataSource = localCoefficientsMELSoilData;
		}
		#endregion

		/// <summary>
		/// Returns the data object of the first selected grid row, or null when nothing is selected
		/// or the row has no data.
		/// </summary>
		private CoefficientMELSoilData GetSelectedCoefficients()
		{
			// Check if the user clicked on a row that was actually a row
			int[] selectedRows = ctlListSols.GetSelectedRows();
			if (selectedRows != null && selectedRows.Length != 0)
			{
				// Check the row indeed contains data
				if (ctlListSols.GetRow(selectedRows[0]) != null)
				{
					return (CoefficientMELSoilData)ctlListSols.GetRow(selectedRows[0]);
				}
			}
			return null;
		}

		/// <summary>
		/// Rebuilds _soil from the selected row's modified soil and then overwrites phi, c, dc and
		/// obliquity with the row's values. This way the assistants start from what the grid shows.
		/// If no row is selected, _soil is set to null.
		/// </summary>
		private void GetSelectedSoil()
		{
			var vSelectedData = GetSelectedCoefficients();
			if (vSelectedData != null)
			{
				_soil = new Soil();
				_soil.CopyFrom(vSelectedData.SolModifie, true, true);

				_soil.AngleFrottement.CopyFrom(vSelectedData.AngleFrottement);
				_soil.Cohesion.CopyFrom(vSelectedData.Cohesion);
				_soil.IncrementCohesion.CopyFrom(vSelectedData.IncrementCohesion);
				_soil.ObliquiteContrainteButee.CopyFrom(vSelectedData.ObliquiteContrainteButee);
			}
			else
			{
				_soil = null;
			}
		}
		
		#region Overrides of ActionPanel

		public override void OnDataUpdated(KReaAction actionSource)
		{
			base.OnDataUpdated(actionSource);

			// Checking integrity before the controls are filled means the panel shows the
			// corrected values.
			IsPanelLoading = true;
			var action = (ActionCoefficientMEL)actionSource;
			action.CheckIntegrity();
			
			chkSelectionButeeAutomatique.Checked = action.SelectionAutoCoteButee;
			chkInclinaison.Checked = action.AutoCorrectionAngleContreButee;
			chkMethodeAutomatique.Checked = action.MethodeAutomatique;
			chkShowSSIMResults.Checked = action.ShowSSIMResults;

			ctlSelectionButeeRadio.SelectedItem = action.CoteButee;
			ctlMethodeRadio.SelectedItem = action.CalculMEL;
			ctlBaseFiche.SelectedItem = action.MethodeFicheD;
			
			txtZBaseFiche.SetValueFromSource(action.NiveauBaseFiche);
			txtSurExcDroite.SetValueFromSource(action.SurExcavationDroite);
			txtSurExcGauche.SetValueFromSource(action.SurExcavationGauche);

			ctlListeSolsControl.RefreshDataSource();
			// AfficheMasqueControles runs after the checkboxes are set, because it reads their
			// Checked state to decide visibility and the filter.
			GuiTools.UpdateControlsIfFormEmpty(this);
			
			AfficheMasqueControles(action);
			IsPanelLoading = false;
		}

		public override void OnSaveToData(KReaAction actionSource)
		{
			// Skips saving while a load is writing values into the controls.
			if (IsPanelLoading)
				return;

			base.OnSaveToData(actionSource);
			var action = (ActionCoefficientMEL)actionSource;
			action.ErrorMessages.Clear();
			
			action.CalculMEL = (ActionCoefficientMEL.EnumCalculMEL)ctlMethodeRadio.SelectedItem;
			action.MethodeFicheD = (ActionCoefficientMEL.EnumMethodeFicheD)ctlBaseFiche.SelectedItem;
			action.NiveauBaseFiche.SaveInputValue(txtZBaseFiche.Text);
			action.SurExcavationGauche.SaveInputValue(txtSurExcGauche.Text);
			action.SurExcavationDroite.SaveInputValue(txtSurExcDroite.Text);
			action.AutoCorrectionAngleContreButee = chkInclinaison.Checked;
			action.MethodeAutomatique = chkMethodeAutomatique.Checked;
			action.ShowSSIMResults = chkShowSSIMResults.Checked;

			// When automatic selection is on, CoteButee keeps its last value. When it is off and
			// no radio item is selected, neither side field changes.
			if (chkSelectionButeeAutomatique.Checked)
			{
				action.SelectionAutoCoteButee = true;
			}
			else if (ctlSelectionButeeRadio.SelectedItem != null)
			{
				action.SelectionAutoCoteButee = false;
				action.CoteButee = (EnumCoteParoi)ctlSelectionButeeRadio.SelectedItem;
			}
		}

		public void OnShallUnsubscribe(KReaAction actionSource)
		{
			Tools.UnSubscribeSinkFromSource(this, actionSource);
		}
		#endregion

		#region Events
		private void BtnAssistantKp_Click(object sender, EventArgs e)
		{
			try
			{
				GetSelectedSoil();
				if (_soil == null)
					return;

				var currentCoefficients = GetSelectedCoefficients();
				// The dialog calls UpdateKaKpFromAssistant as its results update. It also receives
				// the row's obliquity, which may differ from the soil's own.
				using (var vAssistantForm = new AssistantKayKpyForm(UpdateKaKpFromAssistant, _soil.AssistantKayKpy, _soil, false, currentCoefficients.ObliquiteContrainteButee))
				{
					vAssistantForm.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, LogLevel.ERROR);
			}
		}

		private void UpdateKaKpFromAssistant(AssistantKayKpy assistant)
		{
			var selectedCoeff = GetSelectedCoefficients();
			if (selectedCoeff == null) return;
			// Only the passive coefficient is used. A null or void result leaves the row's Kp
			// unchanged.
			GuiTools.GetKaKpFromAssistantAndUpdateAssistantDestination(assistant, _soil.AssistantKayKpy,
				new KeriselAbsiReader(), out _, out var kpValue);

			if (!KReaBusinessLibrary.ConvertibleData.DataHelper.IsNullOrVoid(kpValue))
				selectedCoeff.CoefficientPousseePassiveHorizontale.Value = kpValue.Value;
			
			FireNeedSaveTo();
			// Processes pending window messages while the modal dialog is still open.
			Application.DoEvents();
		}

		private void BtnAssistantKpc_Click(object sender, EventArgs e)
		{
			try
			{
				GetSelectedSoil();
				if (_soil == null)
					return;

				// Instanciation et préparation du formulaire
				_soil.AssistantKacKpc ??= new AssistantKacKpc();
				_soil.AssistantKacKpc.AngleFrottement.Value = _soil.AngleFrottement.Value;
				_soil.AssistantKacKpc.ObliquteContrainteButee.Value = _soil.ObliquiteContrainteButee.Value;

				using (var vAssistantForm = new AssistantKacKpcForm(_soil.AssistantKacKpc, _soil, false))
				{
					// Cancelling the dialog leaves the row and the stored assistant unchanged.
					if (vAssistantForm.ShowDialog() != DialogResult.OK)
						return;
					
					var currentCoefficients = GetSelectedCoefficients();
					if (currentCoefficients == null)
						return;
					
					// A fresh assistant receives the dialog results, and its Kpc, phi and
					// obliquity are then copied into the selected row.
					_soil.AssistantKacKpc = new AssistantKacKpc();
					vAssistantForm.GetResults(_soil.AssistantKacKpc);
					currentCoefficients.CoefficientButeeAppliqueCohesion.Value = _soil.AssistantKacKpc.Kpc.Value;
					currentCoefficients.AngleFrottement.Value = _soil.AssistantKacKpc.AngleFrottement.Value;
					currentCoefficients.ObliquiteContrainteButee.Value = _soil.AssistantKacKpc.ObliquteContrainteButee.Value;
					
					vAssistantForm.ClearDependencies();
					FireNeedSaveTo();
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, LogLevel.ERROR);
			}
		}

		private void CtlListSols_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			// Check nature of the source of the data
			var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

			var selectedCoeff = GetSelectedCoefficients();
			if (selectedCoeff == null) return;
			if (view == null) return;
			// Sends the typed text to the value that matches the focused column. Text in any other
			// column is ignored, but the row's integrity is still checked.
			switch (view.FocusedColumn.FieldName)
			{
				case "InputObliquiteContrainteButee": selectedCoeff.ObliquiteContrainteButee.SaveInputValue(e.Value.ToString()); break;
				case "InputCoefficientPousseePassiveHorizontale": selectedCoeff.CoefficientPousseePassiveHorizontale.SaveInputValue(e.Value.ToString()); break;
				case "InputCoefficientButeeAppliqueCohesion": selectedCoeff.CoefficientButeeAppliqueCohesion.SaveInputValue(e.Value.ToString()); break;
				case "InputAngleFrottement": selectedCoeff.AngleFrottement.SaveInputValue(e.Value.ToString()); break;
				case "InputCohesion": selectedCoeff.Cohesion.SaveInputValue(e.Value.ToString()); break;
				case "InputIncrementCohesion": selectedCoeff.IncrementCohesion.SaveInputValue(e.Value.ToString()); break;
				default: break;
			}
			selectedCoeff.CheckIntegrity();
		}

		/// <summary>
		/// Fills the unbound string columns with each value's display text or the localized side.
		/// Set requests are ignored, so edits only reach the data through
		/// CtlListSols_ValidatingEditor.
		/// </summary>
		private void CtlListSols_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Row == null) return; // pas de ligne sélectionnée
			if (!e.IsGetData) return;

			var vRow = (CoefficientMELSoilData)e.Row;

			switch (e.Column.FieldName)
			{
				case "InputCote": e.Value = vRow.CoteApplication.LocalizedString(); break;
				case "InputObliquiteContrainteButee": e.Value = vRow.ObliquiteContrainteButee.DisplayValue; break;
				case "InputCoefficientPousseePassiveHorizontale": e.Value = vRow.CoefficientPousseePassiveHorizontale.DisplayValue; break;
				case "InputCoefficientButeeAppliqueCohesion": e.Value = vRow.CoefficientButeeAppliqueCohesion.DisplayValue; break;
				case "InputAngleFrottement": e.Value = vRow.AngleFrottement.DisplayValue; break;
				case "InputCohesion": e.Value = vRow.Cohesion.DisplayValue; break;
				case "InputIncrementCohesion": e.Value = vRow.IncrementCohesion.DisplayValue; break;
				default: break;
			}
		}
		#endregion
	}
}
