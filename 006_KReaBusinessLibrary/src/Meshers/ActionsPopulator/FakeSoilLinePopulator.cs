/*
 * Draws one horizontal constraint segment per structure wall at MeshContext.ZBase, each tagged
 * with its wall number, and after meshing turns the mesh edges returned for that tag into soil
 * edges. Each resulting edge carries the soil zone on the left and on the right of its wall. The
 * tag built in AddGeometriesToStructure must therefore match the one read back in
 * PopulateGeometries.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.DonneesInitiales;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.ResultEntities;
using System.Collections.Generic;
using System.Linq;
using AnyClone;
using static KReaBusinessLibrary.Meshers.PolyGines.AnalyseMesher;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class FakeSoilLinePopulator : ActionPopulatorBase
    {
        private readonly List<WallStructure> _walls ;

        public FakeSoilLinePopulator(Project project, KReaAction kReaAction, MesherService.InputEntities.MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _walls = Structure3DHelper.GetStructureWalls(project.Structure3D);
        }

        public override void AddGeometriesToStructure()
        {
            // The line lies at the bottom of the meshed volume and runs from each wall's first
            // node to its second.
            var zFakeLine = MeshContext.ZBase;
            foreach(var wall in _walls)
            {
                var pt1 = new MesherService.InputEntities.Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, zFakeLine, string.Empty);
                var pt2 = new MesherService.InputEntities.Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, zFakeLine, string.Empty);
                var segment = new MesherService.InputEntities.Segment3(pt1, pt2);
                // This string is the key PopulateGeometries uses to read the wall's edges back
                // from TaggedEdges.
                segment.SourceId = $"FakeSoilLine_{wall.Number}";
                MeshContext.ConstraintSegments.Add(segment);
            }

        }

        public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
        {
            foreach (var wall in _walls)
            {
                var edges = meshRawResults.TaggedEdges[$"FakeSoilLine_{wall.Number}"];
                foreach (var e in edges)
                {
                    // An edge is added only when both endpoints already have populated nodes;
                    // otherwise it is dropped.
                    if (mesherResults.MapNode3ToPopulatedNode.TryGetValue(e.V1.Id, out var pt1))
                    {
                        if(mesherResults.MapNode3ToPopulatedNode.TryGetValue(e.V2.Id, out var pt2))
	                    {
		                    // Indices are one-based and follow the list length: an empty list
		                    // gives 1, and each added edge raises the next index by one. Both soil
		                    // zones are derived from the wall number and the wall count.
		                    var modelEdge = new PopulatedMeshSegment(mesherResults.PopulatedMeshEdges.Count + 1, pt1, pt2)
                            {
                                IsActif = true,
                                iSolBase1 = Helpers.SoilHelper.GetIndexZone(EnumCoteParoi.Gauche, wall.Number, _walls.Count),
                                iSolBase2 = Helpers.SoilHelper.GetIndexZone(EnumCoteParoi.Droite, wall.Number, _walls.Count)
                            };
                            mesherResults.PopulatedMeshEdges.Add(modelEdge);
	                    }

                    }
                }
            }
        }
    }
}
