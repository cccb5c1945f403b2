namespace KRea.Gui.Forms.ResultsForm.Results3DControls;

/// <summary>
/// How the 3D results are shown: as a graph or as a table (the second name of each value is the
/// one some screens use).
/// </summary>
public enum EnumTableGraphResultType
{
    Graph,
    Table,
    Graphique = Graph,
    Tableau = Table
}
