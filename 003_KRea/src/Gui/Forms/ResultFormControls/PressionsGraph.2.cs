/*
 * Shows the minimum and maximum pressures of serviceability (ELS) and ultimate (ELU) results next
 * to a graph, chosen by a radio selector. The load handler fills the selector from the
 * pressure-display enum and picks the decomposed view. After that, the two setters write either
 * one differential pair or separate earth and water pairs.
 */
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;
using System;
using System.Windows.Forms;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;
using static KReaBusinessLibrary.WhoAreWe;

namespace KRea.Gui.Forms.ResultFormControls
{
	public partial class PressionsGraph : ResultGraphWithMinMax, IFillableFromResults
	{

	

		#region constructeurs
		public PressionsGraph()
		{
			InitializeComponent();
		}


		#endregion

		#region fonctionnalitées publiques

		public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
		{
			// Nothing is written until the load handler has filled and set the selector.
			if (RadioSelector.SelectedItem == null) return;

			if ((EnumPressionTerreEau)RadioSelector.SelectedItem == EnumPressionTerreEau.Differentielle)
				SetMinMaxText(resultats.ValeurCaracteristiquePressionDifferentielleMin, resultats.ValeurCaracteristiquePressionDifferentielleMax, line, ColorEls);
			else
			{
				SetMinMaxText(resultats.ValeurCaracteristiquePressionTerreMin, resultats.ValeurCaracteristiquePressionTerreMax, line, ColorEls);
				// Water goes on line Two when earth uses line One, and on line Four for any other
				// line, so Three gives Four.
				SetMinMaxText(resultats.ValeurCaracteristiquePressionEauMin, resultats.ValeurCaracteristiquePressionEauMax, line == MinMaxPresenter.Lines.One ? MinMaxPresenter.Lines.Two : MinMaxPresenter.Lines.Four, ColorWaterEls);
			}
		}
		/// <summary>
		/// Works like the ELS setter, but with the ELU colours.
		/// </summary>
		public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
		{
			if (RadioSelector.SelectedItem == null) return;

			if ((EnumPressionTerreEau)RadioSelector.SelectedItem == EnumPressionTerreEau.Differentielle)
				SetMinMaxText(resultats.ValeurCalculPressionDifferentielleMin, resultats.ValeurCalculPressionDifferentielleMax, line, ColorElu);
			else
			{
				SetMinMaxText(resultats.ValeurCaracteristiquePressionTerreMin, resultats.ValeurCaracteristiquePressionTerreMax, line, ColorElu);
				SetMinMaxText(resultats.ValeurCaracteristiquePressionEauMin, resultats.ValeurCaracteristiquePressionEauMax, line == MinMaxPresenter.Lines.One ? MinMaxPresenter.Lines.Two : MinMaxPresenter.Lines.Four, ColorWaterElu);
			}
		}
		#endregion

		#region evenements
		private void PressionsGraph_Load(object sender, EventArgs e)
		{
			// Skipped in the designer, where the enum-driven radio group is not built.
			if (DesignMode) return;

			IsLoading = true;
			GuiTools.CreateRadioGroupFromEnum(typeof(LigneResultatsELS.EnumPressionTerreEau), RadioSelector, null);
			// Decomposed earth/water is the default, so the setters write two pairs until the user
			// switches to differential.
			RadioSelector.SelectedItem = LigneResultatsELS.EnumPressionTerreEau.Decomposee;
			IsLoading = false; ;
		}
		#endregion
	}
}
