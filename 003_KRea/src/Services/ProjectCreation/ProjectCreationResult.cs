using KReaBusinessLibrary;

namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Résultat de la création de projet
    /// </summary>
    public class ProjectCreationResult
    {
        public bool Success { get; set; }
        
        public Project Project { get; set; }
        
        public string ErrorMessage { get; set; }
        
        /// <summary>
        /// Kept apart from Success so that a user cancel can be told apart from an error.
        /// </summary>
        public bool UserCancelled { get; set; }
    }
}
