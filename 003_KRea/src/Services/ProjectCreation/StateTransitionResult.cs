namespace KRea.Services.ProjectCreation
{
    /// <summary>
    /// Résultat d'une transition d'état
    /// </summary>
    public class StateTransitionResult
    {
        /// <summary>
        /// False does not by itself mean cancelled. Steps that go backwards also return false, so
        /// check NextState.
        /// </summary>
        public bool Success { get; set; }
        public ProjectCreationState NextState { get; set; }
        public string ErrorMessage { get; set; }
    }
}
