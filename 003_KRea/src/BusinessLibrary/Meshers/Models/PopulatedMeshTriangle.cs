/*
 * Carries one triangle of the populated mesh: its three nodes, its number and the plate values
 * copied onto it. Only Centroid3D computes anything, from the current nodes on each read.
 */
using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A numbered triangle of a slab mesh with its isotropic plate data.
    /// </summary>
    [Serializable]
    public class PopulatedMeshTriangle
    {
        /// <summary>
        /// Leaves the nodes null; all three must be set before Centroid3D is read, or it throws a
        /// NullReferenceException.
        /// </summary>
        public PopulatedMeshTriangle()
        {
        }

        public PopulatedMeshTriangle(int index, PopulatedMeshNode node1, PopulatedMeshNode node2, PopulatedMeshNode node3)
        {
            Index = index;
            Node1 = node1;
            Node2 = node2;
            Node3 = node3;
        }

        public int Index { get; set; }

        public PopulatedMeshNode Node1 { get; set; }

        public PopulatedMeshNode Node2 { get; set; }

        public PopulatedMeshNode Node3 { get; set; }

        /// <summary>
        /// Mean of the three corners.
        /// </summary>
        public Point3D Centroid3D => new Point3D(
            (Node1.X + Node2.X + Node3.X) / 3,
            (Node1.Y + Node2.Y + Node3.Y) / 3,
            (Node1.Z + Node2.Z + Node3.Z) / 3);

        public int TypeJoi { get; set; }

        /// <summary>
        /// Unlike the quadrangle, which stores ready-made plate stiffnesses, the triangle keeps E,
        /// ν and the thickness.
        /// </summary>
        public double ModuleYoung { get; set; }

        public double CoefficientPoisson { get; set; }

        public double Epaisseur { get; set; }

        public double PoidsSurfacique { get; set; }

        public double Temperature { get; set; }

        public double CoefficientDilatationThermiqueLineaire { get; set; }

        public int SolBase { get; set; }

        public int SolInterieur { get; set; }

        public int SolExterieur { get; set; }

        public bool IsActif { get; set; }
    }
}
