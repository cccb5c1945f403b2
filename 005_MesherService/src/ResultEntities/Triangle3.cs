namespace MesherService.ResultEntities
{
    /// <summary>
    /// A slab triangle; slab triangles are stored counter-clockwise.
    /// </summary>
    public readonly record struct Triangle3(int Id, Node3 V1, Node3 V2, Node3 V3);
}
