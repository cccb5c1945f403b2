using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using KRea.Gui;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Actions;
using Xunit;

/// <summary>
/// The action menu of a single wall, the load combinations form and a new script, as a user does them from the
/// program's start with the fixture's project (its initial phase, then a phase that excavates to -3).
/// </summary>
public class ActionMenuCombinationsTests : MainFormFixture
{
    private string OpenFixtureProject()
    {
        Project project = ProjectFixture.NewProject("Quai.kbv");
        project.CheckIntegrity();
        project.Save();
        Project.ActiveProject = null;
        Start(new Dictionary<string, Action<Form>>
        {
            ["SelectionProjetForm"] = User.Press("btnOuvrir"),
            ["DialogForm"] = User.ChooseFile(project.ProjectFilePath),
        });
        return project.ProjectFilePath;
    }

    private void SelectPhase(int index)
    {
        var list = _mainForm.Controls.Find("treeListPhasage", true).OfType<DevExpress.XtraTreeList.TreeList>().Single();
        list.FocusedNode = list.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().ElementAt(index);
        Assert.Equal(index, Project.ActiveProject.SelectedPhaseIndex);
    }

    /// <summary>
    /// What each group of the menu offers, "-" before a group the user cannot use; each action offered in a group the
    /// user can use added by its button: added to the selected phase, selected and shown in its panel.
    /// </summary>
    private string OfferedAndAdded()
    {
        var groups = new List<string>();
        foreach (var item in Part<ActionCreationMenu>("actionCreationMenu").Controls.Find("layout", true).Single().Controls.Cast<ActionCreationMenuItem>())
        {
            var values = ProjectFixture.Part<KReaComboBox>(item, "actionsCombobox").Properties.Items.Cast<ImageComboBoxItem>().Select(i => (EnumActions)i.Value).ToArray();
            groups.Add(Group(item.Enabled, values));
            for (int i = 0; item.Enabled && i < values.Length; i++)
            {
                item.SelectedIndex = i;
                Phase phase = Project.ActiveProject.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[Project.ActiveProject.SelectedPhaseIndex];
                int count = phase.Actions.Count;
                using (var user = new User(new Dictionary<string, Action<Form>>()))
                {
                    User.Click(item.Controls.Find("addActionButton", true).Single());
                    Assert.Empty(user.Met);
                }
                Assert.Equal(count + 1, phase.Actions.Count);
                Assert.Same(phase.Actions.Last(), Project.ActiveProject.CurrentAction);
                Assert.NotNull(Call("GetPanelAction"));
            }
        }
        return string.Join(" | ", groups);
    }

    private static string Group(bool enabled, params EnumActions[] values)
    {
        return (enabled ? "" : "-") + string.Join(" ", values);
    }

    [Fact]
    public void A_single_wall_is_offered_the_actions_of_each_phase_and_each_is_added_with_its_panel()
    {
        OpenFixtureProject();

        // As the first commit's main window: no structure or anchor in the initial phase, the reduced pressure only
        // there, no slab nor linked anchor for a single wall, nor the corrosion or beta.D actions of the other program.
        SelectPhase(0);
        Assert.Equal(string.Join(" | ", Group(true, EnumActions.ExcavationEau, EnumActions.Remblaiement),
            Group(false, EnumActions.Tirant, EnumActions.Buton, EnumActions.Encastrement, EnumActions.Lierne, EnumActions.AppuiSurfacique),
            Group(true, EnumActions.SurchargeCaquot, EnumActions.SurchargeBoussinesq), Group(true, EnumActions.PousseeReduite),
            Group(true, EnumActions.ActionHydraulique), Group(false, EnumActions.ModificationRaideurEcran, EnumActions.RehausseEcran)), OfferedAndAdded());
        SelectPhase(1);
        Assert.Equal(string.Join(" | ", Group(true, EnumActions.ExcavationEau, EnumActions.Remblaiement, EnumActions.PoseBlindage),
            Group(true, EnumActions.Tirant, EnumActions.Buton, EnumActions.Encastrement, EnumActions.Lierne, EnumActions.AppuiSurfacique),
            Group(true, EnumActions.SurchargeCaquot, EnumActions.SurchargeBoussinesq, EnumActions.SurchargeGraux, EnumActions.ForceLineaire,
                EnumActions.Moment, EnumActions.ChargesTrapezoidales),
            Group(true, EnumActions.RedefinitionCouchesSols, EnumActions.PousseeButeeImposee), Group(true, EnumActions.ActionHydraulique),
            Group(true, EnumActions.ModificationRaideurEcran, EnumActions.RehausseEcran)), OfferedAndAdded());
    }

    [Fact]
    public void The_combinations_form_draws_and_keeps_a_coefficient_in_the_combination_of_its_column()
    {
        string path = OpenFixtureProject();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["CombinaisonsForm"] = form =>
            {
                User.Press(form, "btnAddComb");
                var grid = ProjectFixture.Part<GridControl>(form, "gridCombinaisonsFamilles");
                grid.Refresh();
                // The first family, the third combination (after the family's number and name): 1.5 typed.
                grid.CurrentCell = grid.Rows[0].Cells[4];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1.5";
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
                ProjectFixture.Part<GridControl>(form, "gridPhasageCombinaisons").Refresh();
                User.Press(form, "btnValiderQuitter");
            },
        }))
        {
            Call("IAssistantCcombinaison_ItemClick", null, null);
            Assert.Equal(new[] { "CombinaisonsForm" }, user.Met);
        }

        Call("IFichierEnregistrer_ItemClick", null, null);
        var coefficients = ProjectFileHelper.LoadProject(path).ProjectOptions.CombinaisonsDeCharges.CoefficientsCombinaisons[0].Coefficients;
        Assert.Equal(new[] { 1, 1, 1.5 }, coefficients.Select(c => c.Coefficient));
        Assert.Equal(3, coefficients[2].Combinaison.Numero);
    }

    [Fact]
    public void A_new_script_after_a_cancelled_new_project_starts_empty()
    {
        OpenFixtureProject();
        Call("ModeScriptButton_ItemClick", null, null);
        var editor = Part<ScriptEditorControl>("_scriptEditorControl");
        User.Click(ProjectFixture.Part<Control>(editor, "loadFromProjectButton"));
        var code = ProjectFixture.Part<KReaRichTextBox>(editor, "codeRichTextBox");
        Assert.Contains("Excavation", code.Text);

        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["TitreOptionsForm"] = User.Press("btnAnnuler"),
            ["SelectionProjetForm"] = User.Press("btnNouveauScript"),
        }))
        {
            Call("IFichierNouveau_ItemClick", null, null);
            Assert.Equal(new[] { "TitreOptionsForm", "SelectionProjetForm" }, user.Met);
        }
        Assert.Single(Project.ActiveProject.DonneesProjet1.Phasage.Phases);
        Assert.Equal(string.Empty, code.Text);
    }
}
