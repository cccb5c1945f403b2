namespace MesherService.InputEntities
{
    /// <summary>
    /// A point in plan (X, Y).
    /// </summary>
    public readonly record struct Vec2(double X, double Y);
}
