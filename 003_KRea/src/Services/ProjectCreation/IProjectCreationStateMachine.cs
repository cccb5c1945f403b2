namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Machine à états de la création de projet : chaque exécution de l'état courant ouvre au
    /// plus un formulaire et fixe l'état suivant.
    /// </summary>
    public interface IProjectCreationStateMachine
    {
        ProjectCreationState CurrentState { get; }

        /// <summary>
        /// Vrai dans les deux états terminaux, Completed et Cancelled.
        /// </summary>
        bool IsCompleted { get; }

        StateTransitionResult ExecuteCurrentState();

        void Restart();
    }
}
