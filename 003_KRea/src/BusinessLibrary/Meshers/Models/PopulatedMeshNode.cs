using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A numbered node of the mesh (numbering from 1), with the anchor data of a tie-back grouted at
    /// it (normal, stiffness, reference force, yield limits).
    /// </summary>
    [Serializable]
    public class PopulatedMeshNode
    {
        public PopulatedMeshNode()
        {
        }

        public PopulatedMeshNode(int index, double x, double y, double z)
        {
            Index = index;
            X = x;
            Y = y;
            Z = z;
        }

        public int Index { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public double NormalX { get; set; }

        public double NormalY { get; set; }

        public double NormalZ { get; set; }

        public double Raideur { get; set; }

        public double EffortReference { get; set; }

        public bool PalierTractionActif { get; set; }

        public double LimitePlastificationTraction { get; set; }

        public bool PalierCompressionActif { get; set; }

        public double LimitePlastificationCompression { get; set; }

        public int Decollement { get; set; }

        public bool IsActif { get; set; }
    }
}
