/*
 * Holds a directed 2D segment as four coordinates. As a record struct it compares by exact value,
 * so A→B and B→A are different keys, and nearly equal coordinates never match.
 */
using MesherService.InputEntities;

namespace MesherService.Utils
{
    internal readonly record struct SegmentKey
    {
        public double StartX { get; }
        public double StartY { get; }
        public double EndX { get; }
        public double EndY { get; }

        public SegmentKey(Vec2 a, Vec2 b)
        {
            StartX = a.X;
            StartY = a.Y;
            EndX = b.X;
            EndY = b.Y;
        }

        public SegmentKey(double x1, double y1, double x2, double y2)
        {
            StartX = x1;
            StartY = y1;
            EndX = x2;
            EndY = y2;
        }
    }
}
