namespace KReaBusinessLibrary.Actions
{
    /// <summary>
    /// An action that may be computed in two steps (placed first, then prestressed): the first step
    /// is given by GetInitialAction.
    /// </summary>
    public interface IDoubleActivation
    {
        /// <summary>
        /// True when the action is computed in two steps in the current project.
        /// </summary>
        bool HasCurrentDoubleActivation { get; }

        /// <summary>
        /// The first step: a copy activating the same element, flagged as a fake activation.
        /// </summary>
        KReaAction GetInitialAction();
    }
}
