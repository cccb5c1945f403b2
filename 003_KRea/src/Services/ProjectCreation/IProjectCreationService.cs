namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Création d'un nouveau projet par l'enchaînement de ses formulaires.
    /// </summary>
    public interface IProjectCreationService
    {
        /// <summary>
        /// True when the project was created, false when the user cancelled or creation failed.
        /// </summary>
        bool CreateNewProject();
    }
}
