using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A point of the 3D structure (metres, global axes).
    /// </summary>
    [Serializable]
    public class Point3D
    {
        public Point3D()
        {
        }

        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        /// <summary>
        /// Distance to the other point.
        /// </summary>
        public double DistanceTo(Point3D other)
        {
            double dx = other.X - X;
            double dy = other.Y - Y;
            double dz = other.Z - Z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }
    }
}
