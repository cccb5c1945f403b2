using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Gui;
using KRea.Gui.ActionPanels.Travaux;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Assistants.Paroi;
using Xunit;

/// <summary>
/// The main form's jobs as a user does them: the form shown, its start opens the project selection form, then a new
/// project through the creation forms or a project file opened; the file saved and saved as; phases added, renamed and
/// deleted in the phase tree, which selects the focused phase; an action added from the action menu, edited in its
/// panel and listed with its errors.
/// </summary>
public class MainFormTests : MainFormFixture
{
    /// <summary>
    /// The fixture's project saved in its file, opened from the selection form.
    /// </summary>
    private string OpenFixtureProject()
    {
        Project project = ProjectFixture.NewProject("Quai.kbv");
        project.CheckIntegrity();
        project.Save();
        // Moved since it was saved: the load points the project at its new place and saves it there.
        string path = Path.Combine(ProjectFixture.NewFolder(), "Quai.kbv");
        File.Move(project.ProjectFilePath, path);
        Project.ActiveProject = null;
        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnOuvrir"),
            ["DialogForm"] = User.ChooseFile(path),
        });
        Assert.Equal(new[] { "SelectionProjetForm", "DialogForm" }, met);
        return path;
    }

    [Fact]
    public void A_new_project_goes_through_the_creation_forms_and_opens_in_the_main_form()
    {
        string path = Path.Combine(ProjectFixture.NewFolder(), "Nouveau.kbv");
        List<string> met = Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnNouveau"),
            ["TitreOptionsForm"] = User.Press("btnValiderQuitter"),
            ["DialogForm"] = User.ChooseFile(path),
            ["DefinitionCouchesSolForm"] = form =>
            {
                ProjectFixture.TypeTheSand(form);
                User.Press(form, "btnValiderQuitter");
            },
            ["DefinitionEcranForm"] = form =>
            {
                // The wall's head, then its section from the continuous wall assistant: 60 cm of concrete.
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "lblZt"), "0");
                User.Press(form, "btnAssistant");
                ProjectFixture.Part<KReaComboBox>(form, "cmbContinueModuleYoungE").SelectedItemValue = EnumCaracteristiquesEcranPieuxBeton.BetonInstantane30GPa;
                ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(form, "txtEpaisseurEcran"), "0.6");
                User.Press(form, "btnContinueTransferer");
                User.Press(form, "btnValiderQuitter");
            },
        });

        Assert.Equal(new[] { "SelectionProjetForm", "TitreOptionsForm", "DialogForm", "DefinitionCouchesSolForm", "DefinitionEcranForm" }, met);
        Assert.Equal(path, Project.ActiveProject.ProjectFilePath);
        Assert.True(File.Exists(path));
        Assert.Contains("Nouveau.kbv", _mainForm.Text);
        Assert.Equal("Sable", Project.ActiveProject.DonneesProjet1.CouchesSol.Single().Nom);
    }

    [Fact]
    public void A_project_file_opens_from_the_selection_form_and_is_saved_and_saved_as()
    {
        string path = OpenFixtureProject();
        Project opened = Project.ActiveProject;
        Assert.Equal(path, opened.ProjectFilePath);
        Assert.Equal(2, opened.PhasesCount);
        Assert.Contains("Quai.kbv", _mainForm.Text);

        // The phase shown is renamed in the phase panel, then the project saved by the save item.
        ProjectFixture.Type(_mainForm.Controls.Find("txtNomPhase", true).OfType<KReaTextBox>().Single(), "Terrassement");
        Call("IFichierEnregistrer_ItemClick", null, null);
        Assert.Equal("Terrassement", ProjectFileHelper.LoadProject(path).DonneesProjet1.Phasage.Phases[1].NomPhase);

        string copy = Path.Combine(Path.GetDirectoryName(path), "Quai2.kbv");
        using (new User(new Dictionary<string, Action<Form>> { ["DialogForm"] = User.ChooseFile(copy) }))
        {
            Call("IFichierEnregistrerSous_ItemClick", null, null);
        }
        Assert.True(File.Exists(copy));
        Assert.Equal(copy, Project.ActiveProject.ProjectFilePath);
        Assert.Contains("Quai2.kbv", _mainForm.Text);
    }

    [Fact]
    public void Phases_are_added_renamed_and_deleted_in_the_phase_tree()
    {
        OpenFixtureProject();
        Project project = Project.ActiveProject;
        var tree = Part<TreePhasageControl>("treePhasageControl1");

        // A phase after the selected one (the last), selected and shown in the phase panel, which renames it.
        User.Click(tree.Controls.Find("btnAddPhase", true).Single());
        Assert.Equal(3, project.PhasesCount);
        Assert.Equal(2, project.SelectedPhaseIndex);
        ProjectFixture.Type(_mainForm.Controls.Find("txtNomPhase", true).OfType<KReaTextBox>().Single(), "Butonnage");
        Assert.Equal("Butonnage", project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[2].NomPhase);
        var nodes = tree.Controls.Find("treeListPhasage", true).OfType<DevExpress.XtraTreeList.TreeList>().Single().Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>();
        Assert.Contains(nodes, n => n.Text.EndsWith("Butonnage"));

        // Deleted after the user confirms.
        using (var user = new User(new Dictionary<string, Action<Form>> { ["MessageBoxForm"] = User.Answer(DialogResult.Yes) }))
        {
            User.Click(tree.Controls.Find("btnDeletePhase", true).Single());
            Assert.Equal(new[] { "MessageBoxForm" }, user.Met);
        }
        Assert.Equal(2, project.PhasesCount);
        Assert.DoesNotContain(project.DonneesProjet1.Phasage.Phases, p => p.NomPhase == "Butonnage");

        // The focused node selects its phase.
        var list = tree.Controls.Find("treeListPhasage", true).OfType<DevExpress.XtraTreeList.TreeList>().Single();
        list.FocusedNode = list.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First();
        Assert.Equal(0, project.SelectedPhaseIndex);
    }

    [Fact]
    public void An_action_is_added_from_the_menu_edited_in_its_panel_and_listed_with_its_errors()
    {
        OpenFixtureProject();
        Project project = Project.ActiveProject;
        // A new phase (the last one already excavates on the left).
        User.Click(Part<TreePhasageControl>("treePhasageControl1").Controls.Find("btnAddPhase", true).Single());
        Phase phase = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[project.SelectedPhaseIndex];
        int count = phase.Actions.Count;

        // The works group of the action menu: an excavation, added to the selected phase and shown in its panel.
        var works = Part<ActionCreationMenu>("actionCreationMenu").Controls.Find("itemTravaux", true).OfType<ActionCreationMenuItem>().Single();
        works.SelectedIndex = 0;
        Assert.Equal(EnumActions.ExcavationEau, works.SelectedItemValue);
        User.Click(works.Controls.Find("addActionButton", true).Single());
        Assert.Equal(count + 1, phase.Actions.Count);
        var action = Assert.IsType<ActionExcavationEau>(phase.Actions.Last());
        Assert.Same(action, project.CurrentAction);
        var panel = _mainForm.Controls.Find("ExcavationEauPanel", true).OfType<ExcavationEauPanel>().Single();

        ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(panel, "txtGeometrieZh"), "-7");
        Assert.Equal(-7, action.NiveauExcavation.Value);
        Assert.False(action.HasError);

        // A level above the ground the previous phase left (-3): the action is listed in error in the phase panel.
        ProjectFixture.Type(ProjectFixture.Part<KReaLabelValue>(panel, "txtGeometrieZh"), "-1");
        Assert.True(action.HasError);
        var list = _mainForm.Controls.Find("ctlActionsList", true).OfType<KReaListBox>().Single();
        var item = list.Items.Cast<DevExpress.XtraEditors.Controls.ImageListBoxItem>().Last();
        Assert.Equal(1, item.ImageIndex);
    }
}
