/*
 * Runs the new-project workflow: it replaces MainForm.ActiveProject with an empty simple-screen
 * project, restarts the state machine and calls ExecuteCurrentState until the machine reports
 * Completed or Cancelled. A cancellation or an exception triggers cleanup. Cleanup logs out of
 * protection when the project is not simple-screen and offers to delete any project file written
 * during the workflow.
 */
using System;
using System.IO;
using System.Windows.Forms;
using KReaBusinessLibrary;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Project;
using KRea.Customization;
using KRea.Files;
using KRea.Gui.Forms;
using KRea.Protection;
using static KReaBusinessLibrary.DonneesInitiales.ProgramOptions.ProgramOption;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Service principal pour la création de projets avec workflow automatique
    /// </summary>
    public class ProjectCreationService : IProjectCreationService
    {
        private readonly IFormService _formService;
        private readonly IProjectCreationStateMachine _stateMachine;

        /// <summary>
        /// Both dependencies may be injected; by default the state machine shares this service's
        /// FormService.
        /// </summary>
        public ProjectCreationService(IFormService formService = null, IProjectCreationStateMachine stateMachine = null)
        {
            _formService = formService ?? new FormService();
            _stateMachine = stateMachine ?? new ProjectCreationStateMachine(_formService);
        }

        /// <summary>
        /// Crée un nouveau projet suivant le workflow automatique
        /// </summary>
        public bool CreateNewProject()
        {
            try
            {
                InitializeEmptyProject();

                _stateMachine.Restart();

                // A failed step that does not cancel only moves the machine back, so the loop goes
                // on. For example, closing the screen definition form returns to SoilLayers1, and
                // the next pass opens the soils form again.
                while (!_stateMachine.IsCompleted)
                {
                    var result = _stateMachine.ExecuteCurrentState();

                    if (!result.Success && _stateMachine.CurrentState == ProjectCreationState.Cancelled)
                    {
                        CleanupFailedProjectCreation();
                        return false;
                    }
                }

                if (_stateMachine.CurrentState == ProjectCreationState.Completed)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ManageException(ex);
                CleanupFailedProjectCreation();
                return false;
            }
        }

        /// <summary>
        /// Initialise un nouveau projet d'options simple
        /// </summary>
        private void InitializeEmptyProject()
        {
            // Any previous active project is replaced before the first dialog opens, since every
            // form and state decision reads MainForm.ActiveProject.
            Project activeProject = new Project(new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem, ProgramOptions.CurrentProgramOptions.ActiveLanguage), new XmlProjectCodec());
            MainForm.ActiveProject = activeProject;
            MainForm.ActiveProject.InitSource();
        }

        /// <summary>
        /// Nettoie en cas d'échec de création du projet
        /// </summary>
        private void CleanupFailedProjectCreation()
        {
            ReleaseDoubleWallLicenseIfNeeded();
            DeleteProjectFileIfFilepathEmpty();
        }

        /// <summary>
        /// Libère la licence DoubleWall si nécessaire
        /// </summary>
        private static void ReleaseDoubleWallLicenseIfNeeded()
        {
            // Si le projet est à 2 écrans, relâcher la 2ème licence
            if (MainForm.ActiveProject == null || MainForm.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.SimpleEcran)
            {
                // Reached when there is no active project or its type is anything other than
                // SimpleEcran, Projet3D included; it logs out of the shared ProtectionHelper
                // connection.
                ProtectionHelper.Protection.LogOutComplete();
            }
        }

        /// <summary>
        /// Supprime le fichier du projet après confirmation
        /// </summary>
        private static void DeleteProjectFileIfFilepathEmpty()
        {
            // An empty path skips the question and deletes nothing. Any other path, or a null one,
            // asks first and deletes the file only on Yes and only if it exists. Example: the user
            // saves in the first step, goes back from soils to the options step and cancels there;
            // the path is set, so the question appears.
            if (MainForm.ActiveProject?.ProjectFilePath == "" ||
                Customizer.ShowMessageBox(string.Format(Project.Localizer["MainForm.ConfirmDeleteFile"], MainForm.ActiveProject?.ProjectFilePath), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    if (!string.IsNullOrEmpty(MainForm.ActiveProject?.ProjectFilePath) && System.IO.File.Exists(MainForm.ActiveProject.ProjectFilePath))
                    {
                        System.IO.File.Delete(MainForm.ActiveProject.ProjectFilePath);
                    }

                }
                catch (Exception ex)
                {
                    // Deletion errors are logged as warnings and not rethrown.
                    ExceptionManager.ManageException(ex, LogLevel.WARNING);
                }
            }
        }
    }
}
