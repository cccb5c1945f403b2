/*
 * Models a beam between two nodes. AddGeometriesToStructure converts both nodes to 3D points and,
 * for the first action, adds one constraint segment tagged with Tag. PopulateGeometries walks the
 * edges tagged with Tag and flags the edge starting at the first point and the edge ending at the
 * second. It then creates segments for the first action, storing inactive copies, or clones and
 * updates the stored ones for later stages. The segment indices are recorded against the action.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Phasages;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class PoutrePopulator : ActionPopulatorBase {

	private readonly ActionPoutre3D _actionPoutre3D;
	public PoutrePopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext) {
		_actionPoutre3D = (ActionPoutre3D)kReaAction;
	}

	public override void AddGeometriesToStructure() {
		var pt1 = ScreenCoordinateToVec3.ConvertToVec3(_actionPoutre3D.Noeud1, Tag, _actionPoutre3D.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
		var pt2 = ScreenCoordinateToVec3.ConvertToVec3(_actionPoutre3D.Noeud2, Tag, _actionPoutre3D.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
		var segment = new Segment3(pt1, pt2) { SourceId = Tag };
		if (IsFirstAction()) {
			MeshContext.ConstraintSegments.Add(segment);
		}
	}

	/// <summary>
	/// Returns 0 unless the flag is set. At the start edge it returns 1 with traction work and 3
	/// without; at the end edge it returns 2 and 4. An edge that is both start and end takes the
	/// start value.
	/// </summary>
	private int ValeurJointure(bool isRotule, bool travailTraction, bool isStart, bool isEnd) {
		if (isRotule) {
			if (isStart) {
				return !travailTraction ? 3 : 1;
			} else if (isEnd) {
				return !travailTraction ? 4 : 2;
			}
			return 0;
		}
		return 0;
	}

	public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults) {
		// Correspond à l'ensemble des points qui caractérisent l'action dans le polygone utilisé pour la triangulation
		var edges3 = meshRawResults.TaggedEdges[Tag];
		var pt1 = ScreenCoordinateToVec3.ConvertToVec3(_actionPoutre3D.Noeud1, Tag, _actionPoutre3D.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
		var pt2 = ScreenCoordinateToVec3.ConvertToVec3(_actionPoutre3D.Noeud2, Tag, _actionPoutre3D.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
		// The through boundary condition is what is passed as the hinge flag to ValeurJointure.
		var traversante = _actionPoutre3D.ConditionBord == EnumConditionBord.Traversante;
		var travailTraction = _actionPoutre3D.TravailTraction;
		// On récupère les valeurs des propriétés de position et de section de la poutre
		var limits = new List<int>(edges3.Count);
		var isStart = false;
		var isEnd = false;
		foreach (var meshEdge3 in edges3) {
			var node1 = mesherResults.MapNode3ToPopulatedNode[meshEdge3.V1.Id];
			var node2 = mesherResults.MapNode3ToPopulatedNode[meshEdge3.V2.Id];

			isStart = false;
			isEnd = false;

			// Exact floating-point equality: only an edge whose first vertex is exactly pt1 is
			// flagged as the start.
			if (meshEdge3.V1.X == pt1.X)
				if (meshEdge3.V1.Y == pt1.Y)
					if (meshEdge3.V1.Z == pt1.Z)
						isStart = true;
			
			// Only V2 is compared with pt2, so the end flag depends on the edge's vertex order.
			if (meshEdge3.V2.X == pt2.X)
				if (meshEdge3.V2.Y == pt2.Y)
					if (meshEdge3.V2.Z == pt2.Z)
						isEnd = true;

			PopulatedMeshSegment segment;
			// à la première dessinées, il faut ajouter la liste des géométries
			if (IsFirstAction()) {
				// Same one-based sequential id scheme as LiernePopulator: the stored copy added
				// below raises Count for the next edge.
				var populatedMeshSegmentId = mesherResults.PopulatedMeshEdges.Count + 1;
				limits.Add(populatedMeshSegmentId);
				segment = new PopulatedMeshSegment(populatedMeshSegmentId, node1, node2) {
					Temperature = _actionPoutre3D.Temperature.Value,
					ModuleYoung = _actionPoutre3D.ModuleYoung.Value,
					PoidsLineique = _actionPoutre3D.PoidsLineique.Value,
					Section = _actionPoutre3D.Section.Value * (1.0 / 10000),
					CoefficientPoisson = _actionPoutre3D.CoefficientPoisson.Value,
					InertieTorsion = _actionPoutre3D.InertieTorsion.Value * (1.0 / 100000000),
					InertieFlexionVerticale = _actionPoutre3D.InertieFlexionVerticale.Value * (1.0 / 100000000),
					InertieFlexionHorizontale = _actionPoutre3D.InertieFlexionHorizontale.Value * (1.0 / 100000000),
					CoefficientDilatationThermiqueLineique = _actionPoutre3D.CoefficientDilatationThermiqueLineique.Value,
					TypeJointure = ValeurJointure(traversante, travailTraction, isStart, isEnd),
					PrecontrainteLiaison = -_actionPoutre3D.Precontrainte.Value,
					IsActif = State != ActionState.Deleted ? true : false,
				};
				var segmentCopy = segment.Clone();
				segmentCopy.IsActif = false; // Pour que les éléments ne soit pas dans le Index = 0
				mesherResults.PopulatedMeshEdges.Add(segmentCopy);
			} else {
				// Unlike LiernePopulator, this matches the stored segment only in the same node
				// order.
				segment = mesherResults.PopulatedMeshEdges.FindFirst(s => s.Point1.Index == node1.Index && s.Point2.Index == node2.Index).Clone();
				limits.Add(segment.Index);
				//sinon on actualise les propriétés de actionBord et des segments de poutre:
				segment.ModuleYoung = _actionPoutre3D.ModuleYoung.Value;
				segment.Temperature = _actionPoutre3D.Temperature.Value;
				segment.PoidsLineique = _actionPoutre3D.PoidsLineique.Value;
				segment.PrecontrainteLiaison = -_actionPoutre3D.Precontrainte.Value;
				segment.IsActif = State != ActionState.Deleted;
			}
			currentPhasageResults.Segments.Add(segment);
		}
		mesherResults.ActionGeometries.AddActionGeometriesIndex(_actionPoutre3D, limits);
	}
}
