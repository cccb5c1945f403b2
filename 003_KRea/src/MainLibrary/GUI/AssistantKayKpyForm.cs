/*
 * Lets the user choose how the active and passive earth-pressure coefficients are obtained
 * (Kerisel–Absi tables, Coulomb wedge or Rankine) and opens the matching dialog modally. The
 * constructor stores the update delegate and the project assistant, and keeps private copies of
 * the soil and the delta/phi value, which are handed to the chosen dialog. OK picks the dialog
 * from the selected enum value, then closes this form; exceptions from a dialog are logged rather
 * than propagated.
 */
using System;
using System.Windows.Forms;
using KRea.CommonLibrary.Classes;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using KRea.MainLibrary.Classes;

namespace KRea.MainLibrary.GUI
{
	public partial class AssistantKayKpyForm : AssistantForm
	{
		public delegate void DelegateUpdateKaKpFromAssistant(AssistantKayKpy assistant);

		private bool _CalculKayKpy = true;
		private DelegateUpdateKaKpFromAssistant _DelegateUpdateKaKpFromAssistant = null;
		private AssistantKayKpy _AssistantKayKpy = null;
		private Soil _Soil = null;
		private Data _DeltaSurPhiMEL = null;

		public AssistantKayKpyForm(DelegateUpdateKaKpFromAssistant delegateUpdateKaKpFromAssistant, AssistantKayKpy assistantKayKpyProjet, Soil selectedSoil, bool calculKayKpy = true, Data deltaSurPhiMEL = null)
		{
			this.InitializeComponent();

			// Adaptation charte graphique.
			Tools.CreateRadioGroupFromEnum(typeof(AssistantKayKpy.EnumAssistantKayKpy), ctlChoixAssistantRadio);
			// "Aucun" is removed so the user can only pick a real assistant, and the first
			// remaining item is preselected so the cast in btnOK_Click has a value.
			ctlChoixAssistantRadio.RemoveItem(AssistantKayKpy.EnumAssistantKayKpy.Aucun);
			ctlChoixAssistantRadio.SelectedIndex = 0;

			_DelegateUpdateKaKpFromAssistant = delegateUpdateKaKpFromAssistant;
			_CalculKayKpy = calculKayKpy;
			_AssistantKayKpy = assistantKayKpyProjet;

			// The dialogs get a copy of the soil, not the caller's instance; with no soil selected
			// they receive null.
			if (selectedSoil != null)
			{
				_Soil = new Soil();
				_Soil.CopyFrom(selectedSoil, true, true);
			}
			if (deltaSurPhiMEL != null)
			{
				_DeltaSurPhiMEL = new Data("d/Phi", EnumDataType.SansUnite, false);
				_DeltaSurPhiMEL.CopyFrom(deltaSurPhiMEL);
			}

		}

		private void btnAnnuler_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The cast relies on the radio items holding the enum values added by
			// CreateRadioGroupFromEnum.
			switch ((AssistantKayKpy.EnumAssistantKayKpy)ctlChoixAssistantRadio.SelectedItem)
			{
				case AssistantKayKpy.EnumAssistantKayKpy.Coulomb:
					this.OpenCoulombForm();
					break;

				case AssistantKayKpy.EnumAssistantKayKpy.KeriselAbsi:
					this.OpenTablePousseeButeeTerresForm();
					break;

				case AssistantKayKpy.EnumAssistantKayKpy.Rankine:
					this.OpenRankinForm();
					break;
			}

			// This form closes whether the chosen dialog was confirmed or cancelled.
			this.Close();
		}

		private void OpenCoulombForm()
		{
			try
			{
				using (CoulombForm coulombForm = new CoulombForm(_DelegateUpdateKaKpFromAssistant, _AssistantKayKpy, _Soil, _CalculKayKpy, true))
				{
					coulombForm.ShowDialog();
					coulombForm.ClearDependencies();
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}
		private void OpenTablePousseeButeeTerresForm()
		{
			try
			{
				using (TablePousseeButeeTerresForm tablePousseeButeeTerresForm = new TablePousseeButeeTerresForm(_DelegateUpdateKaKpFromAssistant, _AssistantKayKpy, _Soil, _CalculKayKpy, _DeltaSurPhiMEL, true))
				{
					tablePousseeButeeTerresForm.ShowDialog();
					tablePousseeButeeTerresForm.ClearDependencies();
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}
		private void OpenRankinForm()
		{
			try
			{
				// Unlike the other two dialogs, Rankine receives neither the calculation flag nor
				// delta/phi.
				using (RankineForm rankineForm = new RankineForm(_DelegateUpdateKaKpFromAssistant, _AssistantKayKpy, _Soil, true))
				{
					rankineForm.ShowDialog();
					rankineForm.ClearDependencies();
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.ManageException(ex, Logger.Level.ERROR);
			}
		}
	}
}
