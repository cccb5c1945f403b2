using System;
using System.Collections.Generic;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;

namespace KReaBusinessLibrary.Meshers
{
    /// <summary>
    /// The numbered mesh of a 3D project and what each action made of it: nodes, edges, quads,
    /// triangles and links numbered from 1, the maps from the raw mesh ids, the wall or plate of each
    /// element, the loads, and the elements of each phase (by phase identifier; Guid.Empty holds
    /// the wall, soil and water geometry that comes before any phase).
    /// </summary>
    [Serializable]
    public class MesherResults
    {
        public List<PopulatedMeshNode> PopulatedMeshNodes { get; set; } = new List<PopulatedMeshNode>();

        public List<PopulatedMeshSegment> PopulatedMeshEdges { get; set; } = new List<PopulatedMeshSegment>();

        public List<PopulatedMeshQuad> PopulatedMeshQuads { get; set; } = new List<PopulatedMeshQuad>();

        public List<PopulatedMeshTriangle> PopulatedMeshTriangles { get; set; } = new List<PopulatedMeshTriangle>();

        public List<PopulatedMeshTieRod> PopulatedMeshTieRods { get; set; } = new List<PopulatedMeshTieRod>();

        /// <summary>
        /// Raw mesh node id to numbered node.
        /// </summary>
        public Dictionary<int, PopulatedMeshNode> MapNode3ToPopulatedNode { get; set; } = new Dictionary<int, PopulatedMeshNode>();

        public Dictionary<int, PopulatedMeshQuad> MapQuad3ToPopulatedQuad { get; set; } = new Dictionary<int, PopulatedMeshQuad>();

        public Dictionary<int, PopulatedMeshTriangle> MapTriangle3ToPopulatedTriangle { get; set; } = new Dictionary<int, PopulatedMeshTriangle>();

        /// <summary>
        /// Point loads and supports keyed by their coordinates, so actions at one point share one.
        /// </summary>
        public Dictionary<(double X, double Y, double Z), PopulatedPunctualForce> DicPopulatedPunctualForces { get; set; } = new Dictionary<(double X, double Y, double Z), PopulatedPunctualForce>();

        /// <summary>
        /// Surface loads keyed by quad index.
        /// </summary>
        public Dictionary<string, PopulatedSurfaceForce> PopulatedSurfaceForces { get; set; } = new Dictionary<string, PopulatedSurfaceForce>();

        /// <summary>
        /// Wall number (1 to the number of walls) or plate number (after the walls) of each quad,
        /// by quad index.
        /// </summary>
        public Dictionary<int, int> QuadToScreens { get; set; } = new Dictionary<int, int>();

        public Dictionary<int, int> TriangleToScreens { get; set; } = new Dictionary<int, int>();

        public Dictionary<int, List<PopulatedMeshQuad>> ScreenToPopulatedMeshQuad { get; set; } = new Dictionary<int, List<PopulatedMeshQuad>>();

        public Dictionary<int, List<PopulatedMeshTriangle>> ScreenToPopulatedMeshTriangle { get; set; } = new Dictionary<int, List<PopulatedMeshTriangle>>();

        /// <summary>
        /// Plate number of each slab or raft action.
        /// </summary>
        public Dictionary<Guid, int> ActionScreenDictionary { get; set; } = new Dictionary<Guid, int>();

        /// <summary>
        /// Edge condition of each plate, by plate number.
        /// </summary>
        public Dictionary<int, EnumConditionBord> PlateConditionBord { get; set; } = new Dictionary<int, EnumConditionBord>();

        /// <summary>
        /// The elements of each phase, by phase identifier.
        /// </summary>
        public Dictionary<Guid, PhasageResults> PhasageResults { get; set; } = new Dictionary<Guid, PhasageResults>();

        /// <summary>
        /// Indexes of the elements each action made or changed.
        /// </summary>
        public ActionGeometries ActionGeometries { get; set; } = new ActionGeometries();
    }
}
