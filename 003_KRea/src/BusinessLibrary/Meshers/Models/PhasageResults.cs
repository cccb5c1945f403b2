using System;
using System.Collections.Generic;

namespace KReaBusinessLibrary.Meshers.Models
{
    /// <summary>
    /// The mesh elements as one phase sees them: each holds its own copies, active or not in that
    /// phase, so phases never share a changed element.
    /// </summary>
    [Serializable]
    public class PhasageResults
    {
        public List<PopulatedMeshNode> Nodes { get; set; } = new List<PopulatedMeshNode>();

        public List<PopulatedMeshSegment> Segments { get; set; } = new List<PopulatedMeshSegment>();

        public List<PopulatedMeshQuad> Quads { get; set; } = new List<PopulatedMeshQuad>();

        public List<PopulatedMeshTriangle> Triangles { get; set; } = new List<PopulatedMeshTriangle>();

        public List<PopulatedMeshTieRod> TieRods { get; set; } = new List<PopulatedMeshTieRod>();

        public List<PopulatedPunctualForce> PunctualForces { get; set; } = new List<PopulatedPunctualForce>();

        public List<PopulatedSurfaceForce> SurfaceForces { get; set; } = new List<PopulatedSurfaceForce>();
    }
}
