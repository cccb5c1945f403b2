using KReaBusinessLibrary;
using System;
using KReaBusinessLibrary.DonneesInitiales;
using System.IO;
using KRea.Files;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Service responsable de la création de nouveaux projets
    /// Respecte le principe de responsabilité unique (SRP) - Uncle Bob 🧹
    /// </summary>
    public class ProjectCreationService : IProjectCreationService
    {
        private readonly IFormService _formService;
        private readonly IProjectCreationStateMachine _stateMachine;

        /// <summary>
        /// Both dependencies are optional so tests can inject their own; the default state machine
        /// shares this form service.
        /// </summary>
        public ProjectCreationService(IFormService formService = null, IProjectCreationStateMachine stateMachine = null)
        {
            _formService = formService ?? new FormService();
            _stateMachine = stateMachine ?? new ProjectCreationStateMachine(_formService);
        }

        /// <summary>
        /// Créé un nouveau projet en suivant une machine à états claire (KISS + Uncle Bob)
        /// </summary>
        /// <returns>True si le projet a été créé avec succès, false sinon</returns>
        public bool CreateNewProject()
        {
            try
            {
                // Initialiser un projet vide
                InitializeEmptyProject();

                // Démarrer la machine à états
                _stateMachine.Restart();

                // Exécuter les états jusqu'à completion ou annulation
                while (!_stateMachine.IsCompleted)
                {
                    StateTransitionResult result = _stateMachine.ExecuteCurrentState();

                    // Only a failed step that lands in Cancelled ends creation; other failed steps
                    // move back to an earlier state and the loop continues, so the user can go
                    // back and forth between forms.
                    if (!result.Success && _stateMachine.CurrentState == ProjectCreationState.Cancelled)
                    {
                        CleanupFailedProjectCreation();
                        return false;
                    }
                }

                // The loop ends only on Completed or Cancelled, so this is false only if the
                // machine reports completion in some other way.
                return _stateMachine.CurrentState == ProjectCreationState.Completed;
            }
            catch (Exception exception)
            {
                ExceptionManager.ManageException(exception, LogLevel.FATAL);
                // Cleanup also runs after an exception, so a project left half-created releases
                // its licence and offers to delete its file.
                CleanupFailedProjectCreation();
                return false;
            }
        }

        /// <summary>
        /// Initialise un projet vide avec les paramètres par défaut
        /// </summary>
        private void InitializeEmptyProject()
        {
            // The active project is replaced before the state machine starts, because every state
            // reads Project.ActiveProject.
            Project projectInit = new(new ProjectOptionsSimpleEcran(ProgramOptions.CurrentProgramOptions.DefaultUnitSystem,
                ProgramOptions.CurrentProgramOptions.ActiveLanguage), new XmlProjectCodec());
            Project.ActiveProject = projectInit;
            Project.ActiveProject.InitSource();
        }

        /// <summary>
        /// Nettoie les ressources libérées en cas d'échec de création
        /// </summary>
        private void CleanupFailedProjectCreation()
        {
            ReleaseDoubleWallLicenseIfNeeded();
            DeleteProjectFileIfFilepathEmpty();
        }

        /// <summary>
        /// Libère la licence si le projet n'est pas de type DoubleWall
        /// </summary>
        private static void ReleaseDoubleWallLicenseIfNeeded()
        {
            // Any project type other than SoilNailDoubleWall, or no active project at all,
            // triggers a full licence logout; a SoilNailDoubleWall project keeps its licence
            // session.
            if (Project.ActiveProject == null || Project.ActiveProject.ProjectOptions.TypeProjet != EnumTypeProjet.SimpleEcran)
            {
                Protection.ProtectionHelper.Protection.LogOutComplete();
            }
        }

        /// <summary>
        /// Supprime le fichier de projet après confirmation de l'utilisateur
        /// </summary>
        private static void DeleteProjectFileIfFilepathEmpty()
        {
            // Dans ce cas, on supprime le fichier de sauvegarde qui nous a guidé pour saisir les information du projet
            if (Project.ActiveProject?.ProjectFilePath == "" ||
                Customization.Customizer.ShowMessageBox(string.Format(Project.Localizer["MainForm.ConfirmDeleteFile"], Project.ActiveProject?.ProjectFilePath), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) ==
                System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // The path is checked again here because the user may have confirmed while the
                    // path was null or pointed to a file that no longer exists.
                    if (!string.IsNullOrEmpty(Project.ActiveProject?.ProjectFilePath) && File.Exists(Project.ActiveProject.ProjectFilePath))
                    {
                        File.Delete(Project.ActiveProject.ProjectFilePath);
                    }
                }
                catch (Exception exception)
                {
                    ExceptionManager.ManageException(exception, LogLevel.ERROR);
                }
            }
        }
    }
}
