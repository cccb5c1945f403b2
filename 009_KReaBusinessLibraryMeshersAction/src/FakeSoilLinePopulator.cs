/*
 * Adds a constraint segment along every wall at the wall foot level. It then turns the mesh edges
 * tagged with each segment into populated segments carrying the soil zone on the left and right of
 * the wall. The tag built from the wall number links the two steps, and the segments go to the
 * shared edge list rather than to the phase results.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;
using System.Collections.Generic;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    /// <summary>
    /// Adds a segment at the foot of each wall, tagged by wall number, to carry soil zones on each
    /// side.
    /// </summary>
    internal class FakeSoilLinePopulator : ActionPopulatorBase
    {
        private readonly List<WallStructure> _walls;
        private readonly double _zFoot;

        public FakeSoilLinePopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _walls = project.Structure3D.GetWalls();
            // The foot level is required, and a missing value throws.
            _zFoot = ProjectHelper.Get3DWallBottomValue(project).Value;
        }

        public override void AddGeometriesToStructure()
        {
            // There is no first-action check here: every call adds one segment per wall.
            foreach (WallStructure wall in _walls)
            {
                Vec3 point1 = new(wall.Node1.X!.Value, wall.Node1.Y!.Value, _zFoot);
                Vec3 point2 = new(wall.Node2.X!.Value, wall.Node2.Y!.Value, _zFoot);

                Segment3 seg = new(point1, point2)
                {
                    SourceId = $"FakeSoilLine_{wall.Number}"
                };

                MeshContext.ConstraintSegments.Add(seg);
            }
        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            foreach (WallStructure wall in _walls)
            {
                // Each wall's tag must be present in the raw results; a missing one throws.
                foreach (Edge3 edge in meshRawResults.TaggedEdges[$"FakeSoilLine_{wall.Number}"])
                {
                    if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(edge.V1.Id, out PopulatedMeshNode? populatedNode1))
                    {
                        if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(edge.V2.Id, out PopulatedMeshNode? populatedNode2))
                        {
                            // Indices are 1-based, so with 5 edges already stored this segment
                            // gets 6. Edges whose two nodes do not both map to populated nodes are
                            // skipped.
                            PopulatedMeshSegment populatedMeshSegment = new(mesherResults.PopulatedMeshEdges.Count + 1, populatedNode1, populatedNode2)
                            {
                                IsActif = true,
                                ISolBase1 = SoilHelper.GetIndexZone(EnumCoteParoi.Gauche, wall.Number, _walls.Count),
                                ISolBase2 = SoilHelper.GetIndexZone(EnumCoteParoi.Droite, wall.Number, _walls.Count),
                            };
                            mesherResults.PopulatedMeshEdges.Add(populatedMeshSegment);
                        }
                    }
                }
            }
        }
    }
}
