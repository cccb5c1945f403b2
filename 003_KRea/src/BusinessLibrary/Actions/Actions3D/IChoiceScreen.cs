namespace KReaBusinessLibrary.Actions.Actions3D
{
    /// <summary>
    /// Selection of one wall by number; 0 stands for all walls.
    /// </summary>
    public interface IChoiceScreen
    {
        int NumeroEcran { get; set; }
    }
}
