/*
 * Shows the 3D results of one phase across tabs: deformed shape, synthesis grid, plan view,
 * sections, anchors, envelopes and iso-values. The constructor computes the phase's results and
 * then builds each tab's option menu. Load closes the form if there is nothing to show. Shown
 * draws the mesh and the deformed plot, then marks the form initialized. After that, each tab
 * change redraws only the newly selected tab. The export button writes every phase of the active
 * project to one Excel file.
 */
using DevExpress.XtraTab;
using KRea.DrawingLibrary.Drawing3DChart;
using KRea.Gui.Common.Controls;
using KRea.Gui.Common.Forms;
using KRea.Gui.Forms.ResultsForm;
using KRea.Gui.Forms.ResultsForm.Results3DControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Plotly.NET;
using System;
using System.Windows.Forms;

namespace KRea.Gui.Forms.ResultFormControls
{
    public partial class Resultats3DForm : BaseForm
    {
        readonly ILocalizer _loc = Project.Localizer;

        private const string MeshChartName = "mesh";
        /// <summary>
        /// Set true only at the end of the Shown handler; RefreshPlotMesh3D does nothing until
        /// then, so the mesh is drawn first by Shown.
        /// </summary>
        private bool formInitialized = false;
        private Phase _phase;
        #region public
        public Resultats3DForm(Phase phase)
        {
            InitializeComponent();
            formInitialized = false;

            tabSections.Padding = System.Windows.Forms.Padding.Empty;

            var phasesOrdonnees = KReaBusinessLibrary.Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
            phasesOrdonnees.RemoveAt(0);

            _phase = phase;

            InitVisual(phase);
        }

        void InitVisual(Phase phase)
        {
            // The phase's position in its own phasing's branch-ordered list is the index passed to
            // ComputeResultats, together with the phase's Resultats3D and the project's
            // Structure3D.
            var index = phase.ParentPhasage.GetPhasesOrderedByBranchHierarchy().IndexOf(phase);
            phase.ParentPhasage.ParentDonneesProjet.ParentProject.ResultsService.ComputeResultats(
                phase.Resultats3D,
                phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D,
                index);

            // Each control fills the menu panel placed in the row above it in the designer layout;
            // this happens after the results are computed.
            result3dControl1.CreateMenu(resultat3dMenu, phase);
            sectionalResults1.CreateMenu(sectionalResultsMenu, phase);
            planViewResults1.CreateMenu(planViewMenu, phase);
            isoValuesControl1.CreateMenu(isoValeursMenu, phase);
        }


        #endregion
        #region private

