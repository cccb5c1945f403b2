using System.Linq;
using KRea.DrawingLibrary.Drawing3DChart;
using KRea.DrawingLibrary.Drawing3DChart.Model;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats.Resultats3D;
using KReaBusinessLibrary.Snapshots;
using Plotly.NET;
using Xunit;

namespace DrawingTests
{
    /// <summary>
    /// The 3D views of a project on a rectangular excavation: its model and the results of a phase,
    /// as the charts the 3D screens show.
    /// </summary>
    public class Drawing3DTests
    {
        /// <summary>
        /// Four walls around a 10 x 6 excavation, from 0 down to -12, and a phase with a strut across
        /// at -2 between the first and the third wall.
        /// </summary>
        private static Project NewRectangular3DProject()
        {
            Project project = ProjectFixture.NewProject();
            project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
            Structure3D structure = project.Structure3D;
            structure.FormeFouille = EnumFormeFouille.Rectangle;
            structure.RectangularStructure.XLength.Value = 10;
            structure.RectangularStructure.YLength.Value = 6;
            structure.CoteTete.Value = 0;
            structure.TemperatureInitiale.Value = 0;
            structure.PasCalculHorizontal.Value = 1;
            structure.PasCalculVertical.Value = 1;
            Section3D section = new Section3D();
            section.BaseSection.Value = -12;
            section.EA.Value = 1.2e7;
            section.EI.Value = 1.4e5;
            section.CoeffPoisson.Value = 0.2;
            section.PoidsSurfacique.Value = 15;
            structure.Sections.Add(section);

            Phase phase = project.DonneesProjet1.Phasage.Phases[1];
            ActionButon3D strut = new ActionButon3D(phase);
            strut.Noeud1.NumeroEcran = 1;
            strut.Noeud1.AbscissePoint.Value = 5;
            strut.Noeud1.LevelPoint.Value = -2;
            strut.Noeud2.NumeroEcran = 3;
            strut.Noeud2.AbscissePoint.Value = 5;
            strut.Noeud2.LevelPoint.Value = -2;
            strut.RigiditeAxiale.Value = 1e6;
            strut.UserDefinedName = "Buton B1";
            phase.Actions.Add(strut);
            return project;
        }

        private static DeplacementsNoeudPlaque Displacement(int wall, double z, double un)
        {
            return new DeplacementsNoeudPlaque
            {
                Ecran = wall,
                X = new ResultDataStruct("x", 0, EnumDataType.DistanceCote),
                Y = new ResultDataStruct("y", 3, EnumDataType.DistanceCote),
                Z = new ResultDataStruct("z", z, EnumDataType.DistanceCote),
                Un = new ResultDataStruct("un", un, EnumDataType.SansUnite)
            };
        }

        [Fact]
        public void The_results_plot_of_a_phase_shows_the_displacement_of_each_point_of_the_walls_only()
        {
            Project project = NewRectangular3DProject();
            try
            {
                Phase phase = project.DonneesProjet1.Phasage.Phases[1];
                phase.Resultats3D = new Resultats3D();
                phase.Resultats3D.DeplacementsPlaques.Add(Displacement(1, -1, 0.25));
                phase.Resultats3D.DeplacementsPlaques.Add(Displacement(1, -5, 0.75));
                // A plate that is no wall (a slab, numbered after the four walls).
                phase.Resultats3D.DeplacementsPlaques.Add(Displacement(5, -6, 9.5));

                GenericChart chart = Result3DChartRenderer.DrawResultsPlot(EnumResults3D.Deplacements, EnumSubResults3D.ValueUnDeplacementPlaque, phase, 1, EnumStructureFilter.Screen);
                string html = GenericChart.toEmbeddedHTML(chart);

                Assert.Contains("scatter3d", html);
                Assert.Contains("Val: 0.25", html);
                Assert.Contains("Val: 0.75", html);
                Assert.DoesNotContain("Val: 9.50", html);
            }
            finally
            {
                Project.ActiveProject = null;
            }
        }

        [Fact]
        public void The_model_of_a_phase_shows_its_walls_and_its_strut()
        {
            Project project = NewRectangular3DProject();
            try
            {
                var renderer = new Model3DRenderer(project);
                renderer.SetSelectedPhaseIndex(1);
                string html = GenericChart.toEmbeddedHTML(renderer.DrawModel());

                // The strut is a line from the first wall to the third, named after it.
                Assert.Contains("Buton B1", html);
                Assert.Contains("mesh3d", html);
            }
            finally
            {
                Project.ActiveProject = null;
            }
        }

        [Fact]
        public void The_model_of_a_project_whose_selected_phase_was_removed_shows_the_last_phase()
        {
            Project project = NewRectangular3DProject();
            try
            {
                // The project still points at a third phase that is no longer there.
                project.SelectedPhaseIndex = 2;
                var renderer = new Model3DRenderer(project);
                string html = GenericChart.toEmbeddedHTML(renderer.DrawModel());

                // The last phase is drawn: its strut and the ground along the walls.
                Assert.Contains("Buton B1", html);
                Assert.Contains("TN", html);
            }
            finally
            {
                Project.ActiveProject = null;
            }
        }
    }
}
