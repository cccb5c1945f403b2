/*
 * Small 2D vector helpers: straight-line distance and clamped linear interpolation with rounded
 * output.
 */
using MesherService.InputEntities;
using System.Runtime.CompilerServices;

namespace MesherService.Utils
{
    internal static class VectorUtils
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double Distance(this in Vec2 start, in Vec2 end)
        {
            return Math.Sqrt(((start.X - end.X) * (start.X - end.X)) + ((start.Y - end.Y) * (start.Y - end.Y)));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static Vec2 Lerp(in Vec2 start, in Vec2 end, double t, int rounded)
        {
            // t is clamped to [0, 1], so for example t = 1.5 returns end, with each coordinate
            // rounded to the given number of decimals.
            t = Math.Min(Math.Max(t, 0), 1);

            return new Vec2(Math.Round((1 - t) * start.X + t * end.X, rounded), Math.Round((1 - t) * start.Y + t * end.Y, rounded));
        }
    }
}
