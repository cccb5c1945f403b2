/*
 * A modal dialog for editing one soil layer through an AssistantSaisieSolFormVM. The constructor
 * opens an edit session on the view model, registers the form as its event sink and fills the
 * controls. Each assistant button runs a view-model command and then calls OnDataUpdated, which
 * writes the soil's values back into the controls. OnSaveToData does the reverse, reading the text
 * boxes into the soil, and skips all writes while IsFormLoading is set. Validating ends the edit,
 * while cancelling or closing the window by the user cancels it. The EnumCaller value chosen at
 * construction decides which fields can be edited and whether k0, kd and kr are kept through
 * recalculations.
 */
using KRea.Customization;
using KRea.Gui.Common;
using KRea.Gui.Common.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Assistants;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using System;
using System.Windows.Forms;
using static KRea.Gui.Forms.AssistantEditionSolForm;
using static KReaBusinessLibrary.Project;

namespace KRea.Gui.Forms
{
	public partial class AssistantEditionSolForm : DialogForm, IEventSink<Assistant>
	{
		/// <summary>
		/// Selects the editing context. RedefCoucheSol locks γ, γd and k0, disables the k0
		/// assistant, and restores k0 (plus kd and kr during display) after recalculations. Remblai
		/// unlocks them, relabels k0 as ki, and clears k0, kd and kr when the behaviour changes.
		/// </summary>
		public enum EnumCaller
		{
			RedefCoucheSol = 0,
			Remblai = 1,
		};

		#region Membres

		/// <summary>
		/// The edit session this form works on. ClearDependencies unsubscribes from it and sets it
		/// to null.
		/// </summary>
		private AssistantSaisieSolFormVM _assistantSaisieSolViewModel;
		/// <summary>
		/// Fixed at construction and read by nearly every method to branch between the two
		/// contexts.
		/// </summary>
		private EnumCaller panelCaller;

		#endregion //menbres

		#region constructeur

		public AssistantEditionSolForm(AssistantSaisieSolFormVM assistant, EnumCaller caller)
		{
			// Raised for the whole constructor so that OnSaveToData and the checkbox handler
			// ignore changes caused by filling the controls.
			IsFormLoading = true;

			panelCaller = caller;
			AcceptButton = btnValiderQuitter;
			_assistantSaisieSolViewModel = assistant;
			// Opened before any value is shown, so that CancelEdit in the cancel paths can discard
			// everything changed in this dialog, including assistant results.
			_assistantSaisieSolViewModel.BeginEdit();

			InitializeComponent();

			// Must run after InitializeComponent, because it sets Enabled on the controls and
			// fills the combobox.
			InitPanel();

			// C'est lors des changements de valeurs (souvent dans les assistants) qu'on s'abonne pour pouvoir
			// gerer l'affichage des modif.
			// !!! Ne pas oublier de faire un unBind lorsque la forme va être fermée.
			AddValueUpdatedHandler(this, ValueUpdatedEvent);
			// From here on, control edits are allowed to reach OnSaveToData.
			IsFormLoading = false;
		}
		#endregion //constructeur

		#region interfaces IEventSink<Assistant>

		/// <summary>
		/// Detaches the form from the view model and drops the reference. It does nothing if
		/// already cleared, so a second call is harmless.
		/// </summary>
		public void ClearDependencies()
		{
			if(_assistantSaisieSolViewModel != null)
			{
				OnShallUnsubscribe(_assistantSaisieSolViewModel);
				_assistantSaisieSolViewModel = null;
			}
		}

