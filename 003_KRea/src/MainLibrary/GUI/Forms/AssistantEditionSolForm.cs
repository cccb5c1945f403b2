/*
 * Lets the user edit one soil layer's parameters held by an AssistantSaisieSolFormVM, inside an
 * edit session opened in the constructor and closed by the validate or cancel button. Values flow
 * into the controls through OnDataUpdated, which checks the view model's integrity first, and back
 * into the soil through OnSaveToData, which also resets derived coefficients when a base value
 * changed. Each assistant button runs one view-model command and then redraws every field. The
 * form's IsFormLoading flag stays raised while controls are filled, and the caller kind chosen at
 * construction decides which fields are editable and how some buttons are captioned.
 */
#region Imports

using System;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.Interfaces;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;
using KRea.MainLibrary.ViewModels;

#endregion


namespace KRea.MainLibrary.GUI.Forms {
	public partial class AssistantEditionSolForm : DialogForm, IEventSink<Assistant>
	{
		/// <summary>
		/// Which screen opened the form; it selects the editable fields in InitPanel and the button
		/// captions in AfficheMasqueControl.
		/// </summary>
		public enum EnumCaller {
			RedefCoucheSol,
			Remblai
		}

		#region Fields

		/// <summary>
		/// Shared by every handler and cleared by ClearDependencies, after which the handlers must
		/// not run because they read it without a null check.
		/// </summary>
		private AssistantSaisieSolFormVM assistantSaisieSolViewModel = null;

		/// <summary>
		/// Set once in the constructor and only read afterwards.
		/// </summary>
		private EnumCaller panelCaller;

		#endregion

		#region Constructors

