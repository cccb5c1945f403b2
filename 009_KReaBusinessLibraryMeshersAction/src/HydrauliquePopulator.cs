/*
 * Adds a water-table level to the mesh constraints. For the first action only, and only when the
 * level lies inclusively between ZBase and ZTop, it adds a point at the first polyline vertex at
 * that level. When the gradient flag is set, it also adds one point per hydraulic point level.
 */
using AnyClone;
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using KReaBusinessLibrary.Phasages;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class HydrauliquePopulator : ActionPopulatorBase {

	private readonly ActionHydraulique3D _hydraulique3D;

	public HydrauliquePopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext) {
		_hydraulique3D = (ActionHydraulique3D)kReaAction;
	}

	public override void AddGeometriesToStructure() {
		double hydLevel = _hydraulique3D.NiveauNappe.Value;

		// The bounds are inclusive; with ZBase 0 and ZTop 20, a level of exactly 20 is still
		// added.
		if (IsFirstAction() &&
			MeshContext.ZBase <= hydLevel &&
			hydLevel <= MeshContext.ZTop) {
			var firstPolylinePoint = MeshContext.Polyline[0];
			MeshContext.ConstraintPoints.Add(new Vec3(firstPolylinePoint.X, firstPolylinePoint.Y, hydLevel));
				
			if (_hydraulique3D.gradient) {
				// These gradient levels are added without the ZBase/ZTop range check used for the
				// main level.
				foreach (var pt in _hydraulique3D.PointsHydrauliques) {
					MeshContext.ConstraintPoints.Add(new Vec3(firstPolylinePoint.X, firstPolylinePoint.Y, pt.Niveau.Value));
				}
			}
		}
	}
}
