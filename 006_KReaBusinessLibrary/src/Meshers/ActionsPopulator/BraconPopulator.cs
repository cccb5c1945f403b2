/*
 * Places a bracing member as a segment from a screen node to a foundation point.
 * AddGeometriesToStructure computes both ends, reading coordinates from ActionOriginelle when the
 * action is not an activation. It registers the two points and the segment as mesh constraints
 * only for the first action. PopulateGeometries is empty, so this populator adds nothing to phase
 * results.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class BraconPopulator : ActionPopulatorBase
{
    private readonly ActionBracon3D _bracon3D;
    private Vec3 _nodePoint;
    private Vec3 _foundationPoint;
    private Segment3 _segmentBracon;

    public BraconPopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _bracon3D = (ActionBracon3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        var currentAction = _bracon3D;
        if (_bracon3D.TypeActivation != EnumActiverDesactiver.Activer)
        {
            currentAction = _bracon3D.ActionOriginelle as ActionBracon3D;
        }

        _nodePoint = ScreenCoordinateToVec3.ConvertToVec3(currentAction.Noeud, Tag);
        _foundationPoint = new Vec3(currentAction.SemelleX.Value, currentAction.SemelleY.Value, currentAction.SemelleZ.Value, Tag);
        // The SourceId is this action's own Identifiant, even when the coordinates come from the
        // original action.
        _segmentBracon = new Segment3(_nodePoint, _foundationPoint)
        {
            SourceId = _bracon3D.Identifiant.ToString()
        };
        if (IsFirstAction())
        {
            MeshContext.ConstraintPoints.Add(_nodePoint);
            MeshContext.ConstraintPoints.Add(_foundationPoint);
            MeshContext.ConstraintSegments.Add(_segmentBracon);
        }
    }

    public override void PopulateGeometries(MeshRawResults meshRawResults, MesherResults mesherResults, PhasageResults currentPhasageResults)
    {
    }
}
