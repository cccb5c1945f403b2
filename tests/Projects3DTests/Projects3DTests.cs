using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.MainFormControls;
using KRea.Services.ProjectCreation;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers;
using KReaBusinessLibrary.Meshers.Models;
using Xunit;
using static ProjectFixture;

/// <summary>
/// The double-wall and 3D projects: their creation from the type chosen in the options form, the 3D actions added from
/// the action menu and edited in their panels, the mesh and the calculation of a 3D project, and its top view.
/// </summary>
public class Projects3DTests : IDisposable
{
    public Projects3DTests()
    {
        StartInFrench();
        // The dongle stand-in, which refuses every login, as the start sets it up.
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        // The soils library, as the start loads it (empty).
        ExternalDataSoils.Instance = new ExternalDataSoils();
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        MainForm.Instance?.Dispose();
        MainForm.Instance = null;
        Project.ActiveProject = null;
    }

    /// <summary>
    /// Runs the job while the user answers the modal forms it opens; returns the forms met, in order.
    /// </summary>
    private static List<string> Answering(Dictionary<string, Action<Form>> answers, Action job)
    {
        // A window stays open behind the dialogs, as the main form does.
        using (var owner = new Form())
        using (var user = new User(answers))
        {
            owner.Show();
            job();
            return user.Met;
        }
    }

    private static void EnterSoil(Form form)
    {
        TypeTheSand(form);
        User.Press(form, "btnValiderQuitter");
    }

    private static void EnterSoilInDepths(Form form)
    {
        TypeTheSand(form);
        // The water 2 m deep.
        Type(form.Controls.Find("txtZw", true).OfType<KReaLabelValue>().First(), "2");
        User.Press(form, "btnValiderQuitter");
    }

    [Fact]
    public void A_double_wall_chosen_in_the_options_form_is_created_with_its_second_wall()
    {
        string path = Path.Combine(NewFolder(), "Double.kbv");
        bool created = false;
        List<string> met = Answering(new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                User.Press(form, "pbxEcranDouble");
                Type(Part<KReaLabelValue>(form, "txtDistance"), "10");
                User.Press(form, "btnValiderQuitter");
            },
            ["DialogForm"] = User.ChooseFile(path),
            ["DefinitionCouchesSolForm"] = form =>
            {
                // The soil of each wall, on its tab.
                TypeTheSand(form);
                Part<KReaTabControl>(form, "tabSelectionEcran").SelectedTabPageIndex = 1;
                EnterSoil(form);
            },
            ["DefinitionEcranForm"] = form =>
            {
                // Each wall's head, then its section from the continuous wall assistant: 60 cm of concrete. The
                // first validation goes on to the second wall.
                for (int wall = 1; wall <= 2; wall++)
                {
                    Type(Part<KReaLabelValue>(form, "lblZt"), "0");
                    User.Press(form, "btnAssistant");
                    Part<KReaComboBox>(form, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                    Type(Part<KReaLabelValue>(form, "txtEpaisseurEcran"), "0.6");
                    User.Press(form, "btnContinueTransferer");
                    User.Press(form, "btnValiderQuitter");
                }
            },
        }, () => created = new ProjectCreationService().CreateNewProject());