        #region actions
        private void Resultats3DForm_Load(object sender, EventArgs e)
        {
            tabSections.Text = _loc["Resultats3DForm.Control.tabSections", LocalizedGroup.TitleCase];

            // Results count as absent when the phase or its Resultats3D is null, or when all five
            // result collections are empty; the user is told and the form closes.
            if (_phase?.Resultats3D == null
                || (_phase.Resultats3D.DeplacementsPlaques.Count == 0
                    && _phase.Resultats3D.DeplacementsPoutres.Count == 0
                    && _phase.Resultats3D.EffortsPlaques.Count == 0
                    && _phase.Resultats3D.EffortsPoutres.Count == 0
                    && _phase.Resultats3D.EtatsRessorts.Count == 0))
            {
                MessageBox.Show(_loc["Resultats3DForm.MsgNoResults", LocalizedGroup.Sentence],
                                Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }


        /// <summary>
        /// Rebuilds the iso-values view from the form's phase on every call.
        /// </summary>
        private void DrawIsoValues()
        {
            isoValuesControl1.UpdateFromPhase(_phase);
        }

        /// <summary>
        /// Awaits the mesh drawing before refreshing the deformed plot. The synthesis grid is
        /// filled here only if its tab is already selected; later switches to it go through
        /// RefreshAllResults.
        /// </summary>
        private async void Resultats3DForm_Shown(object sender, EventArgs e)
        {
            var meshResults = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
            var meshChart = Result3DChartRenderer.DrawResultsMesh(meshResults, Project.ActiveProject);
            await mesh3DChart.DrawChart(meshChart, MeshChartName);
            result3dControl1.RefreshPlotResults();

            if (tabSections.SelectedTabPage == tabSynthese)
            {
                PopulateSynthesisGrid();
            }

            formInitialized = true;
        }
        private void PopulateSynthesisGrid()
        {
            var donneesProjet = Project.ActiveProject.DonneesProjet1;
            // The grid is rebuilt from the active project's data, not from _phase.
            synthesisResultPanel1.Init(new SynthesisResults3DFormater(donneesProjet), null);
        }
        private void RefreshPlotMesh3D()
        {
            if (!formInitialized) return;

            var meshResults = _phase.ParentPhasage.ParentDonneesProjet.ParentProject.Structure3D.MeshResults;
            var meshChart = Result3DChartRenderer.DrawResultsMesh(meshResults, Project.ActiveProject);
            mesh3DChart.DrawChart(meshChart, MeshChartName);
        }

        /// <summary>
        /// Only the selected tab is refreshed, so each tab is redrawn every time it is selected.
        /// For example, going from the anchor tab to the iso-values tab calls only DrawIsoValues.
        /// </summary>
        private void RefreshAllResults()
        {
            // The mesh branch goes through RefreshPlotMesh3D, so it is skipped before Shown has
            // finished.
            if (tabSections.SelectedTabPage == tabMesh3D)
                RefreshPlotMesh3D();
            else if (tabSections.SelectedTabPage == tabChart)
                result3dControl1.RefreshPlotResults();
            else if (tabSections.SelectedTabPage == tabEffortTirantsAncrages)
                anchorResultsControl1.RefreshResults(Project.ActiveProject);
            else if (tabSections.SelectedTabPage == tabIsoValues)
                DrawIsoValues();
            else if (tabSections.SelectedTabPage == tabCoupeResultats)
                sectionalResults1.RefreshSectionalResults();
            else if (tabSections.SelectedTabPage == tabResultatsVuePlan)
                RefreshPlanViewResults();
            else if (tabSections.SelectedTabPage == tabSynthese)
                PopulateSynthesisGrid();
            else if (tabSections.SelectedTabPage == tabEnveloppes)
                envelopsResults1.RefreshResults();
        }


        private void ViewPlanSelectionResultsControlDynamic_PhaseChanged(object sender, EventArgs e)
        {
            RefreshPlanViewResults();
        }
        #endregion
        #endregion

        private void tabSections_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            RefreshAllResults();
        }


        /// <summary>
        /// Every localized string here falls back to the French literal when the localizer returns
        /// null. The export covers all phases of the active project, not just this form's phase.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                var baseName = KRea.Gui.Forms.ResultsForm.RawResultsExporter
                                    .SafeBaseNameFromProject(KReaBusinessLibrary.Project.ActiveProject);

                // The default name is the project-derived base name plus "_bruts.xlsx". For a base
                // name of "Quai", it becomes "Quai_bruts.xlsx".
                using var sfd = new System.Windows.Forms.SaveFileDialog
                {
                    Title = _loc["Resultats3DForm.Export.Title", LocalizedGroup.TitleCase] ?? "Exporter les résultats bruts",
                    FileName = baseName + "_bruts.xlsx",
                    OverwritePrompt = true
                };

                // Cancelling returns before the cursor is changed, so there is nothing to restore.
                if (sfd.ShowDialog(this) != DialogResult.OK) return;

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                KRea.Gui.Forms.ResultsForm.RawResultsExporter
                    .ExportAllPhasesToExcel(KReaBusinessLibrary.Project.ActiveProject, sfd.FileName);

                this.Cursor = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(
                    this,
                    _loc["Export.OK", LocalizedGroup.Sentence] ?? "Export terminé.",
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Restores the cursor on failure as well, then appends the exception message to
                // the localized error prefix.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show(
                    this,
                    (_loc["Export.Error", LocalizedGroup.Sentence] ?? "Erreur à l’export : ") + ex.Message,
                    this.Text,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void RefreshPlanViewResults()
        {
            planViewResults1.RefreshPlanViewResults();
        }
    }
}
