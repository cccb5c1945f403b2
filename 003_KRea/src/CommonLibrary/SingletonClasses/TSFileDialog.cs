using System.Windows.Forms;

using CommonLibrary.SingletonClasses;

namespace KRea.CommonLibrary.SingletonClasses
{
    /// <summary>
    /// Classe singleton regroupant les méthodes et propriétés servant à la gestion des dialogues de sauvegarde et d'ouverture de fichier.
    /// </summary>
    public static class TSFileDialog
    {
        /// <summary>
        /// Retourne un dialogue de sauvegarde d'un projet
        /// </summary>
        /// <returns>Dialogue de sauvegarde</returns>
        public static SaveFileDialog GetSaveProjectFileDialog()
        {
            // The starting folder comes from the program options each time, so a change to the
            // option applies to the next dialog shown.
            string initialDirectory = Program.ProgramOptions.ProjectFilesFolder;
            // The filter pairs a localized label with one extension pattern, e.g. a label
            // "Projects" and extension "abc" give "Projects (*.abc)|*.abc".
            string filter = string.Format("{0} (*.{1})|*.{1}", TSLocalizer.Instance["MainForm.ProjectFiles", LocalizedGroup.Messages], Configuration.GetProjectFileExtension());
            string title = TSLocalizer.Instance["MainForm.FirstSaveProjectFile", LocalizedGroup.Messages];

            SaveFileDialog saveFileDialog = GetDefaultSaveFileDialog(initialDirectory, filter, title);
            // FilterIndex is 1-based, so 1 selects the first and only filter pair, the current
            // project format.
            saveFileDialog.FilterIndex = 1;

            return saveFileDialog;
        }

        /// <summary>
        /// Retourne un dialogue de sauvegarde par défaut
        /// </summary>
        /// <param name="initialDirectory">Répertoire par défaut du dialogue</param>
        /// <param name="filter">Filtre du type de fichier à sauvegarder</param>
        /// <param name="title">Titre du dialogue</param>
        /// <returns>Dialogue de sauvegarde par défaut</returns>
        private static SaveFileDialog GetDefaultSaveFileDialog(string initialDirectory, string filter, string title)
        {
            // The caller owns the returned dialog and is responsible for disposing it.
            SaveFileDialog defaultSaveFileDialog = new SaveFileDialog();
            defaultSaveFileDialog.InitialDirectory = initialDirectory;
            defaultSaveFileDialog.Filter = filter;
            defaultSaveFileDialog.Title = title;

            return defaultSaveFileDialog;
        }

        /// <summary>
        /// Retourne un dialogue d'ouverture d'un projet
        /// </summary>
        /// <returns>Dialogue d'ouverture</returns>
        public static OpenFileDialog GetOpenProjectFileDialog()
        {
            string initialDirectory = Program.ProgramOptions.ProjectFilesFolder;
            // Three label and pattern pairs are joined by "|": the current project format, the V3
            // format and the older format, in that order.
            string filter = string.Format("{0} (*.{1})|*.{1}|{2} (*.{3})|*.{3}|{4} (*.{5})|*.{5}", TSLocalizer.Instance["MainForm.ProjectFiles", LocalizedGroup.Messages], Configuration.GetProjectFileExtension(),
                                                                                                               TSLocalizer.Instance["MainForm.V3ProjectFiles", LocalizedGroup.Messages], Configuration.GetV3ProjectFileExtension(),
                                                                                                               TSLocalizer.Instance["MainForm.OldProjectFiles", LocalizedGroup.Messages], Configuration.GetOldProjectFileExtension());
            string title = TSLocalizer.Instance["MainForm.OpenProjectFile", LocalizedGroup.Messages];

            OpenFileDialog openFileDialog = GetDefaultOpenFileDialog(initialDirectory, filter, title);
            // FilterIndex 1 preselects the current project format; 2 and 3 would select the V3 and
            // older formats.
            openFileDialog.FilterIndex = 1;

            return openFileDialog;
        }

        /// <summary>
        /// Retourne un dialogue d'ouverture par défaut
        /// </summary>
        /// <param name="initialDirectory">Répertoire par défaut du dialogue</param>
        /// <param name="filter">Filtre du type de fichier à ouvrir</param>
        /// <param name="title">Titre du dialogue</param>
        /// <returns>Dialogue d'ouverture par défaut</returns>
        private static OpenFileDialog GetDefaultOpenFileDialog(string initialDirectory, string filter, string title)
        {
            // The caller owns the returned dialog and is responsible for disposing it.
            OpenFileDialog defaultOpenFileDialog = new OpenFileDialog();
            defaultOpenFileDialog.InitialDirectory = initialDirectory;
            defaultOpenFileDialog.Filter = filter;
            defaultOpenFileDialog.Title = title;

            return defaultOpenFileDialog;
        }
    }
}
