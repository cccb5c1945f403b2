using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KRea.Gui.Forms;
using KReaBusinessLibrary.DonneesInitiales;
using Xunit;

/// <summary>
/// The start dialog of the main form (SelectionProjetForm): the choice it hands on to MainForm.OpenSelectionProjetForm.
/// </summary>
public class StartDialogTests
{
    // PerformClick does nothing while the form is not shown (the button cannot be selected):
    // raise the click the way a user's click does.
    private static void Click(Form form, string buttonName)
    {
        var button = form.Controls.Find(buttonName, true).OfType<Button>().Single();
        typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(button, new object[] { EventArgs.Empty });
    }

    [Fact]
    public void New_project_closes_the_dialog_with_the_choice_and_no_file()
    {
        using var form = new SelectionProjetForm();

        Click(form, "btnNouveau");

        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.Equal(SelectionProjetForm.EnumActionDemarrageProjet.Nouveau, form.ChoixActionDemarrage);
        Assert.Equal(string.Empty, form.SelectedProjectPath);
        Assert.Equal(string.Empty, form.SelectedScriptPath);
    }

    [Fact]
    public void A_recent_project_is_offered_and_handed_on_only_while_its_file_exists()
    {
        var existing = Path.GetTempFileName();
        var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".krea");
        var options = ProgramOptions.CurrentProgramOptions;
        var saved = options.RecentOpenedProjects;
        try
        {
            options.RecentOpenedProjects = new List<string> { missing, existing };
            using var form = new SelectionProjetForm();
            typeof(Form).GetMethod("OnShown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { EventArgs.Empty });
            var list = form.Controls.Find("lstRecentProjects", true).OfType<ListBox>().Single();
            Assert.Equal(new object[] { missing, existing }, list.Items.Cast<object>().ToArray());

            // The most recent one (selected first) no longer exists: nothing is chosen.
            Click(form, "btnOuvrirDernier");
            Assert.Equal(DialogResult.None, form.DialogResult);

            list.SelectedIndex = 1;
            Click(form, "btnOuvrirDernier");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(SelectionProjetForm.EnumActionDemarrageProjet.OuvrirDernier, form.ChoixActionDemarrage);
            Assert.Equal(existing, form.SelectedProjectPath);
        }
        finally
        {
            options.RecentOpenedProjects = saved;
            File.Delete(existing);
        }
    }
}
