using System.Drawing;

namespace KRea.PrintingLibrary.Components.Verification;

/// <summary>
/// Represents a container for verification result lines, providing a collection for storing and managing individual
/// result entries.
/// </summary>
/// <remarks>Use this class to build or interact with a list of verification results within a block. The collection
/// can be populated and accessed using standard list operations.</remarks>
public class ResultatVerifBloc
{
    /// <summary>
    /// The list is created once in the constructor and cannot be replaced, only modified in place,
    /// so callers can add lines to it directly.
    /// </summary>
    public List<ResultatVerifLigne> LignesResultat { get; }

    /// <summary>
    /// Initializes a new instance of the ResultatVerifBloc class, preparing it to collect verification result lines.
    /// </summary>
    public ResultatVerifBloc()
    {
            LignesResultat = new List<ResultatVerifLigne>();
    }
}

/// <summary>
/// Represents a single line of verification result, including both text data and its associated display properties.
/// </summary>
/// <remarks>Use this class to encapsulate the content and layout information for a result row in a verification
/// report. All properties are read-only; instances should be constructed with the appropriate values before use.</remarks>
public class ResultatVerifLigne
{
    public string Colonne1 { get; }

    public string Colonne2 { get; }

    /// <summary>
    /// The font is stored by reference and is not disposed by this class, so the caller owns its
    /// lifetime.
    /// </summary>
    public Font LineFont { get; }

    /// <summary>
    /// Horizontal offset applied when the line is rendered.
    /// </summary>
    public int OffsetHoriz { get; }

    /// <summary>
    /// Holds Size.Empty (0 x 0) when the constructor's size argument is omitted.
    /// </summary>
    public Size CellSize { get; }

    /// <summary>
    /// Initializes a new instance of the ResultatVerifLigne class, representing a single line of verification results.
    /// </summary>
    /// <param name="col1">The text to display in the first column of the verification result.</param>
    /// <param name="col2">The text to display in the second column of the verification result.</param>
    /// <param name="font">The font used to render the text in this verification result line.</param>
    /// <param name="offset">The horizontal offset to apply when rendering this line.</param>
    /// <param name="size">The size of the cell for this line.</param>
    public ResultatVerifLigne(string col1, string col2, Font font, int offset, Size size = default)
    {
            // Values are stored as given; null text or font is not rejected here.
            Colonne1 = col1;
            Colonne2 = col2;
            LineFont = font;
            OffsetHoriz = offset;
            CellSize = size;
    }
}
