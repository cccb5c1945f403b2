namespace KReaBusinessLibrary.Printing
{
    /// <summary>
    /// One column of a printed table: the property it shows, its cell size, whether it is shown,
    /// whether it is the row index, and on which side of a split cell it sits.
    /// </summary>
    public interface IPropertiesToDisplay
    {
        string Property { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        bool Display { get; set; }
        bool IsIndex { get; set; }
        TypCell TypCell { get; set; }
    }
}