        Assert.Equal(new[] { "TitreOptionsForm", "DialogForm", "DefinitionCouchesSolForm", "DefinitionEcranForm" }, met);
        Assert.True(created);
        Project project = Project.ActiveProject;
        Assert.Equal(EnumTypeProjet.DoubleEcran, project.ProjectOptions.TypeProjet);
        Assert.Equal(10, ((ProjectOptionsDoubleEcran)project.ProjectOptions).DistanceEntreEcrans.Value);
        Assert.NotNull(project.DonneesProjet2);
        Assert.Equal(project.DonneesProjet1.Phasage.Phases.Count, project.DonneesProjet2.Phasage.Phases.Count);
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void A_3D_project_chosen_in_the_options_form_goes_through_the_structure_form_and_its_soils()
    {
        string path = Path.Combine(NewFolder(), "Fouille.kbv");
        bool created = false;
        List<string> met = Answering(new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = form =>
            {
                User.Press(form, "pbxEcran3D");
                User.Press(form, "btnValiderQuitter");
            },
            ["DialogForm"] = User.ChooseFile(path),
            ["DefinitionStructureForm"] = form =>
            {
                // A 10 x 6 pit, its walls from their head down to a section whose base is 12 m deep (a 3D project is in depths).
                Type(Part<KReaLabelValue>(form, "LongeurLabel"), "10");
                Type(Part<KReaLabelValue>(form, "LargeurLabel"), "6");
                Type(Part<KReaLabelValue>(form, "txtCoteTete"), "0");
                var sections = Part<KRea.Gui.Common.Controls.ExtendedKReaDataGridControl>(form, "ctlEcranListControl");
                // The user adds a row (the empty grid has none) and types in its cells.
                User.Click(Part<KRea.Gui.Common.Controls.KReaButton>(sections, "btnAddRow"));
                var section = (Section3D)((System.Collections.IList)Part<DevExpress.XtraGrid.GridControl>(sections, "dataGridControl").DataSource)[0];
                section.BaseSection.Value = 12;
                section.EA.Value = 1.2e7;
                section.EI.Value = 1.4e5;
                section.CoeffPoisson.Value = 0.2;
                section.PoidsSurfacique.Value = 15;
                User.Press(form, "btnValiderQuitter");
            },
            ["DefinitionCouchesSolForm"] = EnterSoilInDepths,
        }, () => created = new ProjectCreationService().CreateNewProject());

