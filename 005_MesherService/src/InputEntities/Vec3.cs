namespace MesherService.InputEntities
{
    /// <summary>
    /// A point in space; a constraint point's node is tagged with Tag (no tag when null or empty).
    /// </summary>
    public readonly record struct Vec3(double X, double Y, double Z, string Tag = null);
}