		public AssistantEditionSolForm(AssistantSaisieSolFormVM assistant,EnumCaller caller) {
			// Raised while the controls are built and filled, then lowered once setup is done.
			IsFormLoading = true;
			this.panelCaller =caller;
			this.assistantSaisieSolViewModel = assistant;
			// The edit session opens before any control exists, so the validate and cancel buttons
			// always have a session to end or cancel.
			assistantSaisieSolViewModel.BeginEdit();
			InitializeComponent();
			// Must come after InitializeComponent, because it enables controls and fills them with
			// values.
			InitPanel();
			AddValueUpdatedHandler(this, ValueUpdatedEvent);
			IsFormLoading = false;
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Call this method before discarding the one and only instance of this class.
		/// </summary>
		public void ClearDependencies() {
			// The null check makes a second call do nothing, since the field is cleared after the
			// first unsubscribe.
			if (assistantSaisieSolViewModel != null) {
				OnShallUnsubscribe(assistantSaisieSolViewModel);
				assistantSaisieSolViewModel = null;
			}
		}
		private void InitPanel()
		{
			// RedefCoucheSol locks both unit weights and k0; Remblai makes them editable. Any
			// other value leaves the designer defaults in place.
			switch (panelCaller)
			{
				case EnumCaller.RedefCoucheSol :
					txtPoidsVolumiqueDejauge.Enabled = false;
					txtPoidsVolumiqueHumide.Enabled = false;
					txtCoefPousseeTerreRepos.Enabled = false;
					break;
				case EnumCaller.Remblai :
					txtPoidsVolumiqueDejauge.Enabled = true;
					txtPoidsVolumiqueHumide.Enabled = true;
					txtCoefPousseeTerreRepos.Enabled = true;
					break;
			}
			// The form is subscribed as a sink before the first display, and that display then
			// fills every field from the soil being edited.
			Tools.SubscribeSinkToSource(this, assistantSaisieSolViewModel);
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		#endregion

		#region Button

		private void btnAnnulerQuitter_Click(object sender, EventArgs e)
		{
			// Cancelling the edit session comes before closing, so the dialog result matches the
			// state left in the view model.
			this.assistantSaisieSolViewModel.CancelEdit();
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btnValiderQuitter_Click(object sender, EventArgs e)
		{
			// Ending the edit session keeps the changes, and the caller sees OK.
			this.assistantSaisieSolViewModel.EndEdit(); 
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnKacKpc_Click(object sender, EventArgs e) {
			// Every assistant button follows the same pattern: it runs one view-model command that
			// recomputes coefficients, then calls OnDataUpdated so that all fields, not only the
			// one changed, show the new values.
			assistantSaisieSolViewModel.CommandAssistantKacKpc();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnAssistantsAutomatiques_Click(object sender, EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantAutomatique();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnK0_Click(object sender, EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantK0();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnKaGammaKpGamma_Click(object sender, EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantKaYKpY();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnKA_Click(object sender, EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantKeriselAbsii();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnKdK0_Click(object sender, System.EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantKd();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnKrK0_Click(object sender, System.EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantKr();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		private void btnKh_Click(object sender, System.EventArgs e) {
			assistantSaisieSolViewModel.CommandAssistantKh();
			OnDataUpdated(assistantSaisieSolViewModel);
		}

		#endregion Button

		#region Events

		private void chkParamAvances_CheckedChanged(object sender, System.EventArgs e) {
			// The guard skips changes caused by OnDataUpdated, which sets Checked while
			// IsFormLoading is raised.
			if (!IsFormLoading) {
				Soil soil = assistantSaisieSolViewModel.soilToEdit;
				if (soil != null) {
				}
			}
		}

		#endregion Events

		#region Manage display

		private void AfficheMasqueControl() {
			// Enables the advanced fields only when the soil's paramAvances flag is set; with no
			// soil, their enabled state is left unchanged.
			Soil soil = assistantSaisieSolViewModel.soilToEdit;
			if (soil != null) {
				txtCoefDecompression.Enabled = soil.paramAvances;
				txtCoefRecompression.Enabled = soil.paramAvances;
				txtkamin.Enabled = soil.paramAvances;
				txtIncrementCohesion.Enabled = soil.paramAvances;
				txtIncrementReaction.Enabled = soil.paramAvances;
				txtPmax.Enabled = soil.paramAvances;
			}
			// For Remblai the captions show ki instead of k0. Replace leaves a text without k0
			// unchanged, so running this on each refresh does not alter a caption already
			// replaced.
			if (panelCaller == EnumCaller.Remblai) {
				btnK0.Text = btnK0.Text.Replace("k0", "ki");
				btnKdK0.Text = btnKdK0.Text.Replace("k0", "ki");
				btnKrK0.Text = btnKrK0.Text.Replace("k0", "ki");
			}
		}

		#endregion Manage display

		#region IEventSink<Assistant> Membres

		public void OnDataUpdated(Assistant assistantSol)
		{
			IsFormLoading = true;
            // The cast throws if the form is given any Assistant that is not an
            // AssistantSaisieSolFormVM.
            AssistantSaisieSolFormVM asssol = (AssistantSaisieSolFormVM) assistantSol;
            // The integrity check runs before the fields are read, so the controls show the values
            // as checked.
            asssol.CheckIntegrity();
			txtPoidsVolumiqueHumide.SetValueFromSource(asssol.soilToEdit.PoidsVolumiqueHumide);
			txtPoidsVolumiqueDejauge.SetValueFromSource(asssol.soilToEdit.PoidsVolumiqueDejauge);
			txtAngleFrottement.SetValueFromSource(asssol.soilToEdit.AngleFrottement);
			txtCohesion.SetValueFromSource(asssol.soilToEdit.Cohesion);
			txtIncrementCohesion.SetValueFromSource(asssol.soilToEdit.IncrementCohesion);
			txtObliquitePoussee.SetValueFromSource(asssol.soilToEdit.ObliquiteContraintePoussee);
			txtObliquiteButee.SetValueFromSource(asssol.soilToEdit.ObliquiteContrainteButee);
			txtCoefPousseeTerreRepos.SetValueFromSource(asssol.soilToEdit.CoefficientPousseeTerreRepos);
			txtCoefPousseeActive.SetValueFromSource(asssol.soilToEdit.CoefficientPousseeActiveHorizontale);
			txtCoefPousseePassive.SetValueFromSource(asssol.soilToEdit.CoefficientPousseePassiveHorizontale);
			txtCoefDecompression.SetValueFromSource(asssol.soilToEdit.CoefficientDecompression);
			txtCoefRecompression.SetValueFromSource(asssol.soilToEdit.CoefficientRecompression);
			txtCoefPousseeCohesion.SetValueFromSource(asssol.soilToEdit.CoefficientPousseeAppliqueCohesion);
			txtCoefButeeCohesion.SetValueFromSource(asssol.soilToEdit.CoefficientButeeAppliqueCohesion);
			txtCoefReaction.SetValueFromSource(asssol.soilToEdit.CoefficientReactionHorizontal);
			txtIncrementReaction.SetValueFromSource(asssol.soilToEdit.IncrementCoefficientReactionHorizontalProf);
			txtkamin.SetValueFromSource(asssol.soilToEdit.CoefficientPousseeMinimale);
			txtPmax.SetValueFromSource(asssol.soilToEdit.PressionLimite);
			// Set while IsFormLoading is raised, so the CheckedChanged handler ignores it.
			chkParamAvances.Checked = asssol.soilToEdit.paramAvances;
			AfficheMasqueControl();
			IsFormLoading = false;
		}

	    public void OnSaveToData(Assistant assistantSol) {
			// Copies the texts of the always-editable fields into the soil, then copies the
			// advanced ones only when the box is checked.
			AssistantSaisieSolFormVM assistantSol1 = (AssistantSaisieSolFormVM)assistantSol;
			assistantSol1.soilToEdit.PoidsVolumiqueHumide.SaveInputValue(txtPoidsVolumiqueHumide.Text);
			assistantSol1.soilToEdit.PoidsVolumiqueDejauge.SaveInputValue(txtPoidsVolumiqueDejauge.Text);
			assistantSol1.soilToEdit.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
			assistantSol1.soilToEdit.Cohesion.SaveInputValue(txtCohesion.Text);
			assistantSol1.soilToEdit.ObliquiteContraintePoussee.SaveInputValue(txtObliquitePoussee.Text);
			assistantSol1.soilToEdit.ObliquiteContrainteButee.SaveInputValue(txtObliquiteButee.Text);
			assistantSol1.soilToEdit.CoefficientPousseeTerreRepos.SaveInputValue(txtCoefPousseeTerreRepos.Text);
			assistantSol1.soilToEdit.CoefficientPousseeActiveHorizontale.SaveInputValue(txtCoefPousseeActive.Text);
			assistantSol1.soilToEdit.CoefficientPousseePassiveHorizontale.SaveInputValue(txtCoefPousseePassive.Text);
			assistantSol1.soilToEdit.CoefficientPousseeAppliqueCohesion.SaveInputValue(txtCoefPousseeCohesion.Text);
			assistantSol1.soilToEdit.CoefficientButeeAppliqueCohesion.SaveInputValue(txtCoefButeeCohesion.Text);
			assistantSol1.soilToEdit.CoefficientReactionHorizontal.SaveInputValue(txtCoefReaction.Text);
			assistantSol1.soilToEdit.paramAvances = chkParamAvances.Checked;
			if (chkParamAvances.Checked) {
				assistantSol1.soilToEdit.IncrementCohesion.SaveInputValue(txtIncrementCohesion.Text);
				assistantSol1.soilToEdit.IncrementCoefficientReactionHorizontalProf.SaveInputValue(txtIncrementReaction.Text);
				assistantSol1.soilToEdit.CoefficientPousseeMinimale.SaveInputValue(txtkamin.Text);
				assistantSol1.soilToEdit.PressionLimite.SaveInputValue(txtPmax.Text);
				assistantSol1.soilToEdit.CoefficientDecompression.SaveInputValue(txtCoefDecompression.Text);
				assistantSol1.soilToEdit.CoefficientRecompression.SaveInputValue(txtCoefRecompression.Text);
			} else assistantSol1.soilToEdit.DesactiveParametreAvances();

			Data NewSolParam;
			// Each base value is parsed again from its text and compared with the stored Value; a
			// different number, for example a text of 30 against a stored 25, resets the
			// coefficients that depend on it. An empty or unparsable result skips the check.
			assistantSol1.soilToEdit.AngleFrottement.TrySetValueFromDisplay(txtAngleFrottement.Text, out NewSolParam);
			//if arifrottement change alors coefficient change aussi
			if (!Data.IsNullOrVoid(NewSolParam)) {
				if (NewSolParam.Value != assistantSol1.soilToEdit.AngleFrottement.Value) {
					// A change of friction angle resets the general coefficients and the reaction
					// coefficient.
					assistantSol1.soilToEdit.ResetCoefficients();
					assistantSol1.soilToEdit.ResetCoefficientReaction();
				}
			}

			assistantSol1.soilToEdit.Cohesion.TrySetValueFromDisplay(txtCohesion.Text, out NewSolParam);
			if (!Data.IsNullOrVoid(NewSolParam)) {
				if (NewSolParam.Value != assistantSol1.soilToEdit.Cohesion.Value) {
					// A change of cohesion resets only the cohesion coefficients and the reaction
					// coefficient.
					assistantSol1.soilToEdit.ResetCoefficientsCohesion();
					assistantSol1.soilToEdit.ResetCoefficientReaction();
				}
			}

			assistantSol1.soilToEdit.ObliquiteContraintePoussee.TrySetValueFromDisplay(txtObliquitePoussee.Text, out NewSolParam);
			if (!Data.IsNullOrVoid(NewSolParam)) {
				if (NewSolParam.Value != assistantSol1.soilToEdit.ObliquiteContraintePoussee.Value) {
					// A change in either obliquity resets the general and cohesion coefficients
					// but leaves the reaction coefficient as it is.
					assistantSol1.soilToEdit.ResetCoefficients();
					assistantSol1.soilToEdit.ResetCoefficientsCohesion();
				}
			}

			assistantSol1.soilToEdit.ObliquiteContrainteButee.TrySetValueFromDisplay(txtObliquiteButee.Text, out NewSolParam);
			if (!Data.IsNullOrVoid(NewSolParam)) {
				if (NewSolParam.Value != assistantSol1.soilToEdit.ObliquiteContrainteButee.Value) {
					assistantSol1.soilToEdit.ResetCoefficients();
					assistantSol1.soilToEdit.ResetCoefficientsCohesion();
				}
			}
		}

		public void OnShallUnsubscribe(Assistant assistantSol) {
			// Undoes the subscription that InitPanel made.
			Tools.UnSubscribeSinkFromSource(this, assistantSol);
		}

		#endregion IEventSink<Assistant> Membres
	}
}