        Assert.Equal(new[] { "TitreOptionsForm", "DialogForm", "DefinitionStructureForm", "DefinitionCouchesSolForm" }, met);
        Assert.True(created);
        Project project = Project.ActiveProject;
        Assert.Equal(EnumTypeProjet.Projet3D, project.ProjectOptions.TypeProjet);
        Assert.Null(project.DonneesProjet2);
        Assert.Equal(new[] { (0.0, 0.0), (10.0, 0.0), (10.0, 6.0), (0.0, 6.0) }, project.Structure3D.Nodes.Select(n => (n.X.Value, n.Y.Value)));
        Assert.Equal(12, project.Structure3D.Sections.Single().BaseSection.Value);
        Assert.Equal(EnumTypeProjetCotesProfondeurs.Profondeurs, project.ProjectOptions.TypeProjetCotesProfondeurs);
        Assert.Equal("Sable", project.DonneesProjet1.CouchesSol.Single().Nom);
    }

    /// <summary>
    /// A 3D project on a 10 x 6 pit, its four walls from 0 down to -12 (in levels) meshed every metre, in the fixture's
    /// soils; its second phase (the first after the initial one) holds no action yet.
    /// </summary>
    internal static Project New3DProject(string fileName = null)
    {
        Project project = NewProject(fileName);
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        Structure3D structure = project.Structure3D;
        structure.RectangularStructure.XLength.Value = 10;
        structure.RectangularStructure.YLength.Value = 6;
        Section3D section = new Section3D();
        section.BaseSection.Value = -12;
        section.EA.Value = 1.2e7;
        section.EI.Value = 1.4e5;
        section.CoeffPoisson.Value = 0.2;
        section.PoidsSurfacique.Value = 15;
        structure.Sections.Add(section);
        project.DonneesProjet1.Phasage.Phases[1].Actions.Clear();
        return project;
    }

    /// <summary>
    /// A strut across the pit at -2, from the middle of wall 1 to the middle of wall 3, added to the phase.
    /// </summary>
    internal static ActionButon3D AddStrut(Phase phase)
    {
        ActionButon3D strut = new ActionButon3D(phase);
        strut.Noeud1.NumeroEcran = 1;
        strut.Noeud1.AbscissePoint.Value = 5;
        strut.Noeud1.LevelPoint.Value = -2;
        strut.Noeud2.NumeroEcran = 3;
        strut.Noeud2.AbscissePoint.Value = 5;
        strut.Noeud2.LevelPoint.Value = -2;
        strut.RigiditeAxiale.Value = 1e6;
        phase.Actions.Add(strut);
        return strut;
    }

    [Fact]
    public void A_3D_strut_is_added_from_the_action_menu_and_edited_in_its_panel()
    {
        Project project = New3DProject();
        MainForm form = OpenInTheMainForm(project);
        project.SelectedPhaseIndex = 1;
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];

        // The anchors group offers the 3D anchors of a 3D project.
        var anchors = form.Controls.Find("itemAncragesEcran", true).OfType<ActionCreationMenuItem>().Single();
        anchors.SelectedIndex = 2;
        Assert.Equal(EnumActions.Buton3D, anchors.SelectedItemValue);
        User.Click(anchors.Controls.Find("addActionButton", true).Single());

        var strut = phase.Actions.OfType<ActionButon3D>().Single();
        Assert.Same(strut, project.CurrentAction);
        var panel = form.Controls.Find("ButonPanel3D", true).OfType<KRea.Gui.ActionPanels.AncragesEcran.ButonPanel3D>().Single();
        Type(Part<KReaLabelValue>(panel, "txtES"), "50000");
        Assert.Equal(50000, strut.RigiditeAxiale.Value);
    }

    /// <summary>
    /// The pit with a strut at -2 in its first phase and another at -5 in a second phase, calculated behind the licence
    /// check as Project.Calcule does it: checked, saved, meshed and encoded, the kernel (its stand-in, beside KRea) run on
    /// the calculation folder, its results read back.
    /// </summary>
    internal static Project CalculatedPit()
    {
        Project project = New3DProject("Fouille3D.kbv");
        AddStrut(project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1]);
        ActionButon3D lower = AddStrut(project.AddNewPhase());
        lower.Noeud1.LevelPoint.Value = lower.Noeud2.LevelPoint.Value = -5;
        project.CheckIntegrity();
        Assert.False(project.HasError);
        project.Save();
        string calcul = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
        project.Structure3D.MeshResults = new MesherSolnerex().MeshProject(project);
        EncoderHelper.ProjectEncoder(project).Encode(project, calcul);
        RunTheKernel(calcul);
        Assert.True(project.ChargeResultats(EncoderHelper.ProjectDecoder(project)));
        return project;
    }

    [Fact]
    public void A_3D_project_is_meshed_with_its_actions_encoded_and_calculated_and_the_kernel_results_are_read_on_the_mesh()
    {
        Project project = CalculatedPit();

        // The walls and the two struts between walls 1 and 3 meshed, in the mesh file.
        var mesh = project.Structure3D.MeshResults;
        Assert.Equal(new[] { -2.0, -5.0 }, mesh.PopulatedMeshTieRods.Select(rod => Math.Round(rod.Point1.Z, 6)));
        string[] maillage = File.ReadAllLines(Path.Combine(Tools.GetCalculationDirectoryPath(project.ProjectFilePath), "0_maill.txt"));
        Assert.Equal(mesh.PopulatedMeshNodes.Count.ToString(), maillage[0]);

        // In each phase, the wall plates' displacements at the nine points of each active quad of the walls (set up
        // before any phase).
        var walls = mesh.PhasageResults[Guid.Empty].Quads.Where(q => q.IsActif).Select(q => q.Index).OrderBy(i => i).ToList();
        Assert.NotEmpty(walls);
        foreach (Phase phase in project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Skip(1))
        {
            var displacements = phase.Resultats3D.DeplacementsPlaques;
            Assert.Equal(walls, displacements.Select(d => d.NumPlaque).Distinct().OrderBy(i => i));
            Assert.Equal(walls.Count * 9, displacements.Count);
            Assert.All(displacements, d => Assert.InRange(d.Ecran, 1, 4));
        }
    }

    [Fact]
    public void The_top_view_draws_the_walls_of_the_3D_structure()
    {
        Project project = New3DProject();
        using (var view = new TopViewGraphicControl { Width = 400, Height = 300 })
        {
            view.RefreshTopView(project, project.Structure3D);
            // One line a wall, from node to node around the pit (each point given as y, x); the walls' names are text series beside them.
            var walls = view.Chart.Chart.Series.Cast<DevExpress.XtraCharts.Series>().Where(line => line.Points.Count == 2).ToList();
            Assert.Equal(4, walls.Count);
            // The second wall runs along y from 0 to 6.
            Assert.Equal(new[] { 0.0, 6.0 }, walls[1].Points.Cast<DevExpress.XtraCharts.SeriesPoint>().Select(p => p.Values[0]));
            Assert.Equal(new[] { 6.0, 6.0 }, walls[2].Points.Cast<DevExpress.XtraCharts.SeriesPoint>().Select(p => p.Values[0]));
        }
    }

    [Fact]
    public void A_3D_strut_deactivated_in_a_later_phase_is_the_same_rod_meshed_inactive_there()
    {
        Project project = New3DProject();
        Phase first = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];
        Phase second = project.AddNewPhase();
        ActionButon3D strut = AddStrut(first);
        ActionButon3D removal = new ActionButon3D(second) { TypeActivation = EnumActiverDesactiver.Desactiver };
        second.Actions.Add(removal);
        removal.ActionCible = strut;

        var mesh = new MesherSolnerex().MeshProject(project);

        // One rod in the mesh, active in the first phase, the same rod inactive in the second.
        PopulatedMeshTieRod rod = Assert.Single(mesh.PopulatedMeshTieRods);
        PopulatedMeshTieRod inFirst = Assert.Single(mesh.PhasageResults[first.Identifiant].TieRods);
        PopulatedMeshTieRod inSecond = Assert.Single(mesh.PhasageResults[second.Identifiant].TieRods);
        Assert.True(inFirst.IsActif);
        Assert.False(inSecond.IsActif);
        Assert.Equal(rod.Index, inSecond.Index);
    }

    [Fact]
    public void Two_point_loads_on_one_wall_node_are_meshed_each_with_its_force()
    {
        Project project = New3DProject();
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];
        foreach (double force in new[] { 10.0, 20.0 })
        {
            ActionForcePonctuelle3D load = new ActionForcePonctuelle3D(phase);
            load.Noeud.NumeroEcran = 1;
            load.Noeud.AbscissePoint.Value = 5;
            load.Noeud.LevelPoint.Value = -2;
            load.ValeurForceX.Value = force;
            phase.Actions.Add(load);
        }

        var mesh = new MesherSolnerex().MeshProject(project);

        Assert.Equal(new[] { 10.0, 20.0 }, mesh.PhasageResults[phase.Identifiant].PunctualForces.Select(f => f.Qx).OrderBy(q => q));
    }

    [Fact]
    public void A_3D_grouted_anchor_deactivated_in_a_later_phase_has_its_head_node_meshed_inactive_there()
    {
        Project project = New3DProject();
        Phase first = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];
        Phase second = project.AddNewPhase();
        ActionTirantScelle3D anchor = new ActionTirantScelle3D(first);
        anchor.Noeud.NumeroEcran = 1;
        anchor.Noeud.AbscissePoint.Value = 5;
        anchor.Noeud.LevelPoint.Value = -2;
        anchor.Raideur.Value = 1e5;
        first.Actions.Add(anchor);
        ActionTirantScelle3D removal = new ActionTirantScelle3D(second) { TypeActivation = EnumActiverDesactiver.Desactiver };
        second.Actions.Add(removal);
        removal.ActionCible = anchor;

        var mesh = new MesherSolnerex().MeshProject(project);

        // The anchor's head node, active in the first phase, the same node inactive in the second.
        var inFirst = Assert.Single(mesh.PhasageResults[first.Identifiant].Nodes);
        var inSecond = Assert.Single(mesh.PhasageResults[second.Identifiant].Nodes);
        Assert.True(inFirst.IsActif);
        Assert.False(inSecond.IsActif);
        Assert.Equal(inFirst.Index, inSecond.Index);
    }

    [Fact]
    public void A_3D_waling_above_the_wall_top_is_meshed_without_edges()
    {
        Project project = New3DProject();
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1];
        // A waling at +1, above the walls' top at 0, which its check accepts.
        var waling = new ActionLierne3D(phase);
        waling.NiveauApplication.Value = 1;
        waling.ModuleYoung.Value = 2.1e8;
        waling.PoidsLineique.Value = 1;
        waling.Section.Value = 100;
        waling.CoefficientPoisson.Value = 0.3;
        waling.InertieTorsion.Value = 1000;
        waling.InertieFlexionVerticale.Value = 1000;
        waling.InertieFlexionHorizontale.Value = 1000;
        phase.Actions.Add(waling);
        project.CheckIntegrity();
        Assert.False(project.HasError);

        var mesh = new MesherSolnerex().MeshProject(project);

        // The walls are meshed; the waling has no edge in the mesh nor in its phase.
        Assert.NotEmpty(mesh.PhasageResults[Guid.Empty].Quads);
        Assert.Empty(mesh.ActionGeometries.GetActionGeometriesIndex(waling));
        Assert.Empty(mesh.PhasageResults[phase.Identifiant].Segments);
    }
}
