namespace KReaBusinessLibrary;

/// <summary>
/// A model edited in a grid, which checks its values again after each edit.
/// </summary>
public interface IValidatableModel
{
    /// <summary>
    /// True when every value is right; the errors are kept in the model.
    /// </summary>
    bool CheckIntegrity();
}
