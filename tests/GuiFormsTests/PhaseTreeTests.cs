using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using KRea.Files;
using KRea.Gui.Forms.MainFormControls;
using KReaBusinessLibrary;
using KReaBusinessLibrary.ConvertibleData;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Localization;
using Xunit;

/// <summary>
/// The phase tree of the main form (TreePhasageControl): it lists the phases of the active project, adds a phase
/// under the selected one, and selects the phase whose node is focused.
/// </summary>
public class PhaseTreeTests : IDisposable
{
    public PhaseTreeTests()
    {
        ProjectFixture.NewEmptyProject();
    }

    public void Dispose()
    {
        Project.ActiveProject = null;
    }

    private static TreeList Tree(Control control)
    {
        return control.Controls.Find("treeListPhasage", true).OfType<TreeList>().Single();
    }

    private static void Click(Control control, string buttonName)
    {
        var button = control.Controls.Find(buttonName, true).OfType<Button>().Single();
        typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(button, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void The_tree_lists_the_phases_adds_one_under_the_selected_phase_and_follows_the_focus()
    {
        Project project = Project.ActiveProject;
        // Shown in a form, as in the main form: the tree raises its selection events once it has a window.
        using var form = new Form();
        var control = new TreePhasageControl();
        form.Controls.Add(control);
        form.Show();
        int selectionChanges = 0;
        control.OnSelectedPhaseChanged += (s, e) => selectionChanges++;

        control.UpdateTreeControlFromProject();
        Assert.Equal(new[] { project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy()[0] },
                     Tree(control).Nodes.Cast<TreeListNode>().Select(n => n.Tag).ToArray());

        Click(control, "btnAddPhase");
        Assert.Equal(2, project.PhasesCount);
        Assert.Equal(1, selectionChanges);

        // The main form rebuilds the tree on the event: the new phase follows the first one, with an "add" node
        // after it (the end of the chain).
        control.UpdateTreeControlFromProject();
        var phases = project.DonneesProjet1.Phasage.GetPhasesOrderedByBranchHierarchy();
        var nodes = Tree(control).Nodes.Cast<TreeListNode>().ToList();
        Assert.Equal(3, nodes.Count);
        Assert.Same(phases[0], nodes[0].Tag);
        Assert.Same(phases[1], nodes[1].Tag);
        Assert.IsNotType<Phase>(nodes[2].Tag);

        Tree(control).FocusedNode = nodes[0];
        Assert.Equal(0, project.SelectedPhaseIndex);
        Assert.Equal(2, selectionChanges);
    }
}
