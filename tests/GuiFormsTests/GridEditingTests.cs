using System;
using System.Collections.Generic;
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

    private static object Call(Control control, string method, object argument)
    {
        return typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { argument.GetType() }, null)
            .Invoke(control, new[] { argument });
    }
}
