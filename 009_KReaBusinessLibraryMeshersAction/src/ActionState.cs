/*
 * Lifecycle state of an action within a phase: active, modified or deleted.
 */
namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal enum ActionState
    {
        Active,
        Modified,
        Deleted
    }
}
