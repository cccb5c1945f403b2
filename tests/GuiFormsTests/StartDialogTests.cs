/*
 * Checks the start dialog's recent-projects list against the file system: one existing and one
 * missing path go into the shared program options, a reflected OnShown call fills the list, and
 * opening the selected entry succeeds only for the existing file.
 */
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
/// The start dialog of the main form (SelectionProjetForm): a recent project is handed on to
/// MainForm.OpenSelectionProjetForm only while its file exists.
/// </summary>
public class StartDialogTests
{
    [Fact]
    public void A_recent_project_is_offered_and_handed_on_only_while_its_file_exists()
    {
        var existing = Path.GetTempFileName();
        // A fresh GUID name in the temp folder is never created, so it stands for a project whose
        // file has gone.
        var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".krea");
        var options = ProgramOptions.CurrentProgramOptions;
        var saved = options.RecentOpenedProjects;
        try
        {
            options.RecentOpenedProjects = new List<string> { missing, existing };
            using var form = new SelectionProjetForm();
            // OnShown is protected, so reflection fills the list without a message loop or a
            // visible window.
            typeof(Form).GetMethod("OnShown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { EventArgs.Empty });
            var list = form.Controls.Find("lstRecentProjects", true).OfType<ListBox>().Single();
            Assert.Equal(new object[] { missing, existing }, list.Items.Cast<object>().ToArray());

            // The most recent one (selected first) no longer exists: nothing is chosen.
            User.Press(form, "btnOuvrirDernier");
            Assert.Equal(DialogResult.None, form.DialogResult);

            list.SelectedIndex = 1;
            User.Press(form, "btnOuvrirDernier");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(SelectionProjetForm.EnumActionDemarrageProjet.OuvrirDernier, form.ChoixActionDemarrage);
            Assert.Equal(existing, form.SelectedProjectPath);
        }
        finally
        {
            // Restored even when an assertion fails, because the options object is shared with
            // other tests.
            options.RecentOpenedProjects = saved;
            File.Delete(existing);
        }
    }
}
