namespace KReaBusinessLibrary.ConvertibleData;

/// <summary>
/// Localisation keys of the errors found in the values of a form or an object (e.g. "CommonErrors.ErreurFormat").
/// </summary>
public class ErrorMessages : List<string>
{
    public bool HasError
    {
        get { return Count > 0; }
    }

    /// <summary>
    /// Takes the messages of <paramref name="source"/> in place of its own (none for a null source), as a copy of an
    /// object keeps the state of the checks of the original.
    /// </summary>
    public void CopyFrom(ErrorMessages source)
    {
        Clear();
        if (source != null) AddRange(source);
    }
}
