/*
 * Shows a result graph's min/max text for either displacement or rotation, chosen with a radio
 * selector. Load fills the selector from EnumDeplacementRotation and presets it to Deplacement.
 * Each Set…Extremas method reads the current choice and passes the matching pair of values from an
 * ELS or ELU result set to SetMinMaxText, in the ELS or ELU colour.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using KRea;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.Resultats;
using KRea.ChartTools;
using KReaBusinessLibrary.ConvertibleData;
using static KReaBusinessLibrary.Resultats.LigneResultatsELS;

namespace KRea.Gui.Forms.ResultFormControls
{
	public partial class DeplacementRotationGraph : ResultGraphWithMinMax, IFillableFromResults
	{
		public DeplacementRotationGraph()
		{
			InitializeComponent();
		}

		public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
		{
			// Before Load builds the radio group there is no selected item, and casting null to
			// the enum would throw, so the text is left unchanged.
			if (RadioSelector.SelectedItem == null) return;
			if ((EnumDeplacementRotation) RadioSelector.SelectedItem == EnumDeplacementRotation.Deplacement)
				SetMinMaxText(resultats.ValeurCaracteristiqueDeplacementMin, resultats.ValeurCaracteristiqueDeplacementMax, line, ColorEls);
            else
				SetMinMaxText(resultats.ValeurRotationMin, resultats.ValeurRotationMax, line, ColorEls);
        }

		public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
		{
			if (RadioSelector.SelectedItem == null) return;
            if ((EnumDeplacementRotation)RadioSelector.SelectedItem == EnumDeplacementRotation.Deplacement)
                SetMinMaxText(resultats.ValeurCaracteristiqueDeplacementMin, resultats.ValeurCaracteristiqueDeplacementMax, line, ColorElu);
            else
                SetMinMaxText(resultats.ValeurRotationMin, resultats.ValeurRotationMax, line, ColorElu);
        }

        private void DeplacementRotationGraph_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
			// IsLoading is raised only while the radio group is built and preselected, then
			// lowered again.
			IsLoading = true;
			GuiTools.CreateRadioGroupFromEnum(typeof(EnumDeplacementRotation), RadioSelector);
            RadioSelector.SelectedItem = EnumDeplacementRotation.Deplacement;
			IsLoading = false;
        }
    }
}
