using System.IO;
using KRea.Files;
using KRea.Files.Project3DCodec;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Resultats.Services;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Actions;
using System.Globalization;
using System.Linq;
using System.Threading;
using Xunit;

namespace FilesTests
{
    /// <summary>
    /// The results of the 3D kernel read back into the phases.
    /// </summary>
    public class Kernel3DTests
    {
        [Fact]
        public void The_3D_kernel_results_are_read_into_their_phases()
        {
            Project project = ProjectFixture.NewEmptyProject("Fouille.kbv");
            Phase phase = project.AddNewPhase();
            string calcul = Tools.GetCalculationDirectoryPath(project.ProjectFilePath);
            foreach (string f in Directory.GetFiles(calcul)) File.Delete(f);

            // Two nodes of plate 7 in phase 1 (the displacement Un is the 10th value), a line of a
            // phase the project does not have, and the passive ratio of a wall section.
            File.WriteAllLines(Path.Combine(calcul, "RES01.txt"), new[]
            {
                "1 7 1 1 0 0 -2 0.001 0 0 0.004 0 0 0 0",
                "1 7 2 1 1 0 -2 0.002 0 0 -0.010 0 0 0 0",
                "5 7 1 1 0 0 -2 0 0 0 9 0 0 0 0",
            });
            File.WriteAllLines(Path.Combine(calcul, "RES09.txt"), new[] { "1 0 5 0.4" });

            Assert.True(new Res3DDecoder().ChargeResultatsProjet(project));
            Assert.Equal(2, phase.Resultats3D.DeplacementsPlaques.Count);
            Assert.Equal(-0.010, phase.Resultats3D.UMin.Value);
            Assert.Equal(0.004, phase.Resultats3D.UMax.Value);
            Assert.Equal(0.4, phase.Resultats3D.EcransButee[new Coordinates(0, 5)]);
            Assert.False(project.DonneesProjet1.Phasage.InitialPhase.Resultats3D.HasData);
        }

        [Fact]
        public void A_3D_calculation_writes_the_mesh_the_phasing_and_the_surcharges_of_the_kernel()
        {
            // A wall plate of four nodes, a tie rod between two of them, both active in phase 1.
            Project project = ProjectFixture.New3DProjectOfOnePlate("Fouille3D.kbv");
            Phase phase = project.DonneesProjet1.Phasage.Phases[1];
            MesherResults mesh = project.Structure3D.MeshResults;
            var tirant = new PopulatedMeshTieRod(1, mesh.PopulatedMeshNodes[0], mesh.PopulatedMeshNodes[2]) { IsActif = true };
            mesh.PopulatedMeshTieRods.Add(tirant);
            mesh.ActionGeometries.Lnn2GeometryKernelRef[1] = 12;
            mesh.PhasageResults[phase.Identifiant].TieRods.Add(tirant);

            // A Caquot surcharge of 10 on all the walls from phase 1.
            var caquot = new ActionSurchargeCaquot3D(phase) { TypeActivation = EnumActiverDesactiver.Activer };
            caquot.ValeurSurcharge.Value = 10;
            caquot.NiveauApplication.Value = 0;
            phase.Actions.Add(caquot);

            string calcul = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
            KReaBusinessLibrary.Resultats.IProjectEncoder encoder = EncoderHelper.ProjectEncoder(project);
            encoder.Encode(project, calcul);

            Assert.IsType<K1Encoder>(encoder);
            string dossier = Path.GetDirectoryName(calcul);
            // Nodes, no edge, no triangle, the quad with its wall.
            Assert.Equal(new[] { "4", "1 0 0 0", "2 1 0 0", "3 1 0 -1", "4 0 0 -1", "0", "0", "1", "1 2 1 4 3 1" }, File.ReadAllLines(Path.Combine(dossier, "0_maill.txt")));
            string[] phasage = File.ReadAllLines(Path.Combine(dossier, "0_phasage.txt"));
            // Phase 1: the tie rod under its kernel reference, no waling, no triangle, the quad.
            Assert.Equal("1", phasage[0]);
            Assert.StartsWith("12 1 3 1 ", phasage[1]);
            Assert.Equal(new[] { "0", "0", "1" }, phasage.Skip(2).Take(3));
            string[] surcharges = File.ReadAllLines(Path.Combine(dossier, "0_surcharge.txt"));
            Assert.Equal("1", surcharges[0]);
            Assert.StartsWith($"{caquot.NumeroAction} ", surcharges[1]);
            Assert.Contains($"{caquot.NumeroAction} 10", surcharges);
            Assert.True(File.Exists(Path.Combine(dossier, "kernelref.bin")));
        }

        [Fact]
        public void The_kernel_files_of_a_3D_project_take_a_point_as_decimal_separator_in_a_French_culture()
        {
            // A node at x = 1.5 and a Caquot surcharge of 12.5 at -0.5 from phase 1, written on a French machine.
            Project project = ProjectFixture.New3DProjectOfOnePlate("Fouille3D.kbv");
            Phase phase = project.DonneesProjet1.Phasage.Phases[1];
            project.Structure3D.MeshResults.PopulatedMeshNodes[1].X = 1.5;
            var caquot = new ActionSurchargeCaquot3D(phase) { TypeActivation = EnumActiverDesactiver.Activer };
            caquot.ValeurSurcharge.Value = 12.5;
            caquot.NiveauApplication.Value = -0.5;
            phase.Actions.Add(caquot);

            string calcul = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try { new K1Encoder().Encode(project, calcul); }
            finally { Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture; }

            string dossier = Path.GetDirectoryName(calcul);
            Assert.Equal("2 1.5 0 0", File.ReadAllLines(Path.Combine(dossier, "0_maill.txt"))[2]);
            string[] surcharges = File.ReadAllLines(Path.Combine(dossier, "0_surcharge.txt"));
            Assert.EndsWith(" -0.5", surcharges[1]);
            Assert.Contains($"{caquot.NumeroAction} 12.5", surcharges);
        }
    }
}
