using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A numbered edge of the mesh carrying a beam (beam, waling, brace): section, inertias,
    /// material, joint type and prestress; the soil line edges carry the soil zones on each side.
    /// </summary>
    [Serializable]
    public class PopulatedMeshSegment
    {
        public PopulatedMeshSegment()
        {
        }

        public PopulatedMeshSegment(int index, PopulatedMeshNode point1, PopulatedMeshNode point2)
        {
            Index = index;
            Point1 = point1;
            Point2 = point2;
        }

        public int Index { get; set; }

        public PopulatedMeshNode Point1 { get; set; }

        public PopulatedMeshNode Point2 { get; set; }

        public double Temperature { get; set; }

        public double ModuleYoung { get; set; }

        public double PoidsLineique { get; set; }

        public double Section { get; set; }

        public double CoefficientPoisson { get; set; }

        public double InertieTorsion { get; set; }

        public double InertieFlexionVerticale { get; set; }

        public double InertieFlexionHorizontale { get; set; }

        public double CoefficientDilatationThermiqueLineique { get; set; }

        public int TypeJointure { get; set; }

        public double PrecontrainteLiaison { get; set; }

        public int ISolBase1 { get; set; }

        public int ISolBase2 { get; set; }

        public bool IsActif { get; set; }
    }
}
