/*
 * Small inlined 2D helpers: Euclidean distance, and a linear interpolation whose parameter is
 * clamped and whose result is rounded.
 */
using MesherService.InputEntities;
using System.Runtime.CompilerServices;

namespace MesherService.Utils;

internal static class VectorUtils
{
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double Distance(this in Vec2 start, in Vec2 end)
        => Math.Sqrt((start.X - end.X) * (start.X - end.X) + (start.Y - end.Y) * (start.Y - end.Y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static Vec2 Lerp(in Vec2 start, in Vec2 end, double t, int rounded)
    {
        // Clamping keeps the result on the segment; t = 1.5 returns end, and t = -1 returns start.
        t = Math.Clamp(t, 0.0, 1.0);
        // Coordinates are rounded to the given number of decimal digits.
        return new Vec2(
            Math.Round((1.0 - t) * start.X + t * end.X, rounded),
            Math.Round((1.0 - t) * start.Y + t * end.Y, rounded));
    }
}
