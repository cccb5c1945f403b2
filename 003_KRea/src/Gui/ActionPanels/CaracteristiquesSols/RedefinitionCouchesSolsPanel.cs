/*
 * Edits one ActionRedefinitionCouchesSols, which holds a chosen side (CoteApplication), the soil
 * layer to redefine (SolAModifier) and its edited copy (SolApresModifications). The constructor
 * subscribes the panel to the action, builds the side radio group and the two soil combos, then
 * runs OnDataUpdated to push the action's state into the controls; OnSaveToData pulls the combo
 * and radio values back. Each editing button builds a fresh Soil from some source, opens it
 * through EditSoil, and only on OK copies it into SolApresModifications and calls FireNeedSaveTo.
 * The add button exports SolApresModifications and shows any error on cmbSol.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using KRea.Customization;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Panels;
using KRea.Gui.Forms;
using KRea.Gui.ViewModels;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.ConvertibleData;

namespace KRea.Gui.ActionPanels.CaracteristiquesSols
{
	/// <summary>
	/// Panel de redéfinition des couches de sols
	/// </summary>
	public partial class RedefinitionCouchesSolsPanel : ActionPanel, IEventSink<KReaAction>
	{
        /// <summary>
        /// Target of every load, save and button handler in this panel.
        /// </summary>
        private readonly ActionRedefinitionCouchesSols actionRedefinitionCouchesSols;

        /// <summary>
        /// Constructeur du panel de redefintion des couches de sols
        /// </summary>
        /// <param name="actionRedefinitionCouchesSols"></param>
        public RedefinitionCouchesSolsPanel(ActionRedefinitionCouchesSols actionRedefinitionCouchesSols)
			: base()
		{
			// Must run first, because the subscription and loading below touch the designer
			// controls.
			InitializeComponent();
			this.actionRedefinitionCouchesSols = actionRedefinitionCouchesSols;
			Tools.SubscribeSinkToSource(this, actionRedefinitionCouchesSols);

			AddValueUpdatedHandler(this, ValueUpdatedEvent);

			InitPanel(actionRedefinitionCouchesSols);

			// Set around the first load; OnDataUpdated also sets and clears the flag itself.
			IsPanelLoading = true;
			OnDataUpdated(actionRedefinitionCouchesSols);
			IsPanelLoading = false;
		}

		/// <summary>
		/// Initialisation du contenu du panel
		/// </summary>
		/// <param name="source"></param>
		public void InitPanel(ActionRedefinitionCouchesSols source)
		{
			pbxAction.Visible = false;
			ChargeControls(source);
		}

		/// <inheritdoc />
		public override void OnDataUpdated(KReaAction actionSource)
		{
			base.OnDataUpdated(actionSource);

			IsPanelLoading = true;

			var source = (ActionRedefinitionCouchesSols)actionSource;
			// Ensures SolApresModifications exists before CheckIntegrity and the control loading
			// read it.
			InitSolApresModifIfNeeded(source);
			source.CheckIntegrity();
            ctlCoteRadio.SelectedItem = source.CoteApplication;

            // The cmbSol list depends on CoteApplication, so it is rebuilt before the selection is
            // restored.
            ChargeControlsSolAModifier(source);
			SetValueCmbSolFromSource(source);

			GuiTools.UpdateControlsIfFormEmpty(this);
            IsPanelLoading = false;
		}

		/// <summary>
		/// Matches by Identifiant, not by reference, and skips items whose Value is null. If no
		/// item matches, the old selection stays but the error is still cleared; with no
		/// SolAModifier the combo is emptied and flagged as required.
		/// </summary>
		private void SetValueCmbSolFromSource(ActionRedefinitionCouchesSols source)
		{
			if (source.SolAModifier != null)
			{
				foreach (var item in cmbSol.Properties.Items)
				{
					if (((ComboBoxItem)item).Value == null)
						continue;
					if (((Soil)((ComboBoxItem)item).Value).Identifiant != source.SolAModifier.Identifiant)
						continue;
					cmbSol.SelectedItem = item;
					break;
				}
                cmbSol.SetError(null);
			}
			else
			{
				cmbSol.SelectedIndex = -1;
                cmbSol.SetError("CommonErrors.ErreurChampObligatoire");
            }
		}

		/// <summary>
		/// Only creates an empty Soil marked modified when none exists, so earlier edits are kept.
		/// </summary>
		private static void InitSolApresModifIfNeeded(ActionRedefinitionCouchesSols source)
		{
			if (source.SolApresModifications == null)
			{
				source.SolApresModifications = new Soil();
				source.SolApresModifications.isModified = true;
			}
		}

		/// <inheritdoc />
		public override void OnSaveToData(KReaAction actionSource)
		{
			base.OnSaveToData(actionSource);

			var source = (ActionRedefinitionCouchesSols)actionSource;
			InitSolApresModifIfNeeded(source);

			SaveSolAModifier(source);

            // A null radio selection leaves CoteApplication unchanged.
            if(ctlCoteRadio.SelectedItem !=null) source.CoteApplication = (EnumCoteParoi)ctlCoteRadio.SelectedItem;
        }

		/// <summary>
		/// The edited copy is reset only when the chosen soil changes identity. Example:
		/// SolAModifier has id 3 and the combo still shows id 3, so nothing changes; if the combo
		/// shows id 5, SolAModifier becomes soil 5 and SolApresModifications is overwritten from
		/// it. Clearing the combo nulls SolAModifier but leaves SolApresModifications as it is.
		/// </summary>
		private void SaveSolAModifier(ActionRedefinitionCouchesSols source)
		{
			if (cmbSol.SelectedItemValue != null)
			{
				if (source.SolAModifier == null || source.SolAModifier.Identifiant != ((Soil) cmbSol.SelectedItemValue).Identifiant)
				{
					source.SolAModifier = (Soil) cmbSol.SelectedItemValue;
					source.SolApresModifications.CopyFrom(source.SolAModifier, false, true);
				    // Ties the copy to the soil it redefines, whatever CopyFrom did with the id.
				    source.SolApresModifications.Identifiant = source.SolAModifier.Identifiant;
				}
			}
			else
				source.SolAModifier = null;
		}

		/// <inheritdoc />
		public void OnShallUnsubscribe(KReaAction actionSource)
		{
			Tools.UnSubscribeSinkFromSource(this, actionSource);
		}

		private void ChargeControls(ActionRedefinitionCouchesSols source)
		{
            // Built before ChargeControlsSolAModifier, which reads the radio's SelectedItem.
            GuiTools.CreateRadioGroupFromEnum(typeof(EnumCoteParoi), ctlCoteRadio, null);

            ChargeControlsSolAModifier(source);

			// Fills the transfer source list with the project's initial soils and fills,
			// independent of the side.
			List<Soil> lstSols = source.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
			GuiTools.CreateComboBoxSols(cmbCoucheEcranActif, lstSols, true);

		}

		private void ChargeControlsSolAModifier(ActionRedefinitionCouchesSols source)
		{
			if (source == null)
				return;

			// Récupération des cotés
			ctlCoteRadio.SelectedItem = source.CoteApplication;

			// Without a side, cmbSol is not rebuilt.
			if (ctlCoteRadio.SelectedItem != null)
			{
				List<Soil> lstSols = source.ParentPhase.ParentPhasage.ParentDonneesProjet.GetListeSolsActifs((EnumCoteParoi)ctlCoteRadio.SelectedItem, source.ParentPhase, true, true, true, source);
				GuiTools.CreateComboBoxSols(cmbSol, lstSols, true);
            }
        }

		private void btnDetail_Click(object sender, EventArgs e)
		{
            // Edits SolApresModifications directly, and asks for a save only on OK.
            if (EditSoil(actionRedefinitionCouchesSols.SolApresModifications) == DialogResult.OK)
                FireNeedSaveTo();
        }

        /// <summary>
        /// Shared by all editing buttons; the form is disposed after the modal dialog closes.
        /// </summary>
        private DialogResult EditSoil(Soil soil)
        {
            using (var form = new AssistantEditionSolForm(new AssistantSaisieSolFormVM(soil, actionRedefinitionCouchesSols.ParentPhase.ParentPhasage.ParentDonneesProjet), AssistantEditionSolForm.EnumCaller.RedefCoucheSol))
            {
                return form.ShowDialog();
            }
        }
		/// <summary>
		/// Starts from the initial-project soil that has SolAModifier's Identifiant, or from a
		/// blank Soil if none is found. Editing a copy means the action changes only on OK.
		/// </summary>
		private void btnAParametrePhase0_Click(object sender, EventArgs e)
		{
            if (cmbSol.SelectedItemValue == null) return;
			var lstSols = actionRedefinitionCouchesSols.ParentPhase.ParentPhasage.ParentDonneesProjet.GetSolsEtRemblaisInitiaux();
            Soil soil = lstSols.FirstOrDefault(n => n.Identifiant == actionRedefinitionCouchesSols.SolAModifier.Identifiant);
			var newSoil = new Soil();
            if (soil != null) newSoil.CopyFrom(soil, true, true);

            if (EditSoil(newSoil) == DialogResult.OK)
            {
                actionRedefinitionCouchesSols.SolApresModifications.CopyFrom(newSoil,false,true);
                FireNeedSaveTo();
            }
		}

        private void btnParametrePhaseNMoins1_Click(object sender, EventArgs e)
        {
            if (cmbSol.SelectedItemValue == null) return;

            Soil newSol = new Soil();

            // Looks up the soil in the previous phase's geometry on the current side; if the soil
            // is absent there, the handler returns without opening the editor.
            List<Soil> soils = actionRedefinitionCouchesSols.ParentPhase.ParentPhasage.ParentDonneesProjet.GetGeometrieSol(actionRedefinitionCouchesSols.CoteApplication, actionRedefinitionCouchesSols.ParentPhase.PreviousPhase, true, true, false, false, false, false, true);
            Soil sol = soils.FirstOrDefault(n => n.Identifiant == actionRedefinitionCouchesSols.SolAModifier.Identifiant);
            if (sol == null)
                return;

            newSol.CopyFrom(sol, true, true);

            if (EditSoil(newSol) == DialogResult.OK)
            {
                actionRedefinitionCouchesSols.SolApresModifications.CopyFrom(newSol, false, true);
                FireNeedSaveTo();
            }
        }

		/// <summary>
		/// The soil picked from the general database is written into a new Soil by GetResults, then
		/// edited. Any exception in the chain is logged at ERROR.
		/// </summary>
		private void btnImportSol_Click(object sender, EventArgs e)
		{
            try
            {
                using (var form = new BaseDonneesGeneraleSolsForm())
                {
                    if (form.ShowDialog() != DialogResult.OK)
                        return;

                    Soil sol = new Soil();

                    form.GetResults(sol);

                    if (EditSoil(sol) == DialogResult.OK)
                    {
                        actionRedefinitionCouchesSols.SolApresModifications.CopyFrom(sol, false, true);
                        FireNeedSaveTo();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex, KReaBusinessLibrary.LogLevel.ERROR);
            }
		}

		private void btnAjoutSol_Click(object sender, EventArgs e)
		{
			var error = ExternalDataSoils.Instance.ExportSoil(actionRedefinitionCouchesSols.SolApresModifications);
			// A null or empty result clears the combo error; otherwise the localized error text is
			// shown on cmbSol.
			cmbSol.SetError(!string.IsNullOrEmpty(error) ? Project.Localizer[error, LocalizedGroup.Error] : string.Empty);
		}

        private void btnTransfererSol_Click(object sender, EventArgs e)
        {
            // Both a source layer and a soil to modify must be selected.
            if (cmbCoucheEcranActif.SelectedItemValue == null) return;
            if (cmbSol.SelectedItemValue == null) return;
			var newSol = new Soil();
			newSol.CopyFrom((Soil)cmbCoucheEcranActif.SelectedItemValue, true, true);

            if (EditSoil(newSol) == DialogResult.OK)
            {
                actionRedefinitionCouchesSols.SolApresModifications.CopyFrom(newSol, false, true);
                FireNeedSaveTo();
            }
        }
    }
}
