/*
 * Marks the excavation level for the mesher by adding a constraint point at that height above the
 * first polyline vertex.
 */
using KReaBusinessLibrary.Actions;
using KReaBusinessLibrary.Actions.Actions3D;
using MesherService.InputEntities;

namespace KReaBusinessLibrary.Meshers.ActionsPopulator
{
    internal class ExcavationPopulator : ActionPopulatorBase
    {
        private readonly ActionExcavation3D _excavation;

        public ExcavationPopulator(KReaAction kReaAction, MesherContext meshContext) : base(kReaAction, meshContext)
        {
            _excavation = (ActionExcavation3D)kReaAction;
        }

        public override void AddGeometriesToStructure()
        {
            // On ajoute le niveau d'excavation en point contrainte
            double zLevel = _excavation.NiveauExcavation!.Value;
            Vec2 p = MeshContext.Polyline[0];
            // The point is added only for the first action, and only when the level lies within
            // the context's base and top levels, bounds included.
            if (IsFirstAction() && MeshContext.ZBase <= zLevel && zLevel <= MeshContext.ZTop)
                MeshContext.ConstraintPoints.Add(new Vec3(p.X, p.Y, zLevel));
        }
    }
}
