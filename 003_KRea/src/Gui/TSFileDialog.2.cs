/*
 * Builds preconfigured Windows Forms save and open dialogs for project and script files, without
 * showing them. Each public method falls back to the user's Documents folder when the given
 * directory is empty or missing. It then builds a localized filter from the Configuration
 * extensions and hands construction to a private helper, which sets only the directory, filter and
 * title. The first filter entry, which is always the current format, is selected. Callers are
 * responsible for showing and disposing the returned dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using KRea.CommonLibrary;
using KReaBusinessLibrary;

namespace KRea.Gui
{
    public static class TSFileDialog
    {
        #region SaveFileDialog
        public static SaveFileDialog GetSaveProjectFileDialog(string? initialDirectory = "")
        {
            // Null is not equal to "", but Directory.Exists returns false for null, so a null
            // argument also falls back to Documents.
            if (initialDirectory == "" || !Directory.Exists(initialDirectory))
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            // A filter is made of "label|pattern" pairs. With extension X this yields "<label>
            // (*.X)|*.X", using the {1} placeholder twice.
            string filter = String.Format("{0} (*.{1})|*.{1}", Project.Localizer["MainForm.ProjectFiles"], Configuration.GetProjectFileExtension());
            string title = Project.Localizer["MainForm.FirstSaveProjectFile"];
            SaveFileDialog saveProjectDialog = GetDefaultSaveFileDialog(initialDirectory, filter, title);
            // FilterIndex is one-based, so 1 selects the first entry.
            saveProjectDialog.FilterIndex = 1;
            return saveProjectDialog;
        }


        public static SaveFileDialog GetSaveScriptFileDialog(string? initialDirectory = "")
        {
            if (initialDirectory == "" || !Directory.Exists(initialDirectory))
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            string filter = string.Format("{0} (*.{1})|*.{1}", Project.Localizer["MainForm.ScriptFiles"], Configuration.GetScriptFileExtension());
            string title = Project.Localizer["MainForm.SaveScriptFile"];
            SaveFileDialog saveProjectDialog = GetDefaultSaveFileDialog(initialDirectory, filter, title);
            saveProjectDialog.FilterIndex = 1;
            return saveProjectDialog;
        }


        private static SaveFileDialog GetDefaultSaveFileDialog(string initialDirectory, string filter, string title)
        {
            //Declare an instance for SaveFileDialog and
            //set its Title and filters
            SaveFileDialog file = new SaveFileDialog
            {
                InitialDirectory = initialDirectory,
                Filter = filter,
                Title = title
            };
            return file;
        }
        #endregion

        #region OpenFileDialog
        /// <summary>
        /// This parameter is not nullable, unlike in the other methods, but the same fallback
        /// applies.
        /// </summary>
        public static OpenFileDialog GetOpenScriptFileDialog(string initialDirectory = "")
        {
            if (initialDirectory == "" || !Directory.Exists(initialDirectory))
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            string filter = String.Format("{0} (*.{1})|*.{1}", Project.Localizer["MainForm.ScriptFiles"], Configuration.GetScriptFileExtension());
            string title = Project.Localizer["MainForm.OpenScriptFile"];
            OpenFileDialog openProjectDialog = GetDefaultOpenFileDialog(initialDirectory, filter, title);
            openProjectDialog.FilterIndex = 1;
            return openProjectDialog;
        }


        public static OpenFileDialog GetOpenProjectFileDialog(string? initialDirectory = "")
        {
            if (initialDirectory == "" || !Directory.Exists(initialDirectory))
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

            string filter;
            // AM offers four formats: current, V5, V4 and V3, with AM-specific labels that call
            // them V3, V2 and V1. The old format and script files are not listed.
            if (Configuration.ProgramName == Configuration.EnumProgram.AM)
            {
                filter = String.Format("{0} (*.{1})|*.{1}|{2} (*.{3})|*.{3}|{4} (*.{5})|*.{5}|{6} (*.{7})|*.{7}",
                                        Project.Localizer["MainForm.ProjectFiles"], Configuration.GetProjectFileExtension(),
                                        Project.Localizer["MainForm.AMV3ProjectFiles"], Configuration.GetV5ProjectFileExtension(),
                                        Project.Localizer["MainForm.AMV2ProjectFiles"], Configuration.GetV4ProjectFileExtension(),
                                        Project.Localizer["MainForm.AMV1ProjectFiles"], Configuration.GetV3ProjectFileExtension());
            }
            else
            {

                // Other programs get six entries: current, V5, V4, V3, old and script files. This
                // lets a script be opened from the project dialog.
                filter = String.Format("{0} (*.{1})|*.{1}|{2} (*.{3})|*.{3}|{4} (*.{5})|*.{5}|{6} (*.{7})|*.{7}|{8} (*.{9})|*.{9}|{10} (*.{11})|*.{11}",
                                       Project.Localizer["MainForm.ProjectFiles"], Configuration.GetProjectFileExtension(),
                                       Project.Localizer["MainForm.V5ProjectFiles"], Configuration.GetV5ProjectFileExtension(),
                                       Project.Localizer["MainForm.V4ProjectFiles"], Configuration.GetV4ProjectFileExtension(),
                                       Project.Localizer["MainForm.V3ProjectFiles"], Configuration.GetV3ProjectFileExtension(),
                                       Project.Localizer["MainForm.OldProjectFiles"], Configuration.GetOldProjectFileExtension(),
                                       Project.Localizer["MainForm.ScriptFiles"], Configuration.GetScriptFileExtension());


            }
            string title = Project.Localizer["MainForm.OpenProjectFile"];
            OpenFileDialog openProjectDialog = GetDefaultOpenFileDialog(initialDirectory, filter, title);
            openProjectDialog.FilterIndex = 1;
            return openProjectDialog;
        }

        /// <summary>
        /// Mirrors GetDefaultSaveFileDialog: the dialog is created and configured but not shown.
        /// </summary>
        private static OpenFileDialog GetDefaultOpenFileDialog(string initialDirectory, string filter, string title)
        {
            //Declare an instance for OpenFileDialog and
            //set its Title and filters
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = initialDirectory,
                Filter = filter,
                Title = title
            };

            return openFileDialog;
        }
        #endregion
    }
}
