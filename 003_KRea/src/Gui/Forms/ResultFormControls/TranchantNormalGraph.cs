/*
 * A min/max result graph that lets the user pick between shear force and normal force with a radio
 * group. For the chosen quantity it writes the extremes to the given min/max line. ELS results
 * supply characteristic values drawn in ColorEls, and ELU results supply design values drawn in
 * ColorElu. The radio group is built only when the control loads, and shear is selected by
 * default. Until then both extreme setters do nothing.
 */
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary.Resultats;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultFormControls
{
    public partial class TranchantNormalGraph : ResultGraphWithMinMax, IFillableFromResults
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        public TranchantNormalGraph()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns without writing anything while no radio item is selected, which is the case
        /// before the Load handler has run.
        /// </summary>
        public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
            {
                return;
            }

            // Holding the results through the base Resultats type means the characteristic min/max
            // properties below are resolved on that base type.
            Resultats<LigneResultatsELS> baseResultats = resultats;

            // Every selection other than EffortTranchant, not just normal force, falls through to
            // the normal-force branch.
            if ((LigneResultatsELS.EnumEffortTranchantEffortNormal)(RadioSelector.SelectedItem) == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                SetMinMaxText(baseResultats.ValeurCaracteristiqueEffortTranchantMin, baseResultats.ValeurCaracteristiqueEffortTranchantMax, line, ColorEls);
            }
            else
            {
                SetMinMaxText(baseResultats.ValeurCaracteristiqueEffortNormalMin, baseResultats.ValeurCaracteristiqueEffortNormalMax, line, ColorEls);
            }
        }

        public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
            {
                return;
            }

            // The ELU selection is cast to the ELS enum, because that is the enum the radio group
            // is built from.
            if ((LigneResultatsELS.EnumEffortTranchantEffortNormal)(RadioSelector.SelectedItem) == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
            {
                SetMinMaxText(resultats.ValeurCalculEffortTranchantMin, resultats.ValeurCalculEffortTranchantMax, line, ColorElu);
            }
            else
            {
                SetMinMaxText(resultats.ValeurCalculEffortNormalMin, resultats.ValeurCalculEffortNormalMax, line, ColorElu);
            }
        }

        private void TranchantNormalGraph_Load(object sender, EventArgs e)
        {
            // In the designer, the radio group is not built and IsLoading is left unchanged.
            if (this.DesignMode)
            {
                return;
            }

            // IsLoading stays true until the default selection has been made, so code that checks
            // it sees setup still in progress.
            IsLoading = true;
            // The group is built from the enum type, and these six members are passed along as a
            // separate list.
            GuiTools.CreateRadioGroupFromEnum(
                typeof(LigneResultatsELS.EnumEffortTranchantEffortNormal),
                RadioSelector, new List<Enum>() { LigneResultatsELS.EnumEffortTranchantEffortNormal.AdvisedStressTransverse, LigneResultatsELS.EnumEffortTranchantEffortNormal.AdvisedStressNormal, LigneResultatsELS.EnumEffortTranchantEffortNormal.NoSoilStress, LigneResultatsELS.EnumEffortTranchantEffortNormal.N, LigneResultatsELS.EnumEffortTranchantEffortNormal.Vy, LigneResultatsELS.EnumEffortTranchantEffortNormal.Vz }
                );

            // Defaulting to shear means both extreme setters take the shear branch until the user
            // changes the choice.
            RadioSelector.SelectedItem = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant;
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
            // 
            // TranchantNormalGraph
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Name = "TranchantNormalGraph";
            Load += new EventHandler(TranchantNormalGraph_Load);
            ResumeLayout(false);
        }
    }
}
