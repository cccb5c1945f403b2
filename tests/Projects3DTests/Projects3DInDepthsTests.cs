using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KRea.Files;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Assistants.Paroi;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Meshers;
using Xunit;
using static ProjectFixture;

/// <summary>
/// A 3D project as the program makes it, in depths (the options form imposes them on a 3D project): its calculation,
/// and the sections grid of its structure form.
/// </summary>
public class Projects3DInDepthsTests : IDisposable
{
    public Projects3DInDepthsTests()
    {
        StartInFrench();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        ExternalDataSoils.Instance = new ExternalDataSoils();
    }

    public void Dispose()
    {
        MainForm.UnloadActiveProject();
        Project.ActiveProject = null;
    }

    [Fact]
    public void A_3D_project_in_depths_is_meshed_and_calculated_with_results_at_every_active_wall_quad()
    {
        // The pit of Projects3DTests in depths: walls from the head down to 12 m deep, the clay from 6 m, the water
        // 2 m deep, a strut 2 m deep in the first phase and one 5 m deep in a second phase.
        Project project = Projects3DTests.New3DProject("Fouille3D.kbv");
        project.ProjectOptions.TypeProjetCotesProfondeurs = EnumTypeProjetCotesProfondeurs.Profondeurs;
        project.Structure3D.Sections.Single().BaseSection.Value = 12;
        project.DonneesProjet1.CouchesSol[1].NiveauToitCouche.Value = 6;
        project.DonneesProjet1.NiveauPhreatique.Value = 2;
        ActionButon3D upper = Projects3DTests.AddStrut(project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[1]);
        upper.Noeud1.LevelPoint.Value = upper.Noeud2.LevelPoint.Value = 2;
        ActionButon3D lower = Projects3DTests.AddStrut(project.AddNewPhase());
        lower.Noeud1.LevelPoint.Value = lower.Noeud2.LevelPoint.Value = 5;
        project.CheckIntegrity();
        Assert.False(project.HasError);
        project.Save();
        string calcul = Tools.GetCalculationFilePathWithoutExtension(project.ProjectFilePath);
        project.Structure3D.MeshResults = new MesherSolnerex().MeshProject(project);
        EncoderHelper.ProjectEncoder(project).Encode(project, calcul);
        RunTheKernel(calcul);
        Assert.True(project.ChargeResultats(EncoderHelper.ProjectDecoder(project)));

        // The whole height of the walls is meshed, with a row of nodes at each strut.
        var mesh = project.Structure3D.MeshResults;
        var walls = mesh.PhasageResults[Guid.Empty].Quads.Where(q => q.IsActif).Select(q => q.Index).OrderBy(i => i).ToList();
        Assert.Equal(mesh.PopulatedMeshQuads.Count, walls.Count);
        Assert.Equal(new[] { 2.0, 5.0 }, mesh.PopulatedMeshTieRods.Select(rod => Math.Round(rod.Point1.Z, 6)));
        foreach (Phase phase in project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy().Skip(1))
        {
            var displacements = phase.Resultats3D.DeplacementsPlaques;
            Assert.Equal(walls, displacements.Select(d => d.NumPlaque).Distinct().OrderBy(i => i));
            Assert.Equal(walls.Count * 9, displacements.Count);
        }
    }

    [Fact]
    public void A_value_typed_in_each_column_of_the_sections_grid_lands_in_the_field_its_header_names()
    {
        Project project = Projects3DTests.New3DProject();
        project.ProjectOptions.TypeProjetCotesProfondeurs = EnumTypeProjetCotesProfondeurs.Profondeurs;
        project.Structure3D.Sections.Clear();
        var typed = new Dictionary<string, double>();
        Section3D section = null;
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionStructureForm"] = form =>
            {
                var sections = Part<KRea.Gui.Common.Controls.ExtendedKReaDataGridControl>(form, "ctlEcranListControl");
                var grid = Part<KRea.Gui.Common.Controls.KReaDataGridControl>(sections, "dataGridControl");
                User.Click(Part<KRea.Gui.Common.Controls.KReaButton>(sections, "btnAddRow"));
                section = (Section3D)((System.Collections.IList)grid.DataSource)[0];
                // The user types a value of its own in each column's cell and presses Enter.
                for (int column = 0; column < grid.ColumnCount; column++)
                {
                    grid.CurrentCell = grid[column, 0];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = (column + 2).ToString();
                    typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
                    // The header names the column's field (the localisation key's last part, before the unit).
                    typed[grid.Columns[column].HeaderText.Split('\r')[0].Split('.').Last().Substring("ctlCol".Length)] = column + 2;
                }
                User.Press(form, "btnAnnulerQuitter");
            },
        }))
        {
            using (var form = new DefinitionStructureForm(project))
                form.ShowDialog();
            Assert.Equal(new[] { "DefinitionStructureForm" }, user.Met);
        }

        Assert.Equal(new[] { "BaseSection", "EA", "CoeffPoisson", "EI", "PoidsSurfacique" }, typed.Keys);
        Assert.All(typed, field => Assert.Equal(field.Value, ((KReaBusinessLibrary.ConvertibleData.Data)typeof(Section3D).GetProperty(field.Key).GetValue(section)).Value));
    }
}
