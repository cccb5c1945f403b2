/*
 * Carries one link of the populated mesh between two nodes, with its number and the stiffness,
 * prestress, limit and thermal values copied onto it. It computes nothing.
 */
using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A numbered link between two mesh nodes (strut, tie-back between walls): stiffness, prestress,
    /// yield limits and thermal data.
    /// </summary>
    [Serializable]
    public class PopulatedMeshTieRod
    {
        /// <summary>
        /// Leaves both ends null until they are set.
        /// </summary>
        public PopulatedMeshTieRod()
        {
        }

        public PopulatedMeshTieRod(int index, PopulatedMeshNode point1, PopulatedMeshNode point2)
        {
            Index = index;
            Point1 = point1;
            Point2 = point2;
        }

        public int Index { get; set; }

        public PopulatedMeshNode Point1 { get; set; }

        public PopulatedMeshNode Point2 { get; set; }

        public double RaideurLineiqueDeplacementVertical { get; set; }

        public double PrecontrainteLiaison { get; set; }

        /// <summary>
        /// Each plastic limit is stored next to its on/off flag; nothing here ties a limit to its
        /// flag.
        /// </summary>
        public bool PalierCompressionActif { get; set; }

        public double LimitePlastificationCompression { get; set; }

        public bool PlastifificationTraction { get; set; }

        public double LimiteTraction { get; set; }

        public double Temperature { get; set; }

        public double CoefficientDilatationThermique { get; set; }

        public int Decollement { get; set; }

        public bool IsActif { get; set; }
    }
}
