using System.IO;
using KRea.Files;
using KRea.Files.Project3DCodec;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.Resultats.Services;
using Xunit;

namespace FilesTests
{
    /// <summary>
    /// The results of the 3D kernel read back into the phases.
    /// </summary>
    public class Kernel3DTests
    {
        static Kernel3DTests() => ProgramMessages.KeepInTheLog();

        [Fact]
        public void The_3D_kernel_results_are_read_into_their_phases()
        {
            Project project = new Project(new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
            Project.ActiveProject = project;
            project.InitSource();
            string folder = Path.Combine(Path.GetTempPath(), "filestests" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            project.ProjectFilePath = Path.Combine(folder, "Fouille.kbv");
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
    }
}
