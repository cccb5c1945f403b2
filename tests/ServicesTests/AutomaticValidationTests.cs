using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Forms;
using KRea.Protection;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Validation;
using KReaValidationResultat;
using Xunit;

namespace ServicesTests
{
    /// <summary>
    /// The automatic validation (KRea.exe VALIDE): behind the licence check, the validation screen recalculates every
    /// project of a folder into another and compares each new synthesis with the reference one beside the project.
    /// </summary>
    public class AutomaticValidationTests
    {
        private static readonly string Separator = Path.DirectorySeparatorChar.ToString();

        private static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60));
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void The_validation_screen_recalculates_a_folder_of_projects_and_its_analysis_compares_them_with_their_references()
        {
            // The folder to validate: a project, and the synthesis of its reference calculation beside it.
            Project project = ProjectFixture.NewProject("Quai.KBV");
            ProjectFixture.Calculate(project);
            string source = Path.GetDirectoryName(project.ProjectFilePath) + Separator;
            SyntheseEncoder.GenereFichierSyntheseResultat(project, source + "Quai_SYNTHESE.xml", SyntheseEncoder.EnumTypeSortie.XML);
            string target = ProjectFixture.NewFolder() + Separator;
            ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();

            // Opened as Program.ExecuteValidation opens it, the folders chosen, the projects searched and calculated.
            using (var form = new EcranValidationForm { ProjectExtension = "KBV" })
            {
                form.Show();
                Application.DoEvents();
                ProjectFixture.Part<Label>(form, "LabelDirectory").Text = source;
                ProjectFixture.Part<Label>(form, "lblDirectoryTarget").Text = target;
                typeof(EcranValidationForm).GetMethod("bgw1_RunWorkerCompleted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Assert.Equal(new[] { source + "Quai.KBV" }, ProjectFixture.Part<ListView>(form, "FileListView").Items.Cast<ListViewItem>().Select(i => i.Text));
                Button lancer = ProjectFixture.Part<Button>(form, "ButonLancer");
                lancer.PerformClick();
                WaitFor(() => lancer.Text == "Lancer validation");

                // Without a licence the copy is not calculated: its synthesis holds no phase.
                Assert.Equal(target + "Quai.KBV", Project.ActiveProject.ProjectFilePath);
                Assert.Empty(ProjectSyntheseResult.LoadFromXML(target + "Quai_SYNTHESE.xml").syntheseELSEcran1.lignesSyntheseELS);
                Assert.True(File.Exists(target + "Quai.csv"));

                // Behind the check, the copy calculated and its synthesis written as the screen writes it.
                ProjectFixture.Calculate(Project.ActiveProject);
                SyntheseEncoder.GenereFichierSyntheseResultat(Project.ActiveProject, target + "Quai_SYNTHESE.xml", SyntheseEncoder.EnumTypeSortie.XML, null);

                Button analyse = ProjectFixture.Part<Button>(form, "btnAnalyse");
                analyse.PerformClick();
                WaitFor(() => analyse.Text == "Lancer analyse");
            }

            Assert.NotEmpty(ProjectSyntheseResult.LoadFromXML(target + "Quai_SYNTHESE.xml").syntheseELSEcran1.lignesSyntheseELS);
            Assert.Equal(new[] { "Quai;non;oui;oui;non;non;0" }, File.ReadAllLines(target + "analyse.csv").Skip(1));
        }

        [Fact]
        public void The_validation_screen_keeps_apart_the_results_of_projects_of_the_same_name_in_subfolders()
        {
            // The folder to validate: a project, and a project of the same name in a subfolder.
            Project project = ProjectFixture.NewProject("Quai.KBV");
            project.Save();
            string source = Path.GetDirectoryName(project.ProjectFilePath) + Separator;
            Directory.CreateDirectory(source + "Bis");
            File.Copy(source + "Quai.KBV", source + "Bis" + Separator + "Quai.KBV");
            string target = ProjectFixture.NewFolder() + Separator;
            ProtectionHelper.Protection = ProtectionHelper.InitProtectKRea();

            using (var form = new EcranValidationForm { ProjectExtension = "KBV" })
            {
                form.Show();
                Application.DoEvents();
                ProjectFixture.Part<Label>(form, "LabelDirectory").Text = source;
                ProjectFixture.Part<Label>(form, "lblDirectoryTarget").Text = target;
                typeof(EcranValidationForm).GetMethod("bgw1_RunWorkerCompleted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Button lancer = ProjectFixture.Part<Button>(form, "ButonLancer");
                lancer.PerformClick();
                WaitFor(() => lancer.Text == "Lancer validation");
            }

            // Each project's copy and synthesis, the first where the analysis reads it.
            Assert.True(File.Exists(target + "Quai_SYNTHESE.xml"));
            Assert.True(File.Exists(target + "Bis" + Separator + "Quai_SYNTHESE.xml"));
        }

        [Fact]
        public void The_validation_screen_asks_for_a_target_folder_before_it_runs()
        {
            Project project = ProjectFixture.NewProject("Quai.KBV");
            string source = Path.GetDirectoryName(project.ProjectFilePath) + Separator;

            using (var user = new User(new Dictionary<string, Action<Form>>()))
            using (var form = new EcranValidationForm { ProjectExtension = "KBV" })
            {
                form.Show();
                Application.DoEvents();
                ProjectFixture.Part<Label>(form, "LabelDirectory").Text = source;
                typeof(EcranValidationForm).GetMethod("bgw1_RunWorkerCompleted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                Button lancer = ProjectFixture.Part<Button>(form, "ButonLancer");
                string idle = lancer.Text;
                lancer.PerformClick();

                // The message asking for the target folder (closed by the user), and no run started.
                Assert.Equal(new[] { "MessageBoxForm" }, user.Met);
                Assert.Equal(idle, lancer.Text);
            }
        }

        private static ProjectSyntheseResult Synthese(double deplacementEnTete, double ecran2, double pvd)
        {
            var synthese = new ProjectSyntheseResult { doublerideaux = true, verificationsELU = true };
            foreach (ResultatELSSynthese els in new[] { synthese.syntheseELSEcran1, synthese.syntheseELSEcran2 })
                els.lignesSyntheseELS = new List<LigneResultatELSSynthese> { new LigneResultatELSSynthese(1, 0) { deplacementEnTete = els == synthese.syntheseELSEcran1 ? deplacementEnTete : ecran2 } };
            foreach (ResultatELUSynthese elu in new[] { synthese.syntheseELUEcran1, synthese.syntheseELUEcran2 })
                elu.lignesResultats = new List<LigneResultELU> { new LigneResultELU { NumeroPhase = 1, ResultanteVerticaleTerresPvd = pvd, lignesResultatsMiverix = new List<LigneResultMiverix> { new LigneResultMiverix { NumeroSituation = 1, EffortDeReference = 10 } } } };
            return synthese;
        }

        /// <summary>
        /// The largest deviation of a project's new synthesis from its reference, as the analysis reports it.
        /// </summary>
        private static double EcartMax(ProjectSyntheseResult reference, ProjectSyntheseResult nouveau)
        {
            string root = ProjectFixture.NewFolder() + Separator;
            Directory.CreateDirectory(root + "ref");
            Directory.CreateDirectory(root + "new");
            reference.SaveToXML(root + "ref" + Separator + "P_SYNTHESE.xml");
            nouveau.SaveToXML(root + "new" + Separator + "P_SYNTHESE.xml");
            return new SyntheseComparaison(new KReaBusinessLibrary.Validation.SyntheseContext(root + "ref" + Separator, root + "new" + Separator, "KBV"), "P").EcartsMax;
        }

        [Fact]
        public void Every_result_of_the_synthesis_counts_in_the_deviation_the_analysis_reports()
        {
            Assert.Equal(0, EcartMax(Synthese(-2, -2, 100), Synthese(-2, -2, 100)));
            // The ultimate checks and the second wall are compared too.
            Assert.Equal(0.5, EcartMax(Synthese(-2, -2, 100), Synthese(-2, -2, 150)), 9);
            Assert.Equal(0.5, EcartMax(Synthese(-2, -2, 100), Synthese(-2, -3, 100)), 9);
            // A value that was zero in the reference and is no more is an infinite deviation, whatever its sign.
            Assert.Equal(double.PositiveInfinity, EcartMax(Synthese(0, -2, 100), Synthese(-1, -2, 100)));
        }
    }
}
