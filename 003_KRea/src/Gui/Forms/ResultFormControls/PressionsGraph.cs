/*
 * Shows pressure extrema from ELS and ELU results on a min/max graph control, and a radio group
 * filled at load time picks which values to show. The radio group holds the values of the
 * earth/water pressure enum and starts on the decomposed option. With the differential option
 * selected, one min/max pair is written to the requested line. Otherwise an earth pair goes to
 * that line and a water pair goes to a second line in the water colour. Until the radio group has
 * an item selected, neither method writes anything.
 */
using DevExpress.XtraCharts;
using KReaBusinessLibrary.Resultats;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultFormControls
{
    public class PressionsGraph : ResultGraphWithMinMax, KRea.Gui.Forms.ResultsForm.Results2DControls.IFillableFromResults
    {
        private System.ComponentModel.IContainer components = null;

        public PressionsGraph()
        {
            InitializeComponent();
        }

        public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
                return;
            // The selected item is cast back to the enum, and the differential case returns early
            // so the earth and water pairs are not written as well.
            if ((LigneResultatsELS.EnumPressionTerreEau)RadioSelector.SelectedItem == LigneResultatsELS.EnumPressionTerreEau.Differentielle)
            {
                SetMinMaxText(resultats.ValeurCaracteristiquePressionDifferentielleMin,
                    resultats.ValeurCaracteristiquePressionDifferentielleMax,
                    line, ColorEls);
                return;
            }
            SetMinMaxText(resultats.ValeurCaracteristiquePressionTerreMin,
                resultats.ValeurCaracteristiquePressionTerreMax,
                line, ColorEls);
            // The water pair goes to the Lines value 1 when the requested line is Line1, and to
            // the Lines value 3 otherwise.
            SetMinMaxText(resultats.ValeurCaracteristiquePressionEauMin,
                resultats.ValeurCaracteristiquePressionEauMax,
                (MinMaxPresenter.Lines)(line==MinMaxPresenter.Lines.Line1?1:3), ColorWaterEls);
        }

        /// <summary>
        /// Uses the same selection logic as SetElsExtremas, but the differential pair comes from
        /// the calculated ELU values and everything is drawn in the ELU colours.
        /// </summary>
        public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
                return;
            if ((LigneResultatsELS.EnumPressionTerreEau)RadioSelector.SelectedItem == LigneResultatsELS.EnumPressionTerreEau.Differentielle)
            {
                SetMinMaxText(resultats.ValeurCalculPressionDifferentielleMin,
                    resultats.ValeurCalculPressionDifferentielleMax,
                    line, ColorElu);
                return;
            }
            SetMinMaxText(resultats.ValeurCaracteristiquePressionTerreMin,
                resultats.ValeurCaracteristiquePressionTerreMax,
                line, ColorElu);
            SetMinMaxText(resultats.ValeurCaracteristiquePressionEauMin,
                resultats.ValeurCaracteristiquePressionEauMax,
                (MinMaxPresenter.Lines)(line == MinMaxPresenter.Lines.Line1 ? 1 : 3), ColorWaterElu);
        }
        private void PressionsGraph_Load(object sender, EventArgs e)
        {
            // Skipped in the designer. At run time IsLoading stays true while the radio group is
            // built and the decomposed option is preselected.
            if (DesignMode)
                return;

            IsLoading = true;
            GuiTools.CreateRadioGroupFromEnum(typeof(LigneResultatsELS.EnumPressionTerreEau), RadioSelector, null);
            RadioSelector.SelectedItem = LigneResultatsELS.EnumPressionTerreEau.Decomposee;
            IsLoading = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Name = "PressionsGraph";
            Load += PressionsGraph_Load;
            ResumeLayout(false);

        }
    }
}
