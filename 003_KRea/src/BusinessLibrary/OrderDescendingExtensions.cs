namespace System.Linq;

/// <summary>
/// Enumerable.OrderDescending of the newer .NET, which .NET Framework 4.8 lacks.
/// </summary>
public static class OrderDescendingExtensions
{
    public static IOrderedEnumerable<T> OrderDescending<T>(this IEnumerable<T> source)
    {
        return source.OrderByDescending(item => item);
    }
}
