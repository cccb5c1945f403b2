using KReaBusinessLibrary.Meshers.Models;

namespace KReaBusinessLibrary;

/// <summary>
/// Members of <see cref="Tools"/> (CommonLibrary/SingletonClasses/Tools.cs) that the newer code calls.
/// </summary>
public static partial class Tools
{
    /// <summary>
    /// Tolerance of <see cref="IsAlmostEqualTo"/>.
    /// </summary>
    public const double AlmostEqualTolerance = 1e-6;

    /// <summary>
    /// True when <paramref name="a"/> and <paramref name="b"/> differ by no more than <see cref="AlmostEqualTolerance"/>
    /// (e.g. two levels read from different result files).
    /// </summary>
    public static bool IsAlmostEqualTo(this double a, double b)
    {
        return Math.Abs(a - b) <= AlmostEqualTolerance;
    }

    /// <summary>
    /// Name of an enum value; where several names share the value (other names the callers use), the first one
    /// declared, as the localisation keys and the project files name it (Enum.GetName may give any of them).
    /// A value that is no member gives null, as Enum.GetName does.
    /// </summary>
    public static string GetEnumDeclaredName(Type enumType, object value)
    {
        foreach (System.Reflection.FieldInfo field in enumType.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
            if (Equals(field.GetValue(null), value)) return field.Name;
        return Enum.GetName(enumType, value);
    }

    /// <summary>
    /// Calculation files of the active project (see <see cref="GetCalculationFilePathWithoutExtension(string)"/>).
    /// </summary>
    public static string GetCalculationFilePathWithoutExtension()
    {
        return GetCalculationFilePathWithoutExtension(Project.ActiveProject.ProjectFilePath);
    }

    /// <summary>
    /// A free file name beside <paramref name="actuPath"/> (see <see cref="findNewFreeProjectName"/>).
    /// </summary>
    public static string FindNewFreeProjectName(string actuPath)
    {
        return findNewFreeProjectName(actuPath);
    }

    /// <summary>
    /// Axial spring stiffness of a bar between two points: K = ES / L (kN/m for ES in kN and L in m); null when the
    /// points coincide.
    /// </summary>
    public static double? ComputeRaideurK(Point3D point1, Point3D point2, double rigiditeAxiale)
    {
        double length = point1.DistanceTo(point2);
        if (length == 0) return null;
        return rigiditeAxiale / length;
    }
}
