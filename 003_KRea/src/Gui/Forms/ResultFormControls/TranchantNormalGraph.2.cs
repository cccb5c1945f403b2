/*
 * A graph control whose radio selector picks between EffortTranchant and EffortNormal values. Load
 * fills and preselects the selector. SetElsExtremas and SetEluExtremas then read that selection to
 * choose which min/max pair from ELS or ELU results goes to SetMinMaxText.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using KRea.Gui.Forms.ResultsForm.Results2DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Resultats;

namespace KRea.Gui.Forms.ResultFormControls
{
    public partial class TranchantNormalGraph : ResultGraphWithMinMax, IFillableFromResults
    {
        #region methode

        public TranchantNormalGraph()
        {
            InitializeComponent();
        }

        public void SetElsExtremas(ResultatsELS resultats, MinMaxPresenter.Lines line)
        {
            // Without a selection, for example before Load has run, nothing is written.
            if (RadioSelector.SelectedItem == null)
                return;

            // EffortTranchant takes the characteristic tranchant min/max; any other selection
            // falls to the EffortNormal pair. The results are cast to Resultats<LigneResultatsELS>
            // to reach these properties.
            if ((LigneResultatsELS.EnumEffortTranchantEffortNormal)RadioSelector.SelectedItem == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                SetMinMaxText(((Resultats<LigneResultatsELS>)resultats).ValeurCaracteristiqueEffortTranchantMin, ((Resultats<LigneResultatsELS>)resultats).ValeurCaracteristiqueEffortTranchantMax, line, ColorEls);
            else
                SetMinMaxText(((Resultats<LigneResultatsELS>)resultats).ValeurCaracteristiqueEffortNormalMin, ((Resultats<LigneResultatsELS>)resultats).ValeurCaracteristiqueEffortNormalMax, line, ColorEls);
        }

        public void SetEluExtremas(ResultatsELU resultats, MinMaxPresenter.Lines line)
        {
            if (RadioSelector.SelectedItem == null)
                return;

            // Same selection logic as SetElsExtremas, but it reads the ValeurCalcul values
            // directly from ResultatsELU and uses ColorElu.
            if ((LigneResultatsELS.EnumEffortTranchantEffortNormal)RadioSelector.SelectedItem == LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant)
                SetMinMaxText(resultats.ValeurCalculEffortTranchantMin, resultats.ValeurCalculEffortTranchantMax, line, ColorElu);
            else
                SetMinMaxText(resultats.ValeurCalculEffortNormalMin, resultats.ValeurCalculEffortNormalMax, line, ColorElu);
        }

        #endregion methode

        #region handlers

        private void TranchantNormalGraph_Load(object sender, EventArgs e)
        {
            // In the designer, Load returns before touching RadioSelector or GuiTools.
            if (DesignMode)
                return;
            // IsLoading stays true while the selector is built and its default chosen, and is
            // cleared only after both steps.
            IsLoading = true;
            GuiTools.CreateRadioGroupFromEnum(typeof(LigneResultatsELS.EnumEffortTranchantEffortNormal), RadioSelector, new List<Enum>() { LigneResultatsELS.EnumEffortTranchantEffortNormal.MomentFlechissant, LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortNormalMoyen, LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortNomralMoyenIntegral });
            // EffortTranchant is the default, so extrema calls made before any user choice show
            // the tranchant values.
            RadioSelector.SelectedItem = LigneResultatsELS.EnumEffortTranchantEffortNormal.EffortTranchant;
            IsLoading = false;
        }
        #endregion handlers

    }
}
