/*
 * Models a horizontal tie around the walls. For the first action, AddGeometriesToStructure adds
 * one constraint segment per wall at the tie level, each tagged _tag. PopulateGeometries maps each
 * tagged mesh edge to populated nodes. The first action creates new segments and stores an
 * inactive copy in PopulatedMeshEdges. Later stages find that stored segment by its endpoints,
 * clone it, update some properties and add it to the phase. Each stage records its segment indices
 * against the action.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Helpers;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Phasages;
using KReaBusinessLibrary.DonneesInitiales;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class LiernePopulator : ActionPopulatorBase {

	private readonly Project _project;
	private readonly List<WallStructure> _walls;
	private readonly ActionLierne3D _lierne3D;
	/// <summary>
	/// This is the originating action's identifier when one exists, so later stages look up the
	/// edges that were tagged when the first stage was meshed.
	/// </summary>
	private readonly string _tag;

	public LiernePopulator(Project project, KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext) {
		_project = project;
		_walls = project.Structure3D.GetWalls();
		_lierne3D = (ActionLierne3D)kReaAction;
		_tag = _lierne3D.Identifiant.ToString();
		if (_lierne3D.ActionOriginelle is not null)
			_tag = _lierne3D.ActionOriginelle.Identifiant.ToString();
	}

	public override void AddGeometriesToStructure() {
		var lierneLevel = _lierne3D.NiveauApplication.Value;

		// The bounds are inclusive; a tie level outside [ZBase, ZTop] adds no segments, and
		// PopulateGeometries then finds no tagged edges.
		if (IsFirstAction() &&
			MeshContext.ZBase <= lierneLevel &&
			lierneLevel <= MeshContext.ZTop) {
			foreach (var wall in _walls) {
				var pt1 = new Vec3(wall.Node1.X.Value, wall.Node1.Y.Value, lierneLevel);
				var pt2 = new Vec3(wall.Node2.X.Value, wall.Node2.Y.Value, lierneLevel);
				var segment = new Segment3(pt1, pt2) { SourceId = _tag };
				MeshContext.ConstraintSegments.Add(segment);
			}
		}
	}

	public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults) {
		// TaggedEdges has no entry for the tag if the tie was never meshed, for example a level
		// outside the mesh height.
		if (!meshRawResults.TaggedEdges.ContainsKey(_tag)) {
			mesherResults.ActionGeometries.AddActionGeometriesIndex(_lierne3D, new List<int>());
			return;
		}
		// The capacity is the number of tagged edges, and one index is added per edge.
		var liernes = new List<int>(meshRawResults.TaggedEdges[_tag].Count);

		foreach (var meshEdge3 in meshRawResults.TaggedEdges[_tag]) {
			var node1 = mesherResults.MapNode3ToPopulatedNode[meshEdge3.V1.Id];
			var node2 = mesherResults.MapNode3ToPopulatedNode[meshEdge3.V2.Id];
			// On récupère les valeurs des propriétés de position de la lierne
			if (IsFirstAction()) {
				// Ids are one-based and sequential. With 4 edges already stored, this gets 5, and
				// the copy added below makes the next one 6.
				var populatedMeshSegmentId = mesherResults.PopulatedMeshEdges.Count + 1;
				liernes.Add(populatedMeshSegmentId);
				// The section is divided by 1e4 and the inertias by 1e8; PoutrePopulator applies
				// the same factors.
				var populatedMeshSegment = new PopulatedMeshSegment(populatedMeshSegmentId, node1, node2) {
					Temperature = _lierne3D.Temperature.Value,
					ModuleYoung = _lierne3D.ModuleYoung.Value,
					PoidsLineique = _lierne3D.PoidsLineique.Value,
					Section = _lierne3D.Section.Value / 1e4,
					CoefficientPoisson = _lierne3D.CoefficientPoisson.Value,
					InertieTorsion = _lierne3D.InertieTorsion.Value / 1e8,
					InertieFlexionVerticale = _lierne3D.InertieFlexionVerticale.Value / 1e8,
					InertieFlexionHorizontale = _lierne3D.InertieFlexionHorizontale.Value / 1e8,
					CoefficientDilatationThermiqueLineique = _lierne3D.CoefficientDilatationThermiqueLineique.Value,
					IsActif = true
				};
				// Calcul des rotules pour les jointures entre écrans 
				if (_project.Structure3D.LiaisonEcran == EnumLiaisonEcran.LiaisonParRotules && IsRotule(node1.X, node1.Y)) {
					populatedMeshSegment.TypeJointure = 1;
				}
				currentPhasageResults.Segments.Add(populatedMeshSegment);
				// The stored copy is the template that later stages look up and clone.
				var populatedMeshSegment_Copy = populatedMeshSegment.Clone();
				populatedMeshSegment_Copy.IsActif = false; // Pour que les éléments ne soit pas dans le Index = 0
				mesherResults.PopulatedMeshEdges.Add(populatedMeshSegment_Copy);
			} else {
				// This matches the stored segment in either node order.
				var populatedMeshSegment = mesherResults.PopulatedMeshEdges.FindFirst(pe =>
					(pe.Point1.Index == node1.Index && pe.Point2.Index == node2.Index) ||
					(pe.Point1.Index == node2.Index && pe.Point2.Index == node1.Index)
				).Clone();
				liernes.Add(populatedMeshSegment.Index);
				// Later stages refresh only temperature, Young's modulus and linear weight; the
				// section, inertias and joint type stay as they were at the first stage.
				if (State != ActionState.Deleted) {
					populatedMeshSegment.Temperature = _lierne3D.Temperature.Value;
					populatedMeshSegment.ModuleYoung = _lierne3D.ModuleYoung.Value;
					populatedMeshSegment.PoidsLineique = _lierne3D.PoidsLineique.Value;
					populatedMeshSegment.IsActif = true;
				} else {
					populatedMeshSegment.IsActif = false;
				}
				currentPhasageResults.Segments.Add(populatedMeshSegment);
			}
		}
		// This is also reached with an empty list when the tag has no edges, so every stage
		// records an entry for the action.
		mesherResults.ActionGeometries.AddActionGeometriesIndex(_lierne3D, liernes);
	}

	/// <summary>
	/// Returns true when (x, y) lies within 1e-6 of any wall's Node1. For an open structure, wall 0
	/// is skipped. With walls (0,0)-(5,0) and (5,0)-(5,5), an open structure has a hinge only at
	/// (5,0); a closed one also has one at (0,0).
	/// </summary>
	private bool IsRotule(double x, double y) {
		var isStructureClosed = _project.Structure3D.IsClosed;

		// on calcule la rotule
		for (var i = 0; i < _walls.Count; i++) {
			if (!isStructureClosed && i == 0)
				continue;
			var wallStructure = _walls[i];
			var x1 = wallStructure.Node1.X.Value;
			var y1 = wallStructure.Node1.Y.Value;
			if (Math.Abs(x - x1) < 0.000001 && Math.Abs(y - y1) < 0.000001) {
				return true;
			}
		}
		return false;
	}
}
