using KRea.Gui;
using KReaBusinessLibrary;
using Xunit;

/// <summary>
/// The file dialogs of the main form (TSFileDialog): the project formats it opens, in the order the main form reads
/// the chosen filter back (MainForm.OpenProjectDialog takes filter 6 as a script).
/// </summary>
public class FileDialogTests
{
    [Fact]
    public void The_open_dialog_offers_the_current_format_first_and_the_script_files_sixth()
    {
        using var dialog = TSFileDialog.GetOpenProjectFileDialog();
        var parts = dialog.Filter.Split('|');

        Assert.Equal(1, dialog.FilterIndex);
        Assert.Equal("*." + Configuration.GetProjectFileExtension(), parts[1]);
        Assert.Equal(12, parts.Length);
        Assert.Equal("*." + Configuration.GetOldProjectFileExtension(), parts[9]);
        Assert.Equal("*." + Configuration.GetScriptFileExtension(), parts[11]);
    }
}
