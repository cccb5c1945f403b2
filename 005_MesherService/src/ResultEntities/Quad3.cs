namespace MesherService.ResultEntities
{
    /// <summary>
    /// A wall or slab quadrilateral, its four nodes in order around it.
    /// </summary>
    public readonly record struct Quad3(int Id, Node3 V1, Node3 V2, Node3 V3, Node3 V4);
}
