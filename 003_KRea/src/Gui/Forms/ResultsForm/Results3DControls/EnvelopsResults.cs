/*
 * Shows envelope results for one wall of the active project in three min/max graphs. One combo box
 * picks the wall and another picks the envelope. Changing either selection, or calling
 * RefreshResults, rebuilds the graphs through UpdateWallResultsCharts, which needs both selections
 * to be set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Helpers;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.ResultFormControls;

namespace KRea.Gui.Forms.ResultsForm.Results3DControls
{
    /// <summary>
    /// Control for displaying wall envelope results
    /// </summary>
    public partial class EnvelopsResults : UserControl
    {
        /// <summary>
        /// Set while the constructor fills the selectors, so the wall combo's change handler does
        /// not rebuild the graphs during setup.
        /// </summary>
        private bool _isLoading;
        public EnvelopsResults()
        {
            InitializeComponent();
            // With no active project the selectors stay empty and no graphs are drawn.
            if (Project.ActiveProject == null) return;
            _isLoading = true;
            InitializeSelector();
            _isLoading = false;
        }



        private void InitializeSelector()
        {
            GuiTools.CreateWallComboBoxFromStructure(Project.ActiveProject.Structure3D, resultsCombo, false);
            var enveloppes = ProjectPhasageHelper.GetProjectEnveloppes(Project.ActiveProject);
            GuiTools.CreateComboBoxFromArray(cboEnveloppes, enveloppes.ToArray(), enveloppes.Select(p => p.Name).ToArray());
            // The envelope group box is hidden when there is one envelope or none.
            grpEnveloppes.Visible = enveloppes.Count > 1;
            // The wall combo's handler returns early here because _isLoading is still true.
            resultsCombo.SelectedIndex = 0;

        }

        private void UpdateWallResultsCharts()
        {
            // If either combo has no selection, the current graphs are left unchanged.
            if (resultsCombo.SelectedItemValue == null || cboEnveloppes.SelectedItemValue == null) return;
            var wallNumber = (int)resultsCombo.SelectedItemValue;
            var enveloppe = (Enveloppe)cboEnveloppes.SelectedItemValue;
            EnvelopsResultsHelper.CreateGraphsFromScreen(enveloppe, wallNumber, resultGraphWithMinMax1,
                resultGraphWithMinMax2, resultGraphWithMinMax3, false);
        }
        internal void RefreshResults()
        {
            UpdateWallResultsCharts();
        }

        private void chkLimitPressions_CheckedChanged(object sender, EventArgs e)
        {
            UpdateWallResultsCharts();
        }

        private void resultsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading) return;
            UpdateWallResultsCharts();
        }

        private void cboEnveloppes_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateWallResultsCharts();
        }
    }
}
