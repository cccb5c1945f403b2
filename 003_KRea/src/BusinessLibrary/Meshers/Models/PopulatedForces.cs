using System;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// A load or a spring support at a mesh node: forces Qx, Qy, Qz, support stiffnesses, and the
    /// orientation of its axes (Euler angles, or the direction vector Psi, Theta, Phi).
    /// </summary>
    [Serializable]
    public class PopulatedPunctualForce
    {
        public PopulatedPunctualForce()
        {
        }

        public PopulatedPunctualForce(int index, double x, double y, double z)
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

        public bool UtiliseEuler { get; set; }

        public double Psi { get; set; }

        public double Theta { get; set; }

        public double Phi { get; set; }

        public double Qx { get; set; }

        public double Qy { get; set; }

        public double Qz { get; set; }

        public double Kx { get; set; }

        public double Ky { get; set; }

        public double Kz { get; set; }

        public double Krx { get; set; }

        public double Kry { get; set; }

        public double Krz { get; set; }

        public bool IsActif { get; set; }
    }

    /// <summary>
    /// A surface load on a mesh quadrangle: the pressure at the quad's centre (Qz) and its vertical
    /// gradient (Betaz); several loads on one quad add up.
    /// </summary>
    [Serializable]
    public class PopulatedSurfaceForce
    {
        public PopulatedSurfaceForce()
        {
        }

        public PopulatedSurfaceForce(PopulatedMeshQuad quad)
        {
            Quad = quad;
            Index = quad.Index;
        }

        public int Index { get; set; }

        public PopulatedMeshQuad Quad { get; set; }

        public double Qz { get; set; }

        public double Betaz { get; set; }

        public bool IsActif { get; set; }
    }
}
