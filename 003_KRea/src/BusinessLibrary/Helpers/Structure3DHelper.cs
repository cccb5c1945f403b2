using KReaBusinessLibrary.DonneesInitiales;

namespace KReaBusinessLibrary.Helpers;

/// <summary>
/// Reading the walls of the 3D structure of a project.
/// </summary>
public static class Structure3DHelper
{
    /// <summary>
    /// The walls of the structure, none when the project has no 3D structure.
    /// </summary>
    public static List<WallStructure> GetStructureWalls(Structure3D structure3D)
    {
        return structure3D?.GetWalls() ?? new List<WallStructure>();
    }

    /// <summary>
    /// The wall nearest to the plan point (x, y) and the abscissa of the point's projection along it, from its first
    /// node. A point farther than <paramref name="precision"/> from every wall gives wall -1 (no wall).
    /// </summary>
    public static (int, double) FindNearestWallAndAbscisse(Structure3D structure3D, double x, double y, double precision)
    {
        int nearestWall = -1;
        double nearestAbscisse = 0;
        double nearestDistance = double.MaxValue;
        foreach (WallStructure wall in GetStructureWalls(structure3D))
        {
            double x1 = wall.Node1.X.Value, y1 = wall.Node1.Y.Value;
            double dx = wall.Node2.X.Value - x1, dy = wall.Node2.Y.Value - y1;
            double length2 = dx * dx + dy * dy;
            // Projection of the point on the wall, kept within its two ends.
            double t = length2 > 0 ? Math.Max(0, Math.Min(1, ((x - x1) * dx + (y - y1) * dy) / length2)) : 0;
            double px = x1 + t * dx, py = y1 + t * dy;
            double distance = Math.Sqrt((x - px) * (x - px) + (y - py) * (y - py));
            if (distance < nearestDistance)
            {
                nearestDistance = distance;
                nearestWall = wall.Number;
                nearestAbscisse = t * Math.Sqrt(length2);
            }
        }
        return nearestDistance <= precision ? (nearestWall, nearestAbscisse) : (-1, 0);
    }
}