		/// <summary>
		/// Initialisation commune aux deux panels d'édition.
		/// </summary>
		private void InitPanel()
		{
			// Only γ, γd and k0 differ between the two contexts here; other enable states are set
			// later by AfficheMasqueControl.
			switch(panelCaller)
			{
				case EnumCaller.RedefCoucheSol:
                    txtPoidsVolumiqueDejauge.Enabled = false;
                    txtPoidsVolumiqueHumide.Enabled = false;
                    txtCoefPousseeTerre.Enabled = false;
					break;

				case EnumCaller.Remblai:
					txtPoidsVolumiqueDejauge.Enabled = true;
					txtPoidsVolumiqueHumide.Enabled = true;
					txtCoefPousseeTerre.Enabled = true;
					break;
			}

			// Order matters: the combobox must hold the EnumSoilBehavior items before
			// OnDataUpdated assigns SelectedItemValue from the soil.
			KReaBusinessLibrary.Tools.SubscribeSinkToSource<Assistant>(this, _assistantSaisieSolViewModel);
			// Pour les comboboxes :
			GuiTools.CreateComboBoxFromEnum(typeof(EnumSoilBehavior), cmbBehavior, null, null);
			// Affichages :
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnAnnulerQuitter_Click(object sender, EventArgs e)
		{
			// Rolls back every change made since BeginEdit. Setting DialogResult then closes the
			// modal dialog.
			_assistantSaisieSolViewModel.CancelEdit();
			this.DialogResult = DialogResult.Cancel;
		}

		private void BtnValiderQuitter_Click(object sender, EventArgs e)
		{
			// Commits the edit session before returning OK to the caller.
			_assistantSaisieSolViewModel.EndEdit();
			this.DialogResult = DialogResult.OK;
		}

		private void BtnKacKpc_Click(object sender, EventArgs e)
		{
			// Every assistant button follows this pattern: the command changes the soil inside the
			// view model, and OnDataUpdated refreshes all controls because the form is not bound
			// to those values.
			_assistantSaisieSolViewModel.CommandAssistantKacKpc();
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnAssistantsAutomatiques_Click(object sender, EventArgs e)
		{
			// Passes true for Remblai and false for RedefCoucheSol, so the automatic assistant
			// knows which context it is filling.
			_assistantSaisieSolViewModel.CommandAssistantAutomatique(panelCaller != EnumCaller.RedefCoucheSol);
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnK0_Click(object sender, EventArgs e)
		{
			_assistantSaisieSolViewModel.CommandAssistantK0();
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnKaGammaKpGamma_Click(object sender, EventArgs e)
		{
			_assistantSaisieSolViewModel.CommandAssistantKaYKpY();
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnKA_Click(object sender, EventArgs e)
		{
			_assistantSaisieSolViewModel.CommandAssistantKeriselAbsii();
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnKdK0_Click(object sender, EventArgs e)
		{
			_assistantSaisieSolViewModel.CommandAssistantKd();
			OnDataUpdated(_assistantSaisieSolViewModel);
		}

		private void BtnKrK0_Click(object sender, EventArgs e)
		{
			_assistantSaisieSolViewModel.CommandAssistantKr();
			OnDataUpdated(this._assistantSaisieSolViewModel);
		}

		private void BtnKh_Click(object sender, EventArgs e)
		{
			_assistantSaisieSolViewModel.CommandAssistantKh();
			OnDataUpdated(this._assistantSaisieSolViewModel);
		}

		private void AfficheMasqueControl()
		{
			// The behaviour selector is shown only when the project option
			// EffectuerVerificationsELU is set.
			gbxBehaviorPanel.Visible = ActiveProject.ProjectOptions.EffectuerVerificationsELU;
			Soil soil = _assistantSaisieSolViewModel.soilToEdit;
			if(soil != null)
			{
				// These controls follow the soil's paramAvances flag, not the checkbox directly.
				// Ticking the box takes effect only after a save stores the flag and OnDataUpdated
				// runs again.
				txtCoefDecompression.Enabled = soil.paramAvances;
				txtCoefRecompression.Enabled = soil.paramAvances;
				txtkamin.Enabled = soil.paramAvances;
				txtIncrementCohesion.Enabled = soil.paramAvances;
				txtIncrementReaction.Enabled = soil.paramAvances;
				txtPmax.Enabled = soil.paramAvances;
				txtCoefficientReactionVertical.Enabled = soil.paramAvances;
				txtPressionVerticalLimite.Enabled = soil.paramAvances;
				txtChargeLimitePoint.Enabled = soil.paramAvances;
				chkDecollementInterdit.Enabled = soil.paramAvances;

				// In the PIEUX program, φ can be edited only when the behaviour is Normal.
				if(Configuration.ProgramName == Configuration.EnumProgram.PIEUX)
					txtAngleFrottement.Enabled = soil.Behavior == EnumSoilBehavior.Normal;
			}

			// k0 is fixed when redefining a layer, so its assistant is turned off regardless of
			// the soil state.
			if(panelCaller == EnumCaller.RedefCoucheSol)
				btnK0.Enabled = false;
		}

		public override void LocalizerPostTreatment()
		{
			// Runs after localisation and swaps the substring k0 for ki in Remblai mode. For
			// example, "kd = k0_" becomes "kd = ki_". Texts that do not contain "k0" stay
			// unchanged.
			if(panelCaller == EnumCaller.Remblai)
			{
				btnK0.Text = btnK0.Text.Replace("k0", "ki");
				btnKdK0.Text = btnKdK0.Text.Replace("k0", "ki");
				btnKrK0.Text = btnKrK0.Text.Replace("k0", "ki");
				txtCoefPousseeTerre.LabelText = txtCoefPousseeTerre.LabelText.Replace("k0", "ki");
			}
		}
		#endregion //Methodes

		#region Methodes publiques

		public void OnDataUpdated(Assistant assistantSol)
		{
			// Prevents the value assignments below, such as the checkbox Checked properties, from
			// triggering a save back into the soil.
			IsFormLoading = true;

			// The cast assumes the sink is only ever subscribed to an AssistantSaisieSolFormVM.
			AssistantSaisieSolFormVM source = (AssistantSaisieSolFormVM)assistantSol;

			// k0, kd and kr are captured before CheckIntegrity, which may recompute them, so that
			// RedefCoucheSol can put the previous values back.
			Double valPressionPoussee = source.soilToEdit.CoefficientPousseeTerreRepos.Value;
			Double valD = source.soilToEdit.CoefficientDecompression.Value;
			Double valR = source.soilToEdit.CoefficientRecompression.Value;

			// Mise à jour de la combobox de behavior
			if(cmbBehavior.SelectedItemValue != null)
				source.soilToEdit.Behavior = (EnumSoilBehavior)cmbBehavior.SelectedItemValue;

			// A first integrity pass runs after the pending combobox behaviour has been pushed
			// into the soil. If k0, kd and kr are restored, the second pass at 1362 checks the
			// soil again with those values in place.
			source.CheckIntegrity();

			if(panelCaller == EnumCaller.RedefCoucheSol)
			{
				source.soilToEdit.CoefficientPousseeTerreRepos.Value = valPressionPoussee;
				source.soilToEdit.CoefficientDecompression.Value = valD;
				source.soilToEdit.CoefficientRecompression.Value = valR;
			}

			source.CheckIntegrity();

			// Each control is refreshed from its soil datum. All of them use the same false
			// argument.
			txtPoidsVolumiqueHumide.SetValueFromSource(source.soilToEdit.PoidsVolumiqueHumide, false);
			txtPoidsVolumiqueDejauge.SetValueFromSource(source.soilToEdit.PoidsVolumiqueDejauge, false);
			txtAngleFrottement.SetValueFromSource(source.soilToEdit.AngleFrottement, false);
			txtCohesion.SetValueFromSource(source.soilToEdit.Cohesion, false);
			txtIncrementCohesion.SetValueFromSource(source.soilToEdit.IncrementCohesion, false);
			txtObliquitePoussee.SetValueFromSource(source.soilToEdit.ObliquiteContraintePoussee, false);
			txtObliquiteButee.SetValueFromSource(source.soilToEdit.ObliquiteContrainteButee, false);
			txtCoefPousseeTerre.SetValueFromSource(source.soilToEdit.CoefficientPousseeTerreRepos, false);
			txtCoefPousseeActive.SetValueFromSource(source.soilToEdit.CoefficientPousseeActiveHorizontale, false);
			txtCoefPousseePassive.SetValueFromSource(source.soilToEdit.CoefficientPousseePassiveHorizontale, false);
			txtCoefDecompression.SetValueFromSource(source.soilToEdit.CoefficientDecompression, false);
			txtCoefRecompression.SetValueFromSource(source.soilToEdit.CoefficientRecompression, false);
			txtCoefPousseeCohesion.SetValueFromSource(source.soilToEdit.CoefficientPousseeAppliqueCohesion, false);
			txtCoefButeeCohesion.SetValueFromSource(source.soilToEdit.CoefficientButeeAppliqueCohesion, false);
			txtCoefReaction.SetValueFromSource(source.soilToEdit.CoefficientReactionHorizontal, false);
			txtIncrementReaction.SetValueFromSource(source.soilToEdit.IncrementCoefficientReactionHorizontalProf, false);
			txtkamin.SetValueFromSource(source.soilToEdit.CoefficientPousseeMinimale, false);
			txtPmax.SetValueFromSource(source.soilToEdit.PressionLimite, false);
			txtCoefficientReactionVertical.SetValueFromSource(source.soilToEdit.CoefficientReactionVertical, false);
			txtPressionVerticalLimite.SetValueFromSource(source.soilToEdit.PressionLimiteVerticale, false);
			txtRaideurPointe.SetValueFromSource(source.soilToEdit.RaideurPointe, false);
			txtChargeLimitePoint.SetValueFromSource(source.soilToEdit.ChargeLimitePointe, false);
			cmbBehavior.SelectedItemValue = source.soilToEdit.Behavior;
			chkParamAvances.Checked = source.soilToEdit.paramAvances;
			chkDecollementInterdit.Checked = source.soilToEdit.DecollementPiedInterdit;

			// Runs last so that enable states reflect the paramAvances and Behavior values just
			// loaded.
			AfficheMasqueControl();

			IsFormLoading = false;
		}

		/// <summary>
		/// Sink callback that copies the displayed values into the soil. Simple values are stored
		/// first, then φ, c and the obliquities are handled with their dependent coefficient
		/// resets.
		/// </summary>
		public void OnSaveToData(Assistant assistantSol)
		{
			if(!IsFormLoading)
			{
				AssistantSaisieSolFormVM source = (AssistantSaisieSolFormVM)assistantSol;

				// Sauvegarde de l'ensemble des saisies simples
				SaveSimpleInputValues(source);

				// Gestion d'une variable contextuelle pour respecter l'interdiction de la modification des Kp lors des calculs PX
				// Lors des appels des calculs pour le soutènement, il ne doit pas y avoir de modification des Kp même si Phi et c 
				// sont changés, ainsi que lorsque Ka et Kp Y ont été changés dans les assistants.
				// On recalcule les coefficients en fonction de la valeur de c et Phi, puis on restaure
				// le coefficient de poussée des terres au repos sauvegardé précédemment
				SaveInputWithResetEffect(source);
			}
		}

		private void SaveInputWithResetEffect(AssistantSaisieSolFormVM source)
		{
			// k0 is saved before the four inputs below, because their reset calls may recompute
			// it.
			Double valKIni = source.soilToEdit.CoefficientPousseeTerreRepos.Value;

			// φ and c are handled before the obliquities. Each step compares the displayed text
			// against the value held at that point and resets its dependent coefficients only on a
			// difference.
			SaveInputPhi(source);
			SaveInputC(source);
			SaveInputDaPhi(source);
			SaveInputDpPhi(source);

			// Only when redefining a layer is k0 restored after the resets, so it survives changes
			// to φ, c, δa or δp.
			if(panelCaller == EnumCaller.RedefCoucheSol)
				source.soilToEdit.CoefficientPousseeTerreRepos.Value = valKIni;
		}

		private void SaveInputDpPhi(AssistantSaisieSolFormVM source)
		{
			// Verif si la valeur a réellement changé
			source.soilToEdit.ObliquiteContrainteButee.TrySetValueFromDisplay(txtObliquiteButee.Text, out Data dataModif);
			// An unparsable or empty entry yields null or void data and leaves the coefficients
			// unchanged.
			if(!dataModif.IsNullOrVoid())
			{
				// The reset runs only when the parsed δp differs from the stored obliquity.
				// Retyping the same number therefore leaves coefficients that came from the
				// assistants untouched.
				if(dataModif.Value != source.soilToEdit.ObliquiteContrainteButee.Value)
				{
					// Juste après on recalcule les coefficients calculés depuis les obliquités.
					source.soilToEdit.ResetCoefficientsFromDaDp();
				}
			}
		}

		private void SaveInputDaPhi(AssistantSaisieSolFormVM source)
		{
			// Verif si la valeur a réellement changé
			source.soilToEdit.ObliquiteContraintePoussee.TrySetValueFromDisplay(txtObliquitePoussee.Text, out Data dataModif);
			if(!dataModif.IsNullOrVoid())
			{
				// Same rule as for δp: only a changed δa recomputes the coefficients that depend
				// on the obliquities.
				if(dataModif.Value != source.soilToEdit.ObliquiteContraintePoussee.Value)
				{
					// Juste après on recalcule les coefficients calculés depuis les obliquités.
					source.soilToEdit.ResetCoefficientsFromDaDp();
				}
			}
		}

		private void SaveInputC(AssistantSaisieSolFormVM source)
		{
			// Verif si la valeur a réellement changé
			source.soilToEdit.Cohesion.TrySetValueFromDisplay(txtCohesion.Text, out Data dataModif);
			if(!dataModif.IsNullOrVoid())
			{
				// A changed c recomputes the cohesion-dependent coefficients, then may reset kh as
				// well.
				if(dataModif.Value != source.soilToEdit.Cohesion.Value)
				{
					// Juste après on recalcule les Kp calculés depuis Phi, et c.
					source.soilToEdit.ResetCoefficientsFromC();
					ResetKhIfNeeded(source);
				}
			}
		}

		private void SaveInputPhi(AssistantSaisieSolFormVM source)
		{
			// Verif si la valeur a réellement changé
			source.soilToEdit.AngleFrottement.TrySetValueFromDisplay(txtAngleFrottement.Text, out Data dataModif);
			if(!dataModif.IsNullOrVoid())
			{
				// A changed φ recomputes the φ-dependent coefficients, then may reset kh.
				if(dataModif.Value != source.soilToEdit.AngleFrottement.Value)
				{
					// Juste après on recalcule les Kp calculés depuis Phi, et c.
					source.soilToEdit.ResetCoefficientsFromPhi();
					ResetKhIfNeeded(source);
				}
			}
		}

		private static void ResetKhIfNeeded(AssistantSaisieSolFormVM source)
		{
			// kh is recomputed when no reaction-coefficient assistant exists, or when the current
			// kh came from that assistant with Chadeisson selected. In every other case, a kh
			// entered or chosen otherwise is kept.
			if(source.soilToEdit.AssistantCoefficientReaction == null
				|| (source.soilToEdit.AssistantCoefficientReaction.IsFromThisAssistant(source.soilToEdit.CoefficientReactionHorizontal)
					&& source.soilToEdit.AssistantCoefficientReaction.AssistantSelectionne == AssistantCoefficientReaction.EnumAssistantCoefficientReaction.Chadeisson))
				source.soilToEdit.ResetCoefficientReaction();
		}

		private void SaveSimpleInputValues(AssistantSaisieSolFormVM source)
		{
			// Sauvegarde du comportement (TANSFERT_DE_CHARGE ou RUPTURE_LINEAIRE)
			if(cmbBehavior.SelectedItemValue != null)
			{
				// In Remblai mode a new behaviour empties k0, kd and kr. Because this happens
				// before the SaveInputValue calls below, empty text is what gets stored for them.
				if(source.soilToEdit.Behavior != (EnumSoilBehavior)cmbBehavior.SelectedItemValue
					  && panelCaller == EnumCaller.Remblai)
				{
					txtCoefPousseeTerre.Text = string.Empty;
					txtCoefDecompression.Text = string.Empty;
					txtCoefRecompression.Text = string.Empty;
				}

				source.soilToEdit.Behavior = (EnumSoilBehavior)cmbBehavior.SelectedItemValue;
			}

			source.soilToEdit.PoidsVolumiqueHumide.SaveInputValue(txtPoidsVolumiqueHumide.Text);
			source.soilToEdit.PoidsVolumiqueDejauge.SaveInputValue(txtPoidsVolumiqueDejauge.Text);
			source.soilToEdit.AngleFrottement.SaveInputValue(txtAngleFrottement.Text);
			source.soilToEdit.Cohesion.SaveInputValue(txtCohesion.Text);
			source.soilToEdit.ObliquiteContraintePoussee.SaveInputValue(txtObliquitePoussee.Text);
			source.soilToEdit.ObliquiteContrainteButee.SaveInputValue(txtObliquiteButee.Text);
			source.soilToEdit.CoefficientPousseeTerreRepos.SaveInputValue(txtCoefPousseeTerre.Text); // Valeur ki
			source.soilToEdit.CoefficientPousseeActiveHorizontale.SaveInputValue(txtCoefPousseeActive.Text);
			source.soilToEdit.CoefficientPousseePassiveHorizontale.SaveInputValue(txtCoefPousseePassive.Text);
			source.soilToEdit.CoefficientPousseeAppliqueCohesion.SaveInputValue(txtCoefPousseeCohesion.Text);
			source.soilToEdit.CoefficientButeeAppliqueCohesion.SaveInputValue(txtCoefButeeCohesion.Text);
			source.soilToEdit.CoefficientReactionHorizontal.SaveInputValue(txtCoefReaction.Text);
			source.soilToEdit.RaideurPointe.SaveInputValue(txtRaideurPointe.Text);
			// The flag is stored from the checkbox, and it decides whether the advanced fields
			// below are read at all.
			source.soilToEdit.paramAvances = chkParamAvances.Checked;

			if(chkParamAvances.Checked)
			{
				source.soilToEdit.IncrementCohesion.SaveInputValue(txtIncrementCohesion.Text);
				source.soilToEdit.IncrementCoefficientReactionHorizontalProf.SaveInputValue(txtIncrementReaction.Text);
				source.soilToEdit.CoefficientPousseeMinimale.SaveInputValue(txtkamin.Text);
				source.soilToEdit.PressionLimite.SaveInputValue(txtPmax.Text);
				source.soilToEdit.CoefficientDecompression.SaveInputValue(txtCoefDecompression.Text);
				source.soilToEdit.CoefficientRecompression.SaveInputValue(txtCoefRecompression.Text);
				source.soilToEdit.CoefficientReactionVertical.SaveInputValue(txtCoefficientReactionVertical.Text);
				source.soilToEdit.PressionLimiteVerticale.SaveInputValue(txtPressionVerticalLimite.Text);
				source.soilToEdit.ChargeLimitePointe.SaveInputValue(txtChargeLimitePoint.Text);
				source.soilToEdit.DecollementPiedInterdit = chkDecollementInterdit.Checked;
			}
			else// Mettre les valeurs de ces paramètres avancés à null d'où l'ajout de cette méthode pour fixer les valeurs par défaut
			{
				// With advanced parameters off, the typed values in those fields are ignored and
				// the soil applies its own defaults.
				source.soilToEdit.DesactiveParametreAvances();
			}
		}

		public void OnShallUnsubscribe(Assistant assistantSol)
		{
			// Counterpart of SubscribeSinkToSource in InitPanel.
			KReaBusinessLibrary.Tools.UnSubscribeSinkFromSource<Assistant>(this, assistantSol);
		}
		#endregion

		private void AssistantEditionSolForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a close started by the user, such as the title-bar button, cancels the edit.
			// Other close reasons leave the edit session and DialogResult as they are.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				_assistantSaisieSolViewModel.CancelEdit();
				this.DialogResult = DialogResult.Cancel;
			}
		}

		private void chkDecollementInterdit_CheckedChanged(object sender, EventArgs e)
		{
			// OnDataUpdated sets Checked while loading, so this guard stops the display refresh
			// from requesting a save.
			if(!IsFormLoading)
				FireNeedSaveTo();
		}
	}
}
