/*
 * Marks the base level of a backfill with one constraint point at the first vertex of the mesh
 * outline.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using KReaBusinessLibrary.Meshers.Entities;
using KReaBusinessLibrary.Meshers.Models;
using MesherService.InputEntities;
using MesherService.ResultEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator;

internal class RemblaiementPopulator : ActionPopulatorBase
{
    private readonly ActionRemblaiement3D _remblaiement3D;

    public RemblaiementPopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
    {
        _remblaiement3D = (ActionRemblaiement3D)kReaAction;
    }

    public override void AddGeometriesToStructure()
    {
        double zLevel = _remblaiement3D.NiveauBaseRemblai.Value;
        Vec2 point = MeshContext.Polyline[0];
        // The point is added only for the first action and only when the level lies within ZBase
        // to ZTop, bounds included.
        if (IsFirstAction() && MeshContext.ZBase <= zLevel && zLevel <= MeshContext.ZTop)
        {
            MeshContext.ConstraintPoints.Add(new Vec3(point.X, point.Y, zLevel));
        }
    }

}
