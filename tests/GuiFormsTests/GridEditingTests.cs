using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using KRea.Gui.Common.Controls;
using KRea.Gui.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;

/// <summary>
/// Editing in a grid of the program's forms: what the user types into a cell reaches the project.
/// </summary>
public class GridEditingTests
{
    [Fact]
    public void Values_typed_into_the_sections_grid_of_the_3D_structure_form_reach_the_project()
    {
        Project project = ProjectFixture.NewEmptyProject();
        // The dongle stand-in, which refuses every login, as the start sets it up (the grid draws its watermark).
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        project.Structure3D = new Structure3D();
        var seen = new List<string>();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionStructureForm"] = form =>
            {
                var grid = ProjectFixture.Part<KReaDataGridControl>(ProjectFixture.Part<ExtendedKReaDataGridControl>(form, "ctlEcranListControl"), "dataGridControl");
                // Showing the empty grid adds no row: its new-item row waits for the user.
                seen.Add("rows " + grid.RowCount);

                // A click on the new-item row adds a section and opens the editor of its first cell (the base level).
                Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
                Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
                Call(grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
                Application.DoEvents();
                seen.Add("editing " + grid.IsCurrentCellInEditMode);
                grid.EditingControl.Text = "-5";
                Call(grid, "ProcessDialogKey", Keys.Enter);

                // On the next cell (EA) a key typed opens the editor with it.
                Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Right));
                Call(grid, "OnKeyPress", new KeyPressEventArgs('8'));
                seen.Add("typed " + grid.EditingControl?.Text);
                Call(grid, "ProcessDialogKey", Keys.Enter);
                // The cells after it (Poisson's ratio, EI, weight), without which the form refuses the section.
                foreach (char key in "091")
                {
                    Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Right));
                    Call(grid, "OnKeyPress", new KeyPressEventArgs(key));
                    Call(grid, "ProcessDialogKey", Keys.Enter);
                }
                User.Press(form, "btnValiderQuitter");
            },
        }))
        using (var form = new DefinitionStructureForm(project))
        {
            form.ShowDialog();
            Assert.Equal(new[] { "DefinitionStructureForm" }, user.Met);
        }

        Assert.Equal(new[] { "rows 1", "editing True", "typed 8" }, seen);
        Section3D section = Assert.Single(project.Structure3D.Sections);
        Assert.Equal(-5, section.BaseSection.ValueForChartControl, 6);
        Assert.Equal(8, section.EA.ValueForChartControl, 6);
    }

    [Fact]
    public void A_value_pasted_on_a_row_of_the_sorted_sections_grid_of_the_3D_structure_form_lands_in_that_section()
    {
        Project project = ProjectFixture.NewEmptyProject();
        KRea.Protection.ProtectionHelper.Protection = KRea.Protection.ProtectionHelper.InitProtectKRea();
        project.ProjectOptions.TypeProjet = EnumTypeProjet.Projet3D;
        project.ProjectOptions.TypeProjetCotesProfondeurs = EnumTypeProjetCotesProfondeurs.Profondeurs;
        project.Structure3D = new Structure3D();
        // Typed from the head down; the grid shows them sorted by their base depth, the deepest first.
        foreach (double depth in new[] { 2.0, 4.0, 6.0 })
        {
            var section = new Section3D();
            section.BaseSection.Value = depth;
            section.EA.Value = 8;
            section.EI.Value = 9;
            section.CoeffPoisson.Value = 0;
            section.PoidsSurfacique.Value = 1;
            project.Structure3D.Sections.Add(section);
        }
        var shown = new List<string>();
        using (var user = new User(new Dictionary<string, Action<Form>>
        {
            ["DefinitionStructureForm"] = form =>
            {
                var grid = ProjectFixture.Part<KReaDataGridControl>(ProjectFixture.Part<ExtendedKReaDataGridControl>(form, "ctlEcranListControl"), "dataGridControl");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                // On the first row, the deepest section, the user pastes a new base depth.
                view.FocusedRowHandle = 0;
                view.FocusedColumn = view.VisibleColumns[0];
                shown.Add(view.GetRowCellDisplayText(0, view.VisibleColumns[0]));
                Clipboard.SetText("7");
                Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.V));
                User.Press(form, "btnValiderQuitter");
            },
        }))
        using (var form = new DefinitionStructureForm(project))
        {
            form.ShowDialog();
            Assert.Equal(new[] { "DefinitionStructureForm" }, user.Met);
        }

        Assert.Equal(new[] { "6.00" }, shown);
        Assert.Equal(new[] { 2.0, 4.0, 7.0 }, project.Structure3D.Sections.Select(s => s.BaseSection.Value));
    }

    private static object Call(Control control, string method, object argument)
    {
        return typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { argument.GetType() }, null)
            .Invoke(control, new[] { argument });
    }
}
