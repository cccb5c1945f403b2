using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using KRea.Files;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.DonneesInitiales.CoefPartiels;
using KReaBusinessLibrary.Localization;
using Xunit;

namespace BusinessLibraryTests
{
    /// <summary>
    /// The model of a project: written to its file and read back, its phasing tree (phases added, inserted, moved
    /// and removed, branches), and the checks it runs before a calculation.
    /// </summary>
    public class ProjectModelTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ProjectModelTests_" + Guid.NewGuid().ToString("N"));

        public ProjectModelTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(_folder);
            ProgramOptions.CurrentProgramOptions = new ProgramOptions { DefaultUnitSystem = EnumUnitSystem.MetricSystem1_KN };
            Localizer.Instance.Load(EnumProgramLanguage.French);
        }

        public void Dispose()
        {
            Project.ActiveProject = null;
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// A single wall in elevations: a sand layer from 0 over a clay layer from -6, the wall from 0 down to -12.
        /// </summary>
        private static Project NewProject()
        {
            Project project = new Project(new ProjectOptionsSimpleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French), new XmlProjectCodec());
            Project.ActiveProject = project;
            project.InitSource();
            project.ProjectOptions.TitreProjet = "Quai nord";

            Soil sable = new Soil(0, 18, 10, 30, 0, 0, 0, 0, 0.5, 1, 1, 0.33, 3, 0, 0, 20000, 0, 0.1, 10000) { Nom = "Sable" };
            Soil argile = new Soil(-6, 20, 11, 25, 10, 0, 0, 0, 0.6, 1, 1, 0.4, 2.5, 1.2, 3.1, 15000, 0, 0.1, 10000) { Nom = "Argile", Behavior = EnumSoilBehavior.NonDraine };
            argile.RaideurPointe.Value = 50000;
            project.DonneesProjet1.CouchesSol.Add(sable);
            project.DonneesProjet1.CouchesSol.Add(argile);
            project.DonneesProjet1.NiveauPhreatique.Value = -2;

            ProprietesEcran ecran = project.DonneesProjet1.ProprietesEcran;
            ecran.CoteTeteEcran.Value = 0;
            SectionEcran section = new SectionEcran();
            section.CoteSection.Value = -12;
            section.ProduitInertieSection.Value = 150000;
            section.PoidsSurfaciqueSection.Value = 5;
            ecran.Sections.Add(section);
            return project;
        }

        private static ActionExcavationEau Excavation(Phase phase, double level)
        {
            ActionExcavationEau excavation = new ActionExcavationEau(phase);
            excavation.NiveauExcavation.Value = level;
            phase.Actions.Add(excavation);
            return excavation;
        }

        private static List<string> OrderedNames(Project project)
        {
            return project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Select(p => p.NomPhaseSaisi).ToList();
        }

        private static Phase Named(Phase phase, string name)
        {
            phase.NomPhaseSaisi = name;
            return phase;
        }

        [Fact]
        public void A_project_saved_and_opened_again_has_the_same_soils_wall_phases_and_actions()
        {
            Project project = NewProject();
            Phase p1 = Named(project.AddNewPhase(), "Terrassement 1");
            Phase p2 = Named(project.AddNewPhase(), "Terrassement 2");
            Phase branche = Named(project.AddNewPhase(p1), "Variante");
            Excavation(p1, -3);
            Excavation(p2, -6);
            string path = Path.Combine(_folder, "quai." + Configuration.GetProjectFileExtension().ToLowerInvariant());
            project.ProjectFilePath = path;

            Assert.True(project.Save());

            // The file is the project's XML, GZip compressed.
            byte[] head = File.ReadAllBytes(path).Take(2).ToArray();
            Assert.Equal(new byte[] { 0x1f, 0x8b }, head);

            Project read = XmlProjectCodec.LoadFromFile(path);
            Assert.NotNull(read);
            read.UpdateReferencesAfterProjectLoad();
            Project.ActiveProject = read;

            Assert.Equal("Quai nord", read.ProjectOptions.TitreProjet);
            Assert.Equal(new[] { "Sable", "Argile" }, read.DonneesProjet1.CouchesSol.Select(s => s.Nom));
            Soil argile = read.DonneesProjet1.CouchesSol[1];
            Assert.Equal(-6, argile.NiveauToitCouche.Value);
            Assert.Equal(25, argile.AngleFrottement.Value);
            Assert.Equal(10, argile.Cohesion.Value);
            Assert.Equal(EnumSoilBehavior.NonDraine, argile.Behavior);
            Assert.Equal(50000, argile.RaideurPointe.Value);
            Assert.Equal(EnumSoilBehavior.Normal, read.DonneesProjet1.CouchesSol[0].Behavior);
            Assert.Equal(-2, read.DonneesProjet1.NiveauPhreatique.Value);
            SectionEcran section = Assert.Single(read.DonneesProjet1.ProprietesEcran.Sections);
            Assert.Equal(-12, section.CoteSection.Value);
            Assert.Equal(150000, section.ProduitInertieSection.Value);

            // The phasing tree comes back whole: the variant still branches off the first phase.
            Assert.Equal(new[] { null, "Terrassement 1", "Terrassement 2", "Variante" }, OrderedNames(read));
            List<Phase> phases = read.DonneesProjet1.Phasage.Phases;
            Assert.Same(phases[1], phases[3].PreviousPhase);
            Assert.True(read.HasSeveralBranches);
            Assert.Equal("2", phases[3].BranchName);
            List<ActionExcavationEau> excavations = phases.SelectMany(p => p.Actions).OfType<ActionExcavationEau>().ToList();
            Assert.Equal(new[] { -3.0, -6.0 }, excavations.Select(a => a.NiveauExcavation.Value));
            Assert.Same(phases[2], excavations[1].ParentPhase);

            // The file the codec writes back is the same once read again.
            read.ProjectFilePath = Path.Combine(_folder, "copie.kbv");
            Assert.True(read.Save());
            Project copy = XmlProjectCodec.LoadFromFile(read.ProjectFilePath);
            copy.UpdateReferencesAfterProjectLoad();
            Assert.Equal(OrderedNames(read), OrderedNames(copy));
        }

        [Fact]
        public void A_project_written_as_plain_XML_is_read_too()
        {
            Project project = NewProject();
            Named(project.AddNewPhase(), "Terrassement");
            string path = Path.Combine(_folder, "clair.kbv");
            using (FileStream stream = new FileStream(path, FileMode.Create))
                new XmlSerializer(typeof(Project)).Serialize(stream, project);

            Project read = XmlProjectCodec.LoadFromFile(path);

            Assert.NotNull(read);
            read.UpdateReferencesAfterProjectLoad();
            Assert.Equal(new[] { null, "Terrassement" }, OrderedNames(read));
            Assert.Null(XmlProjectCodec.LoadFromFile(Path.Combine(_folder, "absent.kbv")));
        }

        [Fact]
        public void Phases_added_inserted_moved_and_removed_keep_the_phasing_tree_and_its_branches()
        {
            Project project = NewProject();
            Phase p1 = Named(project.AddNewPhase(), "P1");
            Phase p2 = Named(project.AddNewPhase(), "P2");
            Assert.Equal(2, project.SelectedPhaseIndex);
            Assert.False(project.HasSeveralBranches);
            Assert.Equal(string.Empty, p2.BranchName);

            // A second phase after P1 makes it a fork: each phase after it starts a branch.
            Phase b = Named(project.AddNewPhase(p1), "B");
            Assert.True(project.HasSeveralBranches);
            Assert.Equal(new[] { null, "P1", "P2", "B" }, OrderedNames(project));
            Assert.Equal(new[] { "1", "2" }, new[] { p2.BranchName, b.BranchName });
            Assert.Equal(new[] { p2, b }, p1.GetChildren());
            Assert.Equal(new[] { project.DonneesProjet1.Phasage.InitialPhase, p1, b }, b.GetAllParentPhases(true));

            // Inserted before P2, X takes its place in branch 1; inserted after P1, Y takes the fork.
            Phase x = Named(project.InsertPhaseBeforePhase(p2), "X");
            Assert.Same(p1, x.PreviousPhase);
            Assert.Same(x, p2.PreviousPhase);
            Assert.Equal(2, p2.PhaseNumberInBranch);
            Phase y = Named(project.InsertPhaseAfterPhase(p1), "Y");
            Assert.Equal(new[] { null, "P1", "Y", "X", "P2", "B" }, OrderedNames(project));
            Assert.Equal(new[] { x, b }, y.GetChildren());
            Assert.Equal(new[] { x, p2, b }, y.GetChildren(true));
            Assert.Null(project.InsertPhaseBeforePhase(project.DonneesProjet1.Phasage.InitialPhase));

            // Removing Y gives its phases back to P1; removing B ends the branches.
            Assert.Equal(string.Empty, project.RemovePhase(y.IndexInOrderedPhaseList, message => true));
            Assert.Same(p1, b.PreviousPhase);
            Assert.Equal(string.Empty, project.RemovePhase(b.IndexInOrderedPhaseList, message => true));
            Assert.False(project.HasSeveralBranches);
            Assert.Equal(new[] { null, "P1", "X", "P2" }, OrderedNames(project));
            Assert.Equal(string.Empty, project.RemovePhase(0, message => true));
            Assert.Equal(4, project.PhasesCount);

            // P2 moved to the place of P1 comes before it.
            project.MovePhaseFromTo(3, 1);
            Assert.Equal(new[] { null, "P2", "P1", "X" }, OrderedNames(project));
            Assert.Same(p2, p1.PreviousPhase);
            Assert.Equal(1, project.SelectedPhaseIndex);
        }

        [Fact]
        public void A_phase_whose_action_a_later_phase_deactivates_is_removed_with_that_action_only_when_the_user_agrees()
        {
            Project project = NewProject();
            Phase p1 = project.AddNewPhase();
            Phase p2 = project.AddNewPhase();
            ActionButon buton = new ActionButon(p1);
            p1.Actions.Add(buton);
            ActionButon desactivation = new ActionButon(p2) { TypeActivation = EnumActiverDesactiver.Desactiver };
            p2.Actions.Add(desactivation);
            desactivation.ActionCible = buton;

            List<string> asked = new List<string>();
            Assert.Equal(string.Empty, project.RemovePhase(1, message => { asked.Add(message); return false; }));
            Assert.Single(asked);
            Assert.Equal(3, project.PhasesCount);
            Assert.Contains(desactivation, p2.Actions);

            Assert.Equal(string.Empty, project.RemovePhase(1, message => true));
            Assert.Equal(2, project.PhasesCount);
            Assert.DoesNotContain(desactivation, p2.Actions);
            Assert.Same(project.DonneesProjet1.Phasage.InitialPhase, p2.PreviousPhase);
        }

        [Fact]
        public void Removing_an_action_that_a_later_action_deactivates_asks_first_and_takes_that_action_too()
        {
            Project project = NewProject();
            Phase p1 = project.AddNewPhase();
            Phase p2 = project.AddNewPhase();
            ActionButon buton = new ActionButon(p1);
            p1.Actions.Add(buton);
            ActionButon desactivation = new ActionButon(p2) { TypeActivation = EnumActiverDesactiver.Desactiver };
            p2.Actions.Add(desactivation);
            desactivation.ActionCible = buton;

            Assert.False(project.CheckProjectIntegrityOnAction(buton, false, message => false, out string refused));
            Assert.Equal("MainForm.RemoveActionDesactivableDesactivee", refused);
            Assert.Contains(desactivation, p2.Actions);

            Assert.True(project.CheckProjectIntegrityOnAction(buton, false, message => true, out string accepted));
            Assert.Equal(string.Empty, accepted);
            Assert.DoesNotContain(desactivation, p2.Actions);
        }

        [Fact]
        public void A_soil_design_values_divide_its_strength_by_the_partial_factors_of_its_behaviour()
        {
            Project project = NewProject();
            CoefficientsV4 factors = project.ProjectOptions.PartialCoefs.Coefficients;
            factors.AngleFrottement.Value = 1.25;
            factors.Cohesion.Value = 1.25;
            factors.Gamma_Cu.Value = 1.4;
            factors.Gamma_Phiu.Value = 1.0;

            Soil sable = project.DonneesProjet1.CouchesSol[0];
            Soil argile = project.DonneesProjet1.CouchesSol[1];
            SoilDesignValues drained = sable.DesignValues;
            Assert.Equal(Math.Atan(Math.Tan(30 * Math.PI / 180) / 1.25) * 180 / Math.PI, drained.Miss.Phi.Value, 6);
            Assert.Equal(sable.CoefficientPousseeActiveHorizontale.Value, drained.Miss.KaY.Value);

            SoilDesignValues undrained = argile.DesignValues;
            Assert.Equal(10 / 1.4, undrained.Miss.C.Value, 6);
            Assert.Equal(25, undrained.Miss.Phi.Value, 6);
            // The limit-equilibrium (MEL) values take the MEL set's own factors.
            project.ProjectOptions.PartialCoefs.CoefficientsMEL.Gamma_Cu.Value = 1.25;
            Assert.Equal(10 / 1.25, argile.DesignValues.Mel.C.Value, 6);
            Assert.Equal(2, undrained.GetStringToPrint(true).Count);
        }

        [Fact]
        public void A_double_wall_gets_each_new_phase_on_both_walls_in_the_same_tree()
        {
            Project project = NewProject();
            project.ProjectOptions = new ProjectOptionsDoubleEcran(EnumUnitSystem.MetricSystem1_KN, EnumProgramLanguage.French);
            project.DonneesProjet2 = new DonneesProjet(project);
            project.DonneesProjet2.InitSource();

            Phase p1 = project.AddNewPhase();
            project.AddNewPhase();
            project.AddNewPhase(p1);

            List<Phase> wall2 = project.DonneesProjet2.Phasage.GetPhasesOrderedByBranchHierarchy();
            Assert.Equal(4, wall2.Count);
            Assert.Same(wall2[1], wall2[3].PreviousPhase);
            Assert.Equal(new[] { "", "", "1", "2" }, wall2.Select(p => p.BranchName));
        }

        [Fact]
        public void The_check_before_a_calculation_finds_an_excavation_above_the_ground()
        {
            Project good = NewProject();
            Excavation(good.AddNewPhase(), -3);
            good.CheckIntegrity();
            Assert.False(good.HasError);

            Project faulty = NewProject();
            Phase phase = faulty.AddNewPhase();
            ActionExcavationEau excavation = Excavation(phase, 2);
            faulty.CheckIntegrity();
            Assert.True(faulty.HasError);
            Assert.True(phase.HasError);
            Assert.Contains("ExcavationEauPanel.ZhSupNiveauSol", excavation.ErrorMessages);
        }
    }
}
