/*
 * Places a point load on the mesh and writes its force values into the current phase.
 * AddGeometriesToStructure works out the 3D point and stores it in _point, which
 * PopulateGeometries then reads, so it must run first. The point becomes a mesh constraint only
 * for the first action. After meshing, the node tagged with Tag finds or creates a force object
 * keyed by the node's coordinates. A clone carrying this stage's active state goes into the phase
 * results.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Phasages;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class ForcePonctuellePopulator : ActionPopulatorBase {

	private readonly ActionForcePonctuelle3D _forcePonctuelleAction;
	/// <summary>
	/// This is set in AddGeometriesToStructure; PopulateGeometries uses it when it creates a new
	/// force.
	/// </summary>
	private Vec3 _point;

	public ForcePonctuellePopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext) {
		_forcePonctuelleAction = (ActionForcePonctuelle3D)kReaAction;
	}

	public override void AddGeometriesToStructure() {
		var originalAction = _forcePonctuelleAction;
		// For any activation type other than Activation the position comes from the originating
		// action, so every stage of the load resolves to the same point.
		if (originalAction.TypeActivation != EnumActiverDesactiver.Activer)
			originalAction = (ActionForcePonctuelle3D)originalAction.ActionOriginelle;
		_point = ScreenCoordinateToVec3.ConvertToVec3(originalAction.Noeud, Tag, originalAction.ParentPhase.ParentPhasage.ParentDonneesProjet.ParentProject);
		if (IsFirstAction()) {
			MeshContext.ConstraintPoints.Add(_point);
		}
	}

	public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults) {
		PopulatedPunctualForce populatedPunctualForce = null;

		// When no node carries this tag, no force is added to the phase.
		if (meshRawResults.TaggedNodes.TryGetValue(Tag, out var nodes)) {
			// The dictionary key is the coordinate triple of the first tagged node, so stages of
			// the same load whose nodes share coordinates share one entry.
			var keyNodo = (nodes[0].X, nodes[0].Y, Z: nodes[0].Z);
			// Later stages reuse the stored force. The first action always builds a new one and
			// replaces any entry already under that key.
			if (!IsFirstAction() && mesherResults.DicPopulatedPunctualForces.TryGetValue(keyNodo, out populatedPunctualForce)) {

			} else {
				populatedPunctualForce = new PopulatedPunctualForce(nodes[0].Id, _point.X, _point.Y, _point.Z);
				mesherResults.DicPopulatedPunctualForces[keyNodo] = populatedPunctualForce;
			}

			// The Euler angles are reset to zero at each stage, so the force components are
			// applied along the global axes.
			populatedPunctualForce.UtiliseEuler = true;
			populatedPunctualForce.Psi = 0.0;
			populatedPunctualForce.Theta = 0.0;
			populatedPunctualForce.Phi = 0.0;

			populatedPunctualForce.Qx = _forcePonctuelleAction.ValeurForceX.Value;
			populatedPunctualForce.Qy = _forcePonctuelleAction.ValeurForceY.Value;
			populatedPunctualForce.Qz = _forcePonctuelleAction.ValeurForceZ.Value;

			populatedPunctualForce.IsActif = false; // Pour que les éléments ne soit pas dans le Index = 0

			// The dictionary entry stays inactive. Only the clone, which is active unless the
			// action is deleted, goes into this phase.
			var populatedPunctualForceClone = populatedPunctualForce.Clone();
			populatedPunctualForceClone.IsActif = State != ActionState.Deleted;

			currentPhasageResults.PunctualForces.Add(populatedPunctualForceClone);
			mesherResults.ActionGeometries.RecordPunctualForce(populatedPunctualForceClone.Index);
		}
	}
}
