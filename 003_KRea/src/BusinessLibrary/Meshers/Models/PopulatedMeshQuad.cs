/*
 * Carries one quadrangle of the populated mesh: its four corner nodes, its number, and the plate,
 * weight, thermal and soil values copied onto it for the calculation. Only Centroid3D computes
 * anything, from the current corners on each read.
 */
using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A numbered quadrangle of the mesh (wall or slab) with its plate stiffnesses, weight, thermal
    /// data and the soils on each side.
    /// </summary>
    [Serializable]
    public class PopulatedMeshQuad
    {
        /// <summary>
        /// Leaves the corners null; all four must be set before Centroid3D is read, or it throws a
        /// NullReferenceException.
        /// </summary>
        public PopulatedMeshQuad()
        {
        }

        /// <summary>
        /// The corners keep the order given, Point1 to Point4; Centroid3D does not depend on it.
        /// </summary>
        public PopulatedMeshQuad(int index, PopulatedMeshNode point1, PopulatedMeshNode point2, PopulatedMeshNode point3, PopulatedMeshNode point4)
        {
            Index = index;
            Point1 = point1;
            Point2 = point2;
            Point3 = point3;
            Point4 = point4;
        }

        public int Index { get; set; }

        public PopulatedMeshNode Point1 { get; set; }

        public PopulatedMeshNode Point2 { get; set; }

        public PopulatedMeshNode Point3 { get; set; }

        public PopulatedMeshNode Point4 { get; set; }

        /// <summary>
        /// Mean of the four corners.
        /// </summary>
        public Point3D Centroid3D => new Point3D(
            (Point1.X + Point2.X + Point3.X + Point4.X) / 4,
            (Point1.Y + Point2.Y + Point3.Y + Point4.Y) / 4,
            (Point1.Z + Point2.Z + Point3.Z + Point4.Z) / 4);

        public int TypeJoi { get; set; }

        public double Temperature { get; set; }

        public double PoidsSurfacique { get; set; }

        public double CoefficientDilatationThermiqueLineaireHorizontal { get; set; }

        public double CoefficientDilatationThermiqueLineaireVertical { get; set; }

        public double Bx { get; set; }

        public double By { get; set; }

        public double Bxy { get; set; }

        public double B1 { get; set; }

        public double Dx { get; set; }

        public double Dy { get; set; }

        public double Dxy { get; set; }

        public double D1 { get; set; }

        public double Epaisseur { get; set; }

        /// <summary>
        /// The three soil numbers are stored as given; nothing here checks them against one
        /// another.
        /// </summary>
        public int SolBase { get; set; }

        public int SolInterieur { get; set; }

        public int SolExterieur { get; set; }

        public bool IsActif { get; set; }
    }
}
