/*
 * Builds preconfigured open and save file dialogs for project and script files. Each public method
 * resolves the start folder, composes a localized filter and title, passes them to a private
 * factory that creates the dialog, and selects the first filter. The dialogs are returned unshown,
 * so the caller shows and disposes them.
 */
using System;
using System.IO;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.Localization;

namespace KRea.Gui;

public static class TSFileDialog
{
    public static SaveFileDialog GetSaveProjectFileDialog(string initialDirectory = "")
    {
        // An empty or nonexistent folder falls back to My Documents. A null argument does too,
        // since Directory.Exists returns false for null.
        if (initialDirectory == "" || !Directory.Exists(initialDirectory))
        {
            initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        // A filter is label and pattern pairs joined by '|'. With extension X this reads "label
        // (*.X)|*.X", which gives one choice.
        var filter = $"{Project.Localizer["MainForm.ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetProjectFileExtension()})|*.{Configuration.GetProjectFileExtension()}";
        var title = Project.Localizer["MainForm.FirstSaveProjectFile", LocalizedGroup.MessageBox];

        var saveFileDialog = GetDefaultSaveFileDialog(initialDirectory, filter, title);
        // FilterIndex is 1-based, so 1 selects the first pair, which is the only one here.
        saveFileDialog.FilterIndex = 1;

        return saveFileDialog;
    }


    public static SaveFileDialog GetSaveScriptFileDialog(string initialDirectory = "")
    {
        if (initialDirectory == "" || !Directory.Exists(initialDirectory))
        {
            initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        var filter = $"{Project.Localizer["MainForm.ScriptFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetScriptFileExtension()})|*.{Configuration.GetScriptFileExtension()}";
        var title = Project.Localizer["MainForm.SaveScriptFile", LocalizedGroup.MessageBox];

        var saveFileDialog = GetDefaultSaveFileDialog(initialDirectory, filter, title);
        saveFileDialog.FilterIndex = 1;

        return saveFileDialog;
    }

    /// <summary>
    /// Shared by both save methods. It sets only the folder, filter and title, leaving every other
    /// property at its framework default.
    /// </summary>
    private static SaveFileDialog GetDefaultSaveFileDialog(string initialDirectory, string filter, string title)
    {
        var saveFileDialog = new SaveFileDialog();
        saveFileDialog.InitialDirectory = initialDirectory;
        saveFileDialog.Filter = filter;
        saveFileDialog.Title = title;

        return saveFileDialog;
    }

    public static OpenFileDialog GetOpenScriptFileDialog(string initialDirectory = "")
    {
        if (initialDirectory == "" || !Directory.Exists(initialDirectory))
        {
            initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        var filter = $"{Project.Localizer["MainForm.ScriptFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetScriptFileExtension()})|*.{Configuration.GetScriptFileExtension()}";
        var title = Project.Localizer["MainForm.OpenScriptFile", LocalizedGroup.MessageBox];

        var openFileDialog = GetDefaultOpenFileDialog(initialDirectory, filter, title);
        openFileDialog.FilterIndex = 1;

        return openFileDialog;
    }

    /// <summary>
    /// The project dialog lists every readable format, so one dialog covers current files and files
    /// that will be upgraded on load.
    /// </summary>
    public static OpenFileDialog GetOpenProjectFileDialog(string initialDirectory = "")
    {
        if (initialDirectory == "" || !Directory.Exists(initialDirectory))
        {
            initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        string? filter;

        // kMb offers four choices: the current extension, then the V5, V4 and V3 extensions under
        // its own labels. Other programs offer six, adding the old format and script files.
        if (Configuration.ProgramName == Configuration.EnumProgram.kMb)
        {
            filter =
                $"{Project.Localizer["MainForm.ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetProjectFileExtension()})|*.{Configuration.GetProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.AMV3ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetV5ProjectFileExtension()})|*.{Configuration.GetV5ProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.AMV2ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetV4ProjectFileExtension()})|*.{Configuration.GetV4ProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.AMV1ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetV3ProjectFileExtension()})|*.{Configuration.GetV3ProjectFileExtension()}";
        }
        else
        {
            filter =
                $"{Project.Localizer["MainForm.ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetProjectFileExtension()})|*.{Configuration.GetProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.V5ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetV5ProjectFileExtension()})|*.{Configuration.GetV5ProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.V4ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetV4ProjectFileExtension()})|*.{Configuration.GetV4ProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.V3ProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetV3ProjectFileExtension()})|*.{Configuration.GetV3ProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.OldProjectFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetOldProjectFileExtension()})|*.{Configuration.GetOldProjectFileExtension()}|" +
                $"{Project.Localizer["MainForm.ScriptFiles", LocalizedGroup.MessageBox]} (*.{Configuration.GetScriptFileExtension()})|*.{Configuration.GetScriptFileExtension()}";
        }

        var title = Project.Localizer["MainForm.OpenProjectFile", LocalizedGroup.MessageBox];

        var openFileDialog = GetDefaultOpenFileDialog(initialDirectory, filter, title);
        // Index 1 makes the current project extension the default choice in both lists.
        openFileDialog.FilterIndex = 1;

        return openFileDialog;
    }

    /// <summary>
    /// Same as the save factory but for OpenFileDialog; multi-select and the other options stay at
    /// their defaults.
    /// </summary>
    private static OpenFileDialog GetDefaultOpenFileDialog(string initialDirectory, string filter, string title)
    {
        var openFileDialog = new OpenFileDialog();
        openFileDialog.InitialDirectory = initialDirectory;
        openFileDialog.Filter = filter;
        openFileDialog.Title = title;

        return openFileDialog;
    }
}
